/*
 * Shows and edits the settings of one Modbus module recognised as M420, which has 16 digital
 * inputs, per-input latch settings, an address and a baud rate. The constructor opens a
 * ModbusUpdateDriver on the channel chosen in FormTransferChannel. Load then takes the station
 * number, and readsettings reads the module id, firmware, address, baud and latch registers into
 * the controls. Edits go back through SetMaskValue, a read-modify-write of one register.
 * ReadingTimer repaints inputs, latches, uptime and the EEPROM count from the shared
 * FormMain.Blocks cache and mirrors input states into FormMain.FormResume. Every driver read or
 * write rebuilds the shared mStatus and mStatusItem, and allowwrite stops the loading of combo
 * boxes from writing back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Threading;

using  Caldelio;

using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

namespace Galsavel
{
	/// <summary>
	/// Popis pro Form420
	/// </summary>
		public class Form420 : System.Windows.Forms.Form
	{

		private GroupBox groupBox4;
		private Button BtWriteAllToEeprom;
		private Label LbModul;
		private Label LbAddress;
		private ComboBox CbBaudrate;
		private ComboBox CbNewAddress;
		private Label LbNewAddress;
		private Label LbFirmware;
		private Label LbBaudrate;
		private GroupBox GbInitialization;
		private Button BtInitialization;
		private TextBox TbInfo;
		private GroupBox groupBox3;
		private Button BtLDI8;
		private Button BtLDI7;
		private Button BtZeroLDI8;
		private Button BtLDI6;
		private Button BtLDI5;
		private Button BtLDI4;
		private Button BtZeroLDI7;
		private Button BtLDI3;
		private Button BtLDI2;
		private Button BtLDI1;
		private Button BtZeroLDI6;
		private Button BtZeroLDI5;
		private Button BtZeroLDI4;
		private Button BtZeroLDI3;
		private Button BtZeroLDI2;
		private Button BtZeroLDI1;
		private Label label21;
		private Label label16;
		private Label label19;
		private Label label17;
		private Label label18;
		private Label label15;
		private Label label14;
		private Label label20;
		private ComboBox CbLatchStateDI8;
		private ComboBox CbLatchStateDI4;
		private ComboBox CbLatchStateDI7;
		private ComboBox CbLatchStateDI3;
		private ComboBox CbLatchStateDI6;
		private ComboBox CbLatchStateDI1;
		private ComboBox CbLatchStateDI5;
		private ComboBox CbLatchStateDI2;
		private Button BtDI8;
		private Button BtDI7;
		private Button BtDI6;
		private Button BtDI5;
		private Button BtDI4;
		private Button BtDI3;
		private Button BtDI2;
		private Button BtDI1;
		private System.Windows.Forms.Timer ReadingTimer;
		private SaveFileDialog saveFileDialog1;
		private OpenFileDialog openFileDialog1;
		private Button BtDI16;
		private Button BtDI15;
		private Button BtDI14;
		private Button BtDI13;
		private Button BtDI12;
		private Button BtDI11;
		private Button BtDI10;
		private Button BtDI9;
		private Button BtLDI16;
		private Button BtLDI15;
		private Button BtZeroLDI16;
		private Button BtLDI14;
		private Button BtLDI13;
		private Button BtLDI12;
		private Button BtZeroLDI15;
		private Button BtLDI11;
		private Button BtLDI10;
		private Button BtLDI9;
		private Button BtZeroLDI14;
		private Button BtZeroLDI13;
		private Button BtZeroLDI12;
		private Button BtZeroLDI11;
		private Button BtZeroLDI10;
		private Button BtZeroLDI9;
		private Label label29;
		private Label label28;
		private Label label27;
		private Label label26;
		private Label label25;
		private Label label24;
		private Label label23;
		private Label label22;
		private ComboBox CbLatchStateDI16;
		private ComboBox CbLatchStateDI12;
		private ComboBox CbLatchStateDI15;
		private ComboBox CbLatchStateDI11;
		private ComboBox CbLatchStateDI14;
		private ComboBox CbLatchStateDI9;
		private ComboBox CbLatchStateDI13;
		private ComboBox CbLatchStateDI10;
		private GroupBox groupBox5;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem mainToolStripMenuItem;
		private ToolStripMenuItem writeAllToEepromToolStripMenuItem;
		private ToolStripMenuItem closeToolStripMenuItem;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusSTATUS;
		private ToolStripProgressBar toolStripProgressBar1;
		private ToolStripStatusLabel toolStripStatusINIT;
		private TextBox TbAddress;
		private TextBox TbFirmwareHex;
		private TextBox TbModulHexa;
		private ToolStripMenuItem toolsToolStripMenuItem;
		private ToolStripMenuItem graphToolStripMenuItem;
		private GroupBox groupBox6;
		private PictureBox PbMinSize;
		private PictureBox PbMaxSize;
		private ToolStripMenuItem createRegisterFileToolStripMenuItem;
		private ToolStripMenuItem openSettingFileToolStripMenuItem;
		private Label label36;
		private Label label35;
		private Label label1;
		private Label label34;
		private Label label3;
		private Label label33;
		private Label label4;
		private Label label32;
		private Label label6;
		private Label label31;
		private Label label7;
		private Label label30;
		private Label label10;
		private Label label13;
		private Label label11;
		private Label label12;
		private ToolStripMenuItem refreshToolStripMenuItem;
		private ToolStripStatusLabel toolStripStatusEEPROMWRITE;
		private ToolStripStatusLabel toolStripStatusUPTIME;
		private System.ComponentModel.IContainer components = null;

		//Slouzi jako databazove pole s daty do modulu
		Int64CommunicationVariable mStatus;	
		/// <summary>
		/// Filled by CreateAndRegisterVariables100. Element i holds register start + i, so readers
		/// index it from 0 relative to the start they requested, not by absolute register number.
		/// </summary>
		Int64CommunicationVariable[] m100Variables;
		/// <summary>
		/// Updater item for mStatus. Every CreateAndRegisterVariables or
		/// CreateAndRegisterVariables100 call replaces it, so a caller must update or write it
		/// before the next call creates another one.
		/// </summary>
		UpdaterItem mStatusItem;
    
		/// <summary>
		/// Kept so that FormClosed can release the station through BlockRemove and the register
		/// list windows receive the same transfer object.
		/// </summary>
		FormTransferChannel frmTransfer;
		
		//Definice drajveru
		ModbusUpdateDriver mDriver;
    
		//Priznaky
		RuntimeValueAttributes attributes;
		/// <summary>
		/// A bool field starts false, so nothing is written from the latch or baud boxes until the
		/// first readsettings has finished.
		/// </summary>
		bool allowwrite;
    
		//Nastaveni remote konektor√∫
		int channel;
		/// <summary>
		/// Baud code from the high byte of register 3, between 0x0A for 1200 and 0x11 for 115200.
		/// It is set by readbaudrate and by the baud combo box, and written back shifted into the
		/// high byte.
		/// </summary>
		int br;
		/// <summary>
		/// Station number used on the bus for every request and as the key of the summary entry. It
		/// is set once in Load from FormTransferChannel.adress.
		/// </summary>
		int	realadresamodulu420;
    
		//Pomocne promenne
		int readadresamodulu420;
		/// <summary>
		/// Frame border width. It is added to both width and height of every window size set by
		/// readusermode and the two size toggles.
		/// </summary>
		int bordersize;
		/// <summary>
		/// Scratch value shared by SetMaskValue and readbaudrate. Several methods declare a local
		/// variable of the same name, which hides this field inside them.
		/// </summary>
		long longvalue;
		/// <summary>
		/// Holds the low word of the uptime between the two cache lookups in ReadingTimer_Tick.
		/// </summary>
		long uptime;
		/// <summary>
		/// Last focused or last accepted text of CbNewAddress. It is restored when an entry is out
		/// of range or not a number.
		/// </summary>
		string lastvalue;
    
    public Form420(FormTransferChannel frmTransfer)
    {
      //
      // Required for Windows Form Designer support
      //

      channel = FormTransferChannel.kanal;
      // channel is read from the shared static before InitializeComponent, and the driver is
      // opened in the constructor, before Load reads the station number.
      this.frmTransfer = frmTransfer;
      
			InitializeComponent();
			// The driver is ready before Load runs, and Load makes the first register reads
			// through it.
			CreateAndOpenChannelAndDriver();
    }
    
		/// <summary>
		/// Writes part of one holding register on the current module. Registers a fresh variable
		/// for adress, reads it, then writes it back with only the masked bits replaced.
		/// </summary>
		private void SetMaskValue(long mask, ushort setvalue, int adress)
		{
			// Create a communication variable and register it with the driver
			CreateAndRegisterVariables(adress);
			
			// Read current value of the register from the module
			mDriver.UpdateItem(mStatusItem);
			
			//Read
			longvalue = mStatus.GetInt64(ValueSelection.PrimaryValue, out attributes, ValueTransformation.Physical);
			
			//If quality = not connected
			if (((int)attributes.Quality & 2) == 2) 
			{
				// On a failed read only this message appears and nothing is written. mStatus keeps
				// the failed quality, and writealltoeeprom tests that quality right after its
				// first call.
				string message = "Set error!";
				string title = "Set error!";
				MessageBoxButtons buttons = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(message, title, buttons); 
			}
			else
			{
				// Read-modify-write: only the bits in mask are cleared, then setvalue is ORed in,
				// so bits outside the mask keep the value just read. Example: read 0x0D05, mask
				// 0xFF00, setvalue 0x0E00 gives 0x0E05.
				longvalue = longvalue & ~mask;
				// setvalue is not masked here, so callers pass values that fit inside their mask,
				// e.g. baud code shifted into the high byte with mask 0xFF00.
				longvalue = longvalue|setvalue;
				
				//Write to status variable in proper position
				mStatus.SetInt64Value(ValueSelection.NewPrimaryValue, longvalue, attributes, ValueTransformation.Physical);
				// The write is sent straight away. Nothing in this method reads the register back
				// to confirm it.
				mDriver.WriteItem(mStatusItem);
			}
		}

		//Funkce pro vytvoreni driveru a pripojeni s kanalem
		private void CreateAndOpenChannelAndDriver()
		{
			// Create and open driver
			if (FormMain.COMCHANNEL[channel, 0] == "Serial")
			{
				// Serial channels come from FormTransferChannel.mSerialChannel, indexed by the
				// same channel number as the label in FormMain.COMCHANNEL.
				mDriver = new ModbusUpdateDriver();												//Create driver
				mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];		//Connect driver to channel
				mDriver.InitDriver(null as IDriverInitializationData);							//Open driver
			}
						
			//Create and open driver TCP Gate
			if (FormMain.COMCHANNEL[channel,0] == "TCP Gate")
			{
				// TCP Gate and TCP both attach to the mTCPChannel table. Only the COMCHANNEL label
				// that selects the branch differs between them.
				mDriver = new ModbusUpdateDriver();												//Create driver
				mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];							//Connect driver to channel
				mDriver.InitDriver(null as IDriverInitializationData);						//Open driver
			}
			
			//Create and open driver TCP
			if (FormMain.COMCHANNEL[channel,0] == "TCP")
			{
				mDriver = new ModbusUpdateDriver();												//Create driver
				mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];							//Connect driver to channel
				mDriver.InitDriver(null as IDriverInitializationData);						//Open driver
			}
			
			(mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
		}
    
		/// <summary>
		/// Replaces mStatus and mStatusItem with a single-register variable for the given register
		/// on station realadresamodulu420. Read uses function 3, write uses function 16. Every call
		/// registers another list with the driver.
		/// </summary>
		void CreateAndRegisterVariables(int register)
		{
			//Vytvoreni promennych
			mStatus = new Int64CommunicationVariable("", "", ValueAccess.Read, (long)0, Guid.Empty);
			
			//Vytvoreni promennych			
			UpdaterItemsList updaterItemsList = new UpdaterItemsList();
			
			// Create communication parameters for the communication variable "mStatus"
			ModbusHWAddress modbusSettingHWAddress = new ModbusHWAddress();
			// Convert.ToByte throws if the station number is outside 0 to 255.
			modbusSettingHWAddress.StationNumber = Convert.ToByte(realadresamodulu420);
			modbusSettingHWAddress.AnalogType = AnalogType.Holding;
			modbusSettingHWAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
			// Read and write start at the same register, so a SetMaskValue write lands on the
			// register its read came from.
			modbusSettingHWAddress.ReadStartingAddress = register;
			modbusSettingHWAddress.ReadQuantityInputs = 1;
			modbusSettingHWAddress.WriteStartingAddress = register;
			
			//Modbus 16
			modbusSettingHWAddress.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;
			
			mStatus.CommunicationParameters = modbusSettingHWAddress;
			
			// Create updater items for the variables
			mStatusItem = new UpdaterItem(mStatus);
			updaterItemsList.Add(mStatusItem);			

			// Register all variables in the list with the driver
			mDriver.RegisterData(updaterItemsList);
		}
		
		/// <summary>
		/// Registers length variables read from consecutive holding registers starting at
		/// startadress. Variable i starts at startadress + i and asks for length - i registers, so
		/// element 0 covers the whole block. mStatus and mStatusItem are rebuilt with the same
		/// parameters as element 0, and callers update mStatusItem to fetch the block.
		/// </summary>
		void CreateAndRegisterVariables100(int startadress, int length)
		{
			//Vytvoreni promennych
			m100Variables = new Int64CommunicationVariable[length];
			// One list carries length + 1 items, mStatusItem plus one item per element, and the
			// whole list is registered once after the loop.
			UpdaterItemsList updaterItemsList = new UpdaterItemsList();
			
			// With length 0 the array is empty, mStatus and mStatusItem keep the objects from the
			// previous call, and an empty list is registered.
			for (int i = 0; i<length ; i++)
			{
				if (i == 0)
				{
    				mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.Read, (long)0, Guid.Empty);
    			}
    			
				m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.Read, (long)0, Guid.Empty);	
				
				// Create communication parameters for the communication variable "mStatus"
				ModbusHWAddress modbusSettingHWAddress = new ModbusHWAddress();
				modbusSettingHWAddress.StationNumber = Convert.ToByte(realadresamodulu420);
				modbusSettingHWAddress.AnalogType = AnalogType.Holding;
				modbusSettingHWAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
				modbusSettingHWAddress.ReadStartingAddress = startadress + i;
				// Example: startadress 2, length 2 gives element 0 reading 2 registers from 2 and
				// element 1 reading 1 register from 3.
				modbusSettingHWAddress.ReadQuantityInputs = length - i;
				
				//M200Version
				if (i == 0)
				{
					// mStatus and m100Variables[0] share this one address object. Each later pass
					// of the loop creates a new address object.
					mStatus.CommunicationParameters = modbusSettingHWAddress;
					
					// Create updater items for the variables
					mStatusItem = new UpdaterItem(mStatus);
					updaterItemsList.Add(mStatusItem);
				}
				
				
				m100Variables[i].CommunicationParameters = modbusSettingHWAddress;
				
				// Create updater items for the variables
				UpdaterItem m100Item = new UpdaterItem(m100Variables[i]);
				updaterItemsList.Add(m100Item);			
			}

			// Register all variables in the list with the driver
			mDriver.RegisterData(updaterItemsList);
		}
		
		//Nacteni nastaveny do formulare
		void readsettings()
		{
			// Cleared before any combo box is filled and set again at the end; the
			// SelectedIndexChanged handlers check it to skip writes while the form loads values.
			allowwrite = false;
			
			// readfirmware runs first. A read error there only marks the firmware box, and the
			// remaining reads still run.
			readfirmware();
			readmodule();
			readaddress();
			readbaudrate();
			// readusermode only sizes the window and sets visibility. It sends no request to the
			// module.
			readusermode();
			readnastaveni();
			
			//Pokud odlisna adresa od adresy kanalu, pak nelze initializovat
			if (realadresamodulu420 > 1)	{	GbInitialization.Enabled = false;}
			
			// Once GbInitialization is disabled for a station above 1, nothing in this form
			// enables it again. A refresh with F5 leaves it disabled.
			allowwrite = true;
		}
		
		/// <summary>
		/// Register 1 holds the firmware number. A value below 3 brings a warning and a red box,
		/// but the number is still shown. Example: 10 is shown as "10 (A)".
		/// </summary>
		void readfirmware()
		{
			//Cteni firmware
			CreateAndRegisterVariables(1);
			// The register is updated twice before its value is taken.
			mDriver.UpdateItem(mStatusItem);
			mDriver.UpdateItem(mStatusItem);
			
			RuntimeValueAttributes readattributes;
			long longvalue = mStatus.GetInt64(ValueSelection.PrimaryValue, out readattributes, ValueTransformation.Physical);
			// Bit 1 of the quality is the same not-connected test that SetMaskValue uses. On that
			// path the box shows Read error and its colour is left as it was.
			if (((int)readattributes.Quality & 2) == 2)
			{
				LbFirmware.Text = "Firmware: ";
				TbFirmwareHex.Text = "Read error!";
				return;
			}
			
			//Info pokud je stary firmware
			if (longvalue < 3)
			{
  				string message = "Old version of firmware! Some functions may not be available.";
  				string title = "Old version of firmware!";
  				MessageBoxButtons buttons = MessageBoxButtons.OK;
  				DialogResult result = MessageBox.Show(message, title, buttons);             			
           	 	
				TbFirmwareHex.BackColor = Color.Red;
			}
			
			LbFirmware.Text = "Firmware: ";
			TbFirmwareHex.Text = Convert.ToString(longvalue) + " (" + string.Format("{0:X}", longvalue) + ")";
		}
		
		/// <summary>
		/// Reads register 0 alone and compares element 0 with the module code.
		/// </summary>
		void readmodule()
		{
			//Cteni typu modulu
			CreateAndRegisterVariables100(0,1);
			mDriver.UpdateItem(mStatusItem);
			
			RuntimeValueAttributes readattributes;
			// The value is shown whatever the read quality. A variable not yet filled by a read
			// holds its initial 0, which is shown in red.
			long longvalue = m100Variables[0].GetInt64(ValueSelection.PrimaryValue, out readattributes, ValueTransformation.Physical);
			
			// Register 0 holding 66 (0x42) identifies the module as M420; any other value is shown
			// in red and LbModul keeps its previous text.
			if (longvalue == 66)
			{
				LbModul.Text = "M420";
				TbModulHexa.Text = Convert.ToString(longvalue) + " (" + string.Format("{0:X}", longvalue) + ")";
				TbModulHexa.BackColor = SystemColors.Control;
			}
			else
			{
				TbModulHexa.Text = Convert.ToString(longvalue) + " (" + string.Format("{0:X}", longvalue) + ")";
				TbModulHexa.BackColor = Color.Red;
			}
		}
		
		/// <summary>
		/// Reads registers 2 and 3 in one block. Register 2 carries the init flag at bit 8 and
		/// register 3 carries the address. Example: register 2 = 0x0100 and register 3 = 0x0E05
		/// shows "5 (INIT)" on yellow.
		/// </summary>
		void readaddress()
		{
			//Cteni adresy a inicializace
			CreateAndRegisterVariables100(2,2);
			mDriver.UpdateItem(mStatusItem);
			
			RuntimeValueAttributes readattributes;
			long initstav = m100Variables[0].GetInt64(ValueSelection.PrimaryValue, out readattributes, ValueTransformation.Physical);
			long adresa = m100Variables[1].GetInt64(ValueSelection.PrimaryValue, out readattributes, ValueTransformation.Physical);
			
			// Only the low byte of register 3 is the address; the high byte holds the baud code
			// read in readbaudrate.
			readadresamodulu420 = Convert.ToInt32(adresa & 0xff);
			
			//Pokud je aktivni priznak inicializace
			if ((initstav & 0x0100) > 0) 
			{
				TbAddress.Text = Convert.ToString(readadresamodulu420) + " (INIT)";	
				TbAddress.BackColor = Color.Yellow;
			}
			else
			{
				TbAddress.Text = Convert.ToString(readadresamodulu420);
				TbAddress.BackColor = SystemColors.Control;
				// Red means the address stored in the module differs from the station number used
				// to reach it.
				if (readadresamodulu420 != realadresamodulu420) {TbAddress.BackColor = Color.Red;}
			}
			
			// The title shows the station number used on the bus, not the address read back.
			Text = "M420 ("+ Convert.ToString(realadresamodulu420) +")";
			// CbNewAddress starts from the stored address. lastvalue picks this text up when the
			// box gets focus.
			CbNewAddress.Text = Convert.ToString(readadresamodulu420);
		}
		
		void readbaudrate()
		{
			//Cteni baudrate z modulu
			CreateAndRegisterVariables100(3,1);
			mDriver.UpdateItem(mStatusItem);
			
			// Find the associated user control and display the value
			CbBaudrate.BackColor = SystemColors.Window;
			
			longvalue = m100Variables[0].GetInt64(ValueSelection.PrimaryValue, out attributes, ValueTransformation.Physical);
			// The baud code is the high byte of register 3. Example: register value 0x0E01 gives
			// br 0x0E, shown as 19200 with address 1.
			br = Convert.ToInt16((longvalue & 0xff00)>>8);
			
			// Any code outside 0x0A to 0x11 leaves the previous text in place and only paints the
			// box red.
			if (br == 0x0A){CbBaudrate.Text = "1200";}
			else if (br == 0x0B){CbBaudrate.Text = "2400";}
			else if (br == 0x0C){CbBaudrate.Text = "4800";}
			else if (br == 0x0D){CbBaudrate.Text = "9600";}
			else if (br == 0x0E){CbBaudrate.Text = "19200";}
			else if (br == 0x0F){CbBaudrate.Text = "38400";}
			else if (br == 0x10){CbBaudrate.Text = "57600";}
			else if (br == 0x11){CbBaudrate.Text = "115200";}
			else CbBaudrate.BackColor = Color.Red;
		}
		
		/// <summary>
		/// FormMain.heslo selects the layout. 0 gives a narrow window without baud rate or size
		/// toggles, 1 a wide, tall window with initialisation, and 2 a wide window without
		/// initialisation. Any other value leaves size and visibility unchanged. Example: heslo 2
		/// with bordersize 4 gives 634 by 474.
		/// </summary>
		void readusermode()
		{
			//Nastaveni okna podle usermode
			if (FormMain.heslo == 0)
			{
				MinimumSize = new Size(320 + bordersize, 470 + bordersize); 
				MaximumSize = new Size(320 + bordersize, 470 + bordersize); 
				Size = new Size(320 + bordersize, 470 + bordersize);
				
				LbBaudrate.Visible = false;
				CbBaudrate.Visible = false;
				GbInitialization.Visible = false;
				PbMinSize.Visible = false;
				// Both size toggles are hidden in mode 0, so the narrow layout cannot be widened
				// from the form.
				PbMaxSize.Visible = false;
			}
			
			if (FormMain.heslo == 1)
			{
				//Vyska (posunuti dole) - jako  zbytek formulare
				MinimumSize = new Size(630 + bordersize, 600 + bordersize); 
				MaximumSize = new Size(630 + bordersize, 600 + bordersize); 
				Size = new Size(630 + bordersize, 600 + bordersize);
				
				LbBaudrate.Visible = true;
				CbBaudrate.Visible = true;
				GbInitialization.Visible = true;
				PbMinSize.Visible = true;
				PbMaxSize.Visible = true;
			}

			if (FormMain.heslo == 2)
			{
				MinimumSize = new Size(630 + bordersize, 470 + bordersize); 
				MaximumSize = new Size(630 + bordersize, 470 + bordersize); 
				Size = new Size(630 + bordersize, 470 + bordersize);
				
				LbBaudrate.Visible = true;
				CbBaudrate.Visible = true;
				PbMinSize.Visible = true;
				PbMaxSize.Visible = true;
				GbInitialization.Visible = false;
			}
		}
		
		/// <summary>
		/// Register 6 holds the latch level per input (bit n for DI n+1) and register 7 the enable
		/// bits. Level is applied first and then overwritten with "Disabled" where the enable bit
		/// is clear, so each box ends with exactly one of the three states. Example: level 0x0001,
		/// enable 0x0003 gives DI1 "Log(1)", DI2 "Log(0)", DI3 to DI16 "Disabled".
		/// </summary>
		void readnastaveni()
		{
			//Status
			CreateAndRegisterVariables100(6,2);
			// Element 0 is register 6 and element 1 is register 7, because the block starts at 6.
			mDriver.UpdateItem(mStatusItem);
			
			long longvalue = m100Variables[0].GetInt64(ValueSelection.PrimaryValue, out attributes, ValueTransformation.Physical);
			
			//Nastaveni stavu v tabulce
			if ((longvalue & 0x0001) > 0){CbLatchStateDI1.Text = "Log(1)";}
			if ((longvalue & 0x0002) > 0){CbLatchStateDI2.Text = "Log(1)";}
			if ((longvalue & 0x0004) > 0){CbLatchStateDI3.Text = "Log(1)";}
			if ((longvalue & 0x0008) > 0){CbLatchStateDI4.Text = "Log(1)";}
			if ((longvalue & 0x0010) > 0){CbLatchStateDI5.Text = "Log(1)";}
			if ((longvalue & 0x0020) > 0){CbLatchStateDI6.Text = "Log(1)";}
			if ((longvalue & 0x0040) > 0){CbLatchStateDI7.Text = "Log(1)";}
			if ((longvalue & 0x0080) > 0){CbLatchStateDI8.Text = "Log(1)";}
			// The Log(1) and Log(0) tests are exact complements, so every box holds one of those
			// two values before the enable pass runs.
			if ((longvalue & 0x0001) == 0){CbLatchStateDI1.Text = "Log(0)";}
			if ((longvalue & 0x0002) == 0){CbLatchStateDI2.Text = "Log(0)";}
			if ((longvalue & 0x0004) == 0){CbLatchStateDI3.Text = "Log(0)";}
			if ((longvalue & 0x0008) == 0){CbLatchStateDI4.Text = "Log(0)";}
			if ((longvalue & 0x0010) == 0){CbLatchStateDI5.Text = "Log(0)";}
			if ((longvalue & 0x0020) == 0){CbLatchStateDI6.Text = "Log(0)";}
			if ((longvalue & 0x0040) == 0){CbLatchStateDI7.Text = "Log(0)";}
			if ((longvalue & 0x0080) == 0){CbLatchStateDI8.Text = "Log(0)";}

			if ((longvalue & 0x0100) > 0){CbLatchStateDI9.Text = "Log(1)";}
			if ((longvalue & 0x0200) > 0){CbLatchStateDI10.Text = "Log(1)";}
			if ((longvalue & 0x0400) > 0){CbLatchStateDI11.Text = "Log(1)";}
			if ((longvalue & 0x0800) > 0){CbLatchStateDI12.Text = "Log(1)";}
			if ((longvalue & 0x1000) > 0){CbLatchStateDI13.Text = "Log(1)";}
			if ((longvalue & 0x2000) > 0){CbLatchStateDI14.Text = "Log(1)";}
			if ((longvalue & 0x4000) > 0){CbLatchStateDI15.Text = "Log(1)";}
			if ((longvalue & 0x8000) > 0){CbLatchStateDI16.Text = "Log(1)";}
			if ((longvalue & 0x0100) == 0){CbLatchStateDI9.Text = "Log(0)";}
			if ((longvalue & 0x0200) == 0){CbLatchStateDI10.Text = "Log(0)";}
			if ((longvalue & 0x0400) == 0){CbLatchStateDI11.Text = "Log(0)";}
			if ((longvalue & 0x0800) == 0){CbLatchStateDI12.Text = "Log(0)";}
			if ((longvalue & 0x1000) == 0){CbLatchStateDI13.Text = "Log(0)";}
			if ((longvalue & 0x2000) == 0){CbLatchStateDI14.Text = "Log(0)";}
			if ((longvalue & 0x4000) == 0){CbLatchStateDI15.Text = "Log(0)";}
			if ((longvalue & 0x8000) == 0){CbLatchStateDI16.Text = "Log(0)";}
			
			//Latchstate
			longvalue = m100Variables[1].GetInt64(ValueSelection.PrimaryValue, out attributes, ValueTransformation.Physical);
			
			//Nastaveni stavu v tabulce
			if ((longvalue & 0x0001) == 0){CbLatchStateDI1.Text = "Disabled";}
			if ((longvalue & 0x0002) == 0){CbLatchStateDI2.Text = "Disabled";}
			if ((longvalue & 0x0004) == 0){CbLatchStateDI3.Text = "Disabled";}
			if ((longvalue & 0x0008) == 0){CbLatchStateDI4.Text = "Disabled";}
			if ((longvalue & 0x0010) == 0){CbLatchStateDI5.Text = "Disabled";}
			if ((longvalue & 0x0020) == 0){CbLatchStateDI6.Text = "Disabled";}
			if ((longvalue & 0x0040) == 0){CbLatchStateDI7.Text = "Disabled";}
			if ((longvalue & 0x0080) == 0){CbLatchStateDI8.Text = "Disabled";}

			if ((longvalue & 0x0100) == 0){CbLatchStateDI9.Text = "Disabled";}
			if ((longvalue & 0x0200) == 0){CbLatchStateDI10.Text = "Disabled";}
			if ((longvalue & 0x0400) == 0){CbLatchStateDI11.Text = "Disabled";}
			if ((longvalue & 0x0800) == 0){CbLatchStateDI12.Text = "Disabled";}
			if ((longvalue & 0x1000) == 0){CbLatchStateDI13.Text = "Disabled";}
			if ((longvalue & 0x2000) == 0){CbLatchStateDI14.Text = "Disabled";}
			if ((longvalue & 0x4000) == 0){CbLatchStateDI15.Text = "Disabled";}
			if ((longvalue & 0x8000) == 0){CbLatchStateDI16.Text = "Disabled";}
		}		
		
		/// <summary>
		/// The reading timer is stopped during the writes and the message box and started again
		/// afterwards.
		/// </summary>
		void writealltoeeprom()
		{
			ReadingTimer.Enabled = false;
			
			//Save baudrate + man. mode
			SetMaskValue(0x0001, 0x0001,2);
			// Only the returned attributes are used. This checks the quality mStatus reports after
			// SetMaskValue; if bit 1 is set, the address step and the message are skipped.
			mStatus.GetInt64(ValueSelection.PrimaryValue, out attributes, ValueTransformation.Physical);
			if (((int)attributes.Quality & 2) == 2)
			{
				// The timer is restarted on this early exit too, so refreshing resumes after a
				// failed save.
				ReadingTimer.Enabled = true;
				return;
			}
			
			//Save address
			SetMaskValue(0x0000, 0x0000,3);
			
			// The SetMaskValue call with mask 0 and value 0 just before this changes no bit, so
			// register 3 is written back exactly as read, address and baud code included.
			string message = "Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.";
			string title = "Writing to EEPROM finished";
			MessageBoxButtons buttons = MessageBoxButtons.OK;
			DialogResult result = MessageBox.Show(message, title, buttons);

			ReadingTimer.Enabled = true;
		}

		void Form420_Load(object sender, System.EventArgs e)
		{
			// bordersize must be set before readsettings, because readusermode adds it to every
			// window size.
			bordersize = SystemInformation.FrameBorderSize.Width;
			// Must be set before readsettings, because every register variable takes its station
			// number from this field.
			realadresamodulu420 = FormTransferChannel.adress;
			readsettings();
			
			// Adds this module to the main window summary; FormClosed removes it again by channel
			// and station number.
			createresumedata();

			// The timer starts only after the first full read and the summary entry both exist, so
			// its first tick finds the entry that Popis.Update looks for.
			ReadingTimer.Enabled = true;
		}

	
		void Form420_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The timer is stopped first so no tick runs against a removed summary entry.
			ReadingTimer.Enabled = false;
			
			// Opustime okno a uvolnime gui
			frmTransfer.BlockRemove(realadresamodulu420);
			
			//Popis modulu
			Popis pop = new Popis();
			// A new Popis is enough, because Remove searches FormMain.FormResume by channel and
			// station and relies on no earlier state.
			pop.Remove(channel, realadresamodulu420);
		}

		void Form420_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is set in InitializeComponent, so these keys reach the form even while a
			// child control has focus.
			if (e.KeyCode == Keys.F5)	{readsettings();}
			if (e.KeyCode == Keys.F8) {writealltoeeprom();}
		}

		void createresumedata()
		{
			// Row 0 holds channel, station number, type name and input count; row 1 the input
			// names; row 2 is filled with input states by the timer through Popis.Update.
			string [,] odeslanazpatky = new string[3,16];
			
			odeslanazpatky[0,0] = channel.ToString();
			odeslanazpatky[0,1] = realadresamodulu420.ToString();
			odeslanazpatky[0,2] = "M420";
			// The input count is stored as text, like every cell of the summary array. Row 2 stays
			// unset until the first timer tick fills it.
			odeslanazpatky[0,3] = "16";
			
			odeslanazpatky[1,0] = "DI1";
			odeslanazpatky[1,1] = "DI2";
			odeslanazpatky[1,2] = "DI3";
			odeslanazpatky[1,3] = "DI4";
			odeslanazpatky[1,4] = "DI5";
			odeslanazpatky[1,5] = "DI6";
			odeslanazpatky[1,6] = "DI7";
			odeslanazpatky[1,7] = "DI8";
			odeslanazpatky[1,8] = "DI9";
			odeslanazpatky[1,9] = "DI10";
			odeslanazpatky[1,10] = "DI11";
			odeslanazpatky[1,11] = "DI12";
			odeslanazpatky[1,12] = "DI13";
			odeslanazpatky[1,13] = "DI14";
			odeslanazpatky[1,14] = "DI15";
			odeslanazpatky[1,15] = "DI16";

			// Each Load adds one entry. Popis.Update and Popis.Remove find it again by its first
			// two cells.
			FormMain.FormResume.Add(odeslanazpatky);
		}
		
		private void closeToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();			
		}
		
		private void writeAllToEepromToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			writealltoeeprom();
		}
		
		private void graphToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Show Graph
			graph_demo.FormGraph frm = new graph_demo.FormGraph(); // Display which form to show
			// The graph window receives no channel or station from this form.
			frm.Show(); // Show Dialog form
		}
		
		private void createRegisterFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// LbModul.Text is "M420" only if readmodule recognised the module; otherwise the
			// designer text "Modul:" is passed. The create and open menu items differ only in the
			// last argument.
			FormRegisterList form = new FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu420, channel, false);
			form.Show();
		}
		
		private void openSettingFileToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			FormRegisterList form = new FormRegisterList(frmTransfer, LbModul.Text, realadresamodulu420, channel, true);
			form.Show();
		}
		
		private void refreshToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			readsettings();
		}	
		
		void PbMinSize_Click(object sender, System.EventArgs e)
		{
			MinimumSize = new Size(320 + this.bordersize, 470 + this.bordersize); 
			MaximumSize = new Size(320 + this.bordersize, 470 + this.bordersize); 
			Size = new Size(320 + this.bordersize, 470 + this.bordersize);
              	
			// PbMinSize and PbMaxSize sit at the same point, so switching their visibility swaps
			// one icon for the other. The narrow width still shows the Settings group.
			PbMaxSize.Visible = true;
			PbMinSize.Visible = false;
			GbInitialization.Visible = false;
		}
		
		void PbMaxSize_Click(object sender, System.EventArgs e)
		{
			MinimumSize = new Size(630 + this.bordersize, 470 + this.bordersize); 
			MaximumSize = new Size(630 + this.bordersize, 470 + this.bordersize); 
			Size = new Size(630 + this.bordersize, 470 + this.bordersize);
			
			PbMaxSize.Visible = false;
			PbMinSize.Visible = true;
			
			// Only user mode 1 gets the taller window with the initialisation group on expand.
			if (FormMain.heslo == 1)
			{
				GbInitialization.Visible = true;
				MinimumSize = new Size(630 + this.bordersize, 600 + this.bordersize); 
				MaximumSize = new Size(630 + this.bordersize, 600 + this.bordersize); 
				Size = new Size(630 + this.bordersize, 600 + this.bordersize);
			}
		}

		void ReadingTimer_Tick(object sender, System.EventArgs e)
		{
			// Values come from FormMain.Blocks, the shared cache for this channel, not from a new
			// bus request. If no cached block covers the register, the previous values stay.
			Register DIn = new Register(channel, realadresamodulu420,(3));
			// One Popis serves all 16 updates, and each call searches FormMain.FormResume again.
			// An ErrorValue of 1 shows Disconnected. Any other value, including 0 when no cached
			// block matched, shows Connected.
			Popis pop = new Popis();
			
			//Pokud je chyba
			if (DIn.ErrorValue == 1) {toolStripStatusSTATUS.Text = "Disconnected!";}
			else {toolStripStatusSTATUS.Text = "Connected...";}
			
			//Pokud je aktivni priznak inicializace
			if ((DIn.LongValue & 0x0100) == 0)	{toolStripStatusINIT.Visible = false;}
			else {toolStripStatusINIT.Visible = true;}
			
			//Stav digitalnich vstupu
			DIn.Update(channel, realadresamodulu420, (5));
			// Register 5 holds the live inputs, with bit n for DI n+1 and summary index n.
			// Example: 0x0005 lights DI1 and DI3 green, writes "1" to indexes 0 and 2 and writes
			// "0" to every other index.
			if ((DIn.LongValue & 0x0001) > 0){BtDI1.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",0);}
			else {BtDI1.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",0);}

			if ((DIn.LongValue & 0x0002) > 0){BtDI2.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",1);}
			else {BtDI2.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",1);}

			if ((DIn.LongValue & 0x0004) > 0){BtDI3.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",2);}
			else {BtDI3.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",2);}

			if ((DIn.LongValue & 0x0008) > 0){BtDI4.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",3);}
			else {BtDI4.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",3);}

			if ((DIn.LongValue & 0x0010) > 0){BtDI5.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",4);}
			else {BtDI5.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",4);}

			if ((DIn.LongValue & 0x0020) > 0){BtDI6.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",5);}
			else {BtDI6.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",5);}

			if ((DIn.LongValue & 0x0040) > 0){BtDI7.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",6);}
			else {BtDI7.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",6);}

			if ((DIn.LongValue & 0x0080) > 0){BtDI8.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",7);}
			else {BtDI8.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",7);}

			if ((DIn.LongValue & 0x0100) > 0){BtDI9.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",8);}
			else {BtDI9.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",8);}

			if ((DIn.LongValue & 0x0200) > 0){BtDI10.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",9);}
			else {BtDI10.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",9);}

			if ((DIn.LongValue & 0x0400) > 0){BtDI11.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",10);}
			else {BtDI11.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",10);}

			if ((DIn.LongValue & 0x0800) > 0){BtDI12.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",11);}
			else {BtDI12.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",11);}

			if ((DIn.LongValue & 0x1000) > 0){BtDI13.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",12);}
			else {BtDI13.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",12);}

			if ((DIn.LongValue & 0x2000) > 0){BtDI14.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",13);}
			else {BtDI14.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",13);}

			if ((DIn.LongValue & 0x4000) > 0){BtDI15.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",14);}
			else {BtDI15.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",14);}

			if ((DIn.LongValue & 0x8000) > 0){BtDI16.BackColor = Color.LightGreen;pop.Update(channel, realadresamodulu420, "1",15);}
			else {BtDI16.BackColor = Color.Empty;pop.Update(channel, realadresamodulu420, "0",15);}

			//Stav latch Stav digitalnich vstupu
			DIn.Update(channel, realadresamodulu420, (6));
			// Register 6 from the cache lights the latch indicators, using the same bit order as
			// the inputs.
			if ((DIn.LongValue & 0x0001) > 0){BtLDI1.BackColor = Color.LightGreen;}
			else {BtLDI1.BackColor = Color.Empty;}

			if ((DIn.LongValue & 0x0002) > 0){BtLDI2.BackColor = Color.LightGreen;}
			else {BtLDI2.BackColor = Color.Empty;}

			if ((DIn.LongValue & 0x0004) > 0){BtLDI3.BackColor = Color.LightGreen;}
			else {BtLDI3.BackColor = Color.Empty;}

			if ((DIn.LongValue & 0x0008) > 0){BtLDI4.BackColor = Color.LightGreen;}
			else {BtLDI4.BackColor = Color.Empty;}

			if ((DIn.LongValue & 0x0010) > 0){BtLDI5.BackColor = Color.LightGreen;}
			else {BtLDI5.BackColor = Color.Empty;}

			if ((DIn.LongValue & 0x0020) > 0){BtLDI6.BackColor = Color.LightGreen;}
			else {BtLDI6.BackColor = Color.Empty;}

			if ((DIn.LongValue & 0x0040) > 0){BtLDI7.BackColor = Color.LightGreen;}
			else {BtLDI7.BackColor = Color.Empty;}

			if ((DIn.LongValue & 0x0080) > 0){BtLDI8.BackColor = Color.LightGreen;}
			else {BtLDI8.BackColor = Color.Empty;}

			if ((DIn.LongValue & 0x0100) > 0){BtLDI9.BackColor = Color.LightGreen;}
			else {BtLDI9.BackColor = Color.Empty;}

			if ((DIn.LongValue & 0x0200) > 0){BtLDI10.BackColor = Color.LightGreen;}
			else {BtLDI10.BackColor = Color.Empty;}

			if ((DIn.LongValue & 0x0400) > 0){BtLDI11.BackColor = Color.LightGreen;}
			else {BtLDI11.BackColor = Color.Empty;}

			if ((DIn.LongValue & 0x0800) > 0){BtLDI12.BackColor = Color.LightGreen;}
			else {BtLDI12.BackColor = Color.Empty;}

			if ((DIn.LongValue & 0x1000) > 0){BtLDI13.BackColor = Color.LightGreen;}
			else {BtLDI13.BackColor = Color.Empty;}

			if ((DIn.LongValue & 0x2000) > 0){BtLDI14.BackColor = Color.LightGreen;}
			else {BtLDI14.BackColor = Color.Empty;}

			if ((DIn.LongValue & 0x4000) > 0){BtLDI15.BackColor = Color.LightGreen;}
			else {BtLDI15.BackColor = Color.Empty;}

			if ((DIn.LongValue & 0x8000) > 0){BtLDI16.BackColor = Color.LightGreen;}
			else {BtLDI16.BackColor = Color.Empty;}

			//Uptime
			DIn.Update(channel, realadresamodulu420, (9));
			// Uptime is register 9 as the low word plus register 10 shifted up 16 bits. Example:
			// 0x0005 and 0x0002 give 5 + 131072 = 131077.
			uptime = Convert.ToInt64(DIn.LongValue);
			DIn.Update(channel, realadresamodulu420, (10));
			toolStripStatusUPTIME.Text = Convert.ToString((uptime) + (Convert.ToInt64(DIn.LongValue << 16)));
			
			//Eeprom write
			DIn.Update(channel, realadresamodulu420, (11));
			// Register 11 value is shown as the EEPROM write count.
			toolStripStatusEEPROMWRITE.Text = Convert.ToString(DIn.LongValue);
		}
		
		private void CbBaudrate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// CbBaudrate is a DropDownList, so a user can only pick one of the eight listed rates.
			if (allowwrite == true)
			{
				// If the text matches none of the rates, br keeps the value from the last read or
				// selection.
				if (CbBaudrate.Text == "1200") {br = 0x0A;}
				if (CbBaudrate.Text == "2400") {br = 0x0B;}
				if (CbBaudrate.Text == "4800") {br = 0x0C;}
				if (CbBaudrate.Text == "9600") {br = 0x0D;}
				if (CbBaudrate.Text == "19200") {br = 0x0E;}
				if (CbBaudrate.Text == "38400") {br = 0x0F;}
				if (CbBaudrate.Text == "57600") {br = 0x10;}
				if (CbBaudrate.Text == "115200") {br = 0x11;}
			
				// Example: 115200 maps to 0x11, shifted to 0x1100 and written with mask 0xFF00 so
				// the address byte stays.
				SetMaskValue(0xff00, (ushort) (br<<8),3);
				// A red mark that readbaudrate set for an unknown code is cleared once a rate has
				// been written.
				CbBaudrate.BackColor = SystemColors.Window;
			}
		}
		
		/// <summary>
		/// The write and the read-back use two separately registered variables for register 2, and
		/// progress is reported in TbInfo.
		/// </summary>
		void BtInitialization_Click(object sender, System.EventArgs e)
		{
			TbInfo.Text = "";
			TbInfo.AppendText("Initializating eeprom...\r\n");
			
			// 0x0010 replaces the whole of register 2, not just one bit.
			long setvalue = 0x0010;
			
			//Read
			CreateAndRegisterVariables(2);
			// The variable was registered but not updated before this read; only the attributes
			// are reused for the write.
			long longvalue = mStatus.GetInt64(ValueSelection.PrimaryValue, out attributes, ValueTransformation.Physical);
		
			//Write	
			longvalue = setvalue;
			mStatus.SetInt64Value(ValueSelection.NewPrimaryValue, longvalue, attributes, ValueTransformation.Physical);
			mDriver.WriteItem(mStatusItem);
		
			
			//Info
			CreateAndRegisterVariables(2);
			mDriver.UpdateItem(mStatusItem);
			// The read-back uses the Scaled transformation, unlike the Physical reads elsewhere.
			// The value is turned into text and parsed back to an int for the bit test.
			string vysledek = (mStatus.GetInt64(ValueSelection.PrimaryValue, out attributes, ValueTransformation.Scaled)).ToString();
			
			// Bit 10 (0x0400) of register 2 read back after the write is taken as success; on
			// success the whole form is reread.
			if ((Convert.ToInt32(vysledek) & 0x0400) >= 1)
			{
				readsettings();
				TbInfo.AppendText("Initialization eeprom: OK!\r\n");
			}
			else
			{
				TbInfo.AppendText("Initialization eeprom: Failed!\r\n");
			}
		}
		
		//Button pro zapis vsechno do EEPROM
		void BtWriteAllToEeprom_Click(object sender, System.EventArgs e)
		{
			writealltoeeprom();
		}
		
		/// <summary>
		/// Convert.ToInt16 throws on text that is not a number or lies outside the Int16 range, and
		/// the catch restores lastvalue in those cases too. Example: "300" fails the range test,
		/// while "abc" and "40000" reach the catch.
		/// </summary>
		private void CbNewAddress_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try 
			{
  				// Accepted addresses are 1 to 255; 0, a negative number or above 255 restores
  				// lastvalue.
  				if ((Convert.ToInt16(CbNewAddress.Text) > 255) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
  				{
  					CbNewAddress.Text = lastvalue;
  				}
  				else
  				{
					// Example: "12" writes 0x000C into the low byte of register 3 with mask
					// 0x00FF, keeping the baud code.
					SetMaskValue(0x00ff, (ushort) Convert.ToInt16(CbNewAddress.Text), 3);
					// realadresamodulu420 is not changed here, so later requests still go to the
					// old station number.
					lastvalue = CbNewAddress.Text;
  				}
			}
			catch (Exception)
			{
  				CbNewAddress.Text = lastvalue;
			}


		}
		
		private void CbNewAddress_Enter(object sender, System.EventArgs e)
		{
			// Remembers the text on focus so an invalid entry can be reverted.
			lastvalue = CbNewAddress.Text;
		}
		
		private void CbNewAddress_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Return applies the same checks and the same write as a selection change. Pressing
			// Return and then leaving the box sends the write again through Leave.
			if (e.KeyCode == Keys.Return)
			{
				try 
				{
  					if ((Convert.ToInt16(CbNewAddress.Text) > 255) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
  					{
  						CbNewAddress.Text = lastvalue;
  					}
  					else
  					{
						SetMaskValue(0x00ff, (ushort) Convert.ToInt16(CbNewAddress.Text), 3);
						lastvalue = CbNewAddress.Text;
  					}
				}
				catch (Exception)
				{
  					CbNewAddress.Text = lastvalue;
				}
			}
		}
		
		private void CbNewAddress_Leave(object sender, System.EventArgs e)
		{
			// Leaving the box writes even when the text was not edited, so focus passing through
			// rewrites the address with the value it already holds.
			try 
			{
  				if ((Convert.ToInt16(CbNewAddress.Text) > 255) || (Convert.ToInt16(CbNewAddress.Text) <= 0))
  				{
  					CbNewAddress.Text = lastvalue;
  				}
  				else
  				{
					SetMaskValue(0x00ff, (ushort) Convert.ToInt16(CbNewAddress.Text), 3);
					lastvalue = CbNewAddress.Text;
  				}
			}
			catch (Exception)
			{
  				CbNewAddress.Text = lastvalue;
			}
		}
		
		/// <summary>
		/// Zeroing a latch clears bit 0 of register 7, then sets it again; two separate
		/// read-modify-write cycles, in this order, so the bit ends set.
		/// </summary>
		private void BtZeroLDI1_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(0x0001, 0x0000, 7);
			SetMaskValue(0x0001, 0x0001, 7);
		}
		
		/// <summary>
		/// Follows the same two-step pattern as DI1; only the mask changes, one bit per input.
		/// </summary>
		private void BtZeroLDI2_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(0x0002, 0x0000, 7);
			SetMaskValue(0x0002, 0x0002, 7);
		}
		
		private void BtZeroLDI3_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(0x0004, 0x0000, 7);
			SetMaskValue(0x0004, 0x0004, 7);
		}
		
		private void BtZeroLDI4_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(0x0008, 0x0000, 7);
			SetMaskValue(0x0008, 0x0008, 7);
		}
		
		private void BtZeroLDI5_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(0x0010, 0x0000, 7);
			SetMaskValue(0x0010, 0x0010, 7);
		}
		
		private void BtZeroLDI6_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(0x0020, 0x0000, 7);
			SetMaskValue(0x0020, 0x0020, 7);
		}
		private void BtZeroLDI7_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(0x0040, 0x0000, 7);
			SetMaskValue(0x0040, 0x0040, 7);
		}
		
		private void BtZeroLDI8_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(0x0080, 0x0000, 7);
			SetMaskValue(0x0080, 0x0080, 7);
		}
		
		private void BtZeroLDI9_Click(object sender, System.EventArgs e)
		{
			// Inputs 9 to 16 use the high byte of register 7, from 0x0100 for DI9 to 0x8000 for
			// DI16.
			SetMaskValue(0x0100, 0x0000, 7);
			SetMaskValue(0x0100, 0x0100, 7);
		}
		
		private void BtZeroLDI10_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(0x0200, 0x0000, 7);
			SetMaskValue(0x0200, 0x0200, 7);
		}
		
		private void BtZeroLDI11_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(0x0400, 0x0000, 7);
			SetMaskValue(0x0400, 0x0400, 7);
		}
		
		private void BtZeroLDI12_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(0x0800, 0x0000, 7);
			SetMaskValue(0x0800, 0x0800, 7);
		}
		
		private void BtZeroLDI13_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(0x1000, 0x0000, 7);
			SetMaskValue(0x1000, 0x1000, 7);
		}
		
		private void BtZeroLDI14_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(0x2000, 0x0000, 7);
			SetMaskValue(0x2000, 0x2000, 7);
		}
		
		private void BtZeroLDI15_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(0x4000, 0x0000, 7);
			SetMaskValue(0x4000, 0x4000, 7);
		}
		
		private void BtZeroLDI16_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(0x8000, 0x0000, 7);
			SetMaskValue(0x8000, 0x8000, 7);
		}
		
		private void CbLatchStateDI1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// allowwrite is false while readsettings fills the combo boxes, so setting Text from
			// the module does not echo a write back to it.
			if (allowwrite == true)
			{
  				// The latch mode uses two registers: register 7 bit enables the latch, register 6
  				// bit selects the level. "Disabled" only clears the enable bit and leaves the
  				// level bit as it was.
  				if (CbLatchStateDI1.Text == "Disabled")	{SetMaskValue(0x0001, 0x0000, 7);}
  				// For "Log(0)" and "Log(1)" the level bit in register 6 is written before the
  				// enable bit in register 7.
  				if (CbLatchStateDI1.Text == "Log(0)") {SetMaskValue(0x0001, 0x0000, 6);SetMaskValue(0x0001, 0x0001, 7);}
  				if (CbLatchStateDI1.Text == "Log(1)")
  				{
  					SetMaskValue(0x0001, 0x0001, 6);
  					SetMaskValue(0x0001, 0x0001, 7);
  				}
			}
		}
		
		private void CbLatchStateDI2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
  				// Each SetMaskValue does its own read and write, so a Log choice costs two reads
  				// and two writes. A failed read on either register shows its own Set error.
  				if (CbLatchStateDI2.Text == "Disabled")	{SetMaskValue(0x0002, 0x0000, 7);}
  				if (CbLatchStateDI2.Text == "Log(0)") {SetMaskValue(0x0002, 0x0000, 6);SetMaskValue(0x0002, 0x0002, 7);}
				if (CbLatchStateDI2.Text == "Log(1)")
				{
  					SetMaskValue(0x0002, 0x0002, 6);
  					SetMaskValue(0x0002, 0x0002, 7);
  				}
			}
		}
		
		private void CbLatchStateDI3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
  				if (CbLatchStateDI3.Text == "Disabled")	{SetMaskValue(0x0004, 0x0000, 7);}
  				if (CbLatchStateDI3.Text == "Log(0)") {SetMaskValue(0x0004, 0x0000, 6);SetMaskValue(0x0004, 0x0004, 7);}
  				if (CbLatchStateDI3.Text == "Log(1)") {SetMaskValue(0x0004, 0x0004, 6);SetMaskValue(0x0004, 0x0004, 7);}
			}
		}
		
		private void CbLatchStateDI4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
  				if (CbLatchStateDI4.Text == "Disabled")	{SetMaskValue(0x0008, 0x0000, 7);}
  				if (CbLatchStateDI4.Text == "Log(0)") {SetMaskValue(0x0008, 0x0000, 6);SetMaskValue(0x0008, 0x0008, 7);}
  				if (CbLatchStateDI4.Text == "Log(1)") {SetMaskValue(0x0008, 0x0008, 6);SetMaskValue(0x0008, 0x0008, 7);}
			}
		}
		
		private void CbLatchStateDI5_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
  				if (CbLatchStateDI5.Text == "Disabled")	{SetMaskValue(0x0010, 0x0000, 7);}
  				if (CbLatchStateDI5.Text == "Log(0)") {SetMaskValue(0x0010, 0x0000, 6);SetMaskValue(0x0010, 0x0010, 7);}
  				if (CbLatchStateDI5.Text == "Log(1)") {SetMaskValue(0x0010, 0x0010, 6);SetMaskValue(0x0010, 0x0010, 7);}
			}
		}
		
		private void CbLatchStateDI6_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
  				if (CbLatchStateDI6.Text == "Disabled")	{SetMaskValue(0x0020, 0x0000, 7);}
  				if (CbLatchStateDI6.Text == "Log(0)") {SetMaskValue(0x0020, 0x0000, 6);SetMaskValue(0x0020, 0x0020, 7);}
  				if (CbLatchStateDI6.Text == "Log(1)") {SetMaskValue(0x0020, 0x0020, 6);SetMaskValue(0x0020, 0x0020, 7);}
			}
		}
		
		private void CbLatchStateDI7_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
  				if (CbLatchStateDI7.Text == "Disabled")	{SetMaskValue(0x0040, 0x0000, 7);}
  				if (CbLatchStateDI7.Text == "Log(0)") {SetMaskValue(0x0040, 0x0000, 6);SetMaskValue(0x0040, 0x0040, 7);}
  				if (CbLatchStateDI7.Text == "Log(1)") {SetMaskValue(0x0040, 0x0040, 6);SetMaskValue(0x0040, 0x0040, 7);}
			}
		}
		
		private void CbLatchStateDI8_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
  				if (CbLatchStateDI8.Text == "Disabled")	{SetMaskValue(0x0080, 0x0000, 7);}
  				if (CbLatchStateDI8.Text == "Log(0)") {SetMaskValue(0x0080, 0x0000, 6);SetMaskValue(0x0080, 0x0080, 7);}
  				if (CbLatchStateDI8.Text == "Log(1)") {SetMaskValue(0x0080, 0x0080, 6);SetMaskValue(0x0080, 0x0080, 7);}
			}
		}
		
		private void CbLatchStateDI9_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
  				// From DI9 on, the masks move to the high byte of registers 6 and 7, which matches
  				// the bit layout that readnastaveni decodes.
  				if (CbLatchStateDI9.Text == "Disabled")	{SetMaskValue(0x0100, 0x0000, 7);}
  				if (CbLatchStateDI9.Text == "Log(0)") {SetMaskValue(0x0100, 0x0000, 6);SetMaskValue(0x0100, 0x0100, 7);}
  				if (CbLatchStateDI9.Text == "Log(1)") {SetMaskValue(0x0100, 0x0100, 6);SetMaskValue(0x0100, 0x0100, 7);}
			}
		}
		
		private void CbLatchStateDI10_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
  				if (CbLatchStateDI10.Text == "Disabled")	{SetMaskValue(0x0200, 0x0000, 7);}
  				if (CbLatchStateDI10.Text == "Log(0)") {SetMaskValue(0x0200, 0x0000, 6);SetMaskValue(0x0200, 0x0200, 7);}
  				if (CbLatchStateDI10.Text == "Log(1)") {SetMaskValue(0x0200, 0x0200, 6);SetMaskValue(0x0200, 0x0200, 7);}
			}
		}
		
		private void CbLatchStateDI11_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
  				if (CbLatchStateDI11.Text == "Disabled")	{SetMaskValue(0x0400, 0x0000, 7);}
  				if (CbLatchStateDI11.Text == "Log(0)") {SetMaskValue(0x0400, 0x0000, 6);SetMaskValue(0x0400, 0x0400, 7);}
  				if (CbLatchStateDI11.Text == "Log(1)") {SetMaskValue(0x0400, 0x0400, 6);SetMaskValue(0x0400, 0x0400, 7);}
			}
		}
		
		private void CbLatchStateDI12_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
  				if (CbLatchStateDI12.Text == "Disabled")	{SetMaskValue(0x0800, 0x0000, 7);}
  				if (CbLatchStateDI12.Text == "Log(0)") {SetMaskValue(0x0800, 0x0000, 6);SetMaskValue(0x0800, 0x0800, 7);}
  				if (CbLatchStateDI12.Text == "Log(1)") {SetMaskValue(0x0800, 0x0800, 6);SetMaskValue(0x0800, 0x0800, 7);}
			}
		}
		
		private void CbLatchStateDI13_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
  				if (CbLatchStateDI13.Text == "Disabled")	{SetMaskValue(0x1000, 0x0000, 7);}
  				if (CbLatchStateDI13.Text == "Log(0)") {SetMaskValue(0x1000, 0x0000, 6);SetMaskValue(0x1000, 0x1000, 7);}
  				if (CbLatchStateDI13.Text == "Log(1)") {SetMaskValue(0x1000, 0x1000, 6);SetMaskValue(0x1000, 0x1000, 7);}
			}
		}
		
		private void CbLatchStateDI14_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
  				if (CbLatchStateDI14.Text == "Disabled")	{SetMaskValue(0x2000, 0x0000, 7);}
  				if (CbLatchStateDI14.Text == "Log(0)") {SetMaskValue(0x2000, 0x0000, 6);SetMaskValue(0x2000, 0x2000, 7);}
  				if (CbLatchStateDI14.Text == "Log(1)") {SetMaskValue(0x2000, 0x2000, 6);SetMaskValue(0x2000, 0x2000, 7);}
			}
		}
		
		private void CbLatchStateDI15_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
  				if (CbLatchStateDI15.Text == "Disabled")	{SetMaskValue(0x4000, 0x0000, 7);}
  				if (CbLatchStateDI15.Text == "Log(0)") {SetMaskValue(0x4000, 0x0000, 6);SetMaskValue(0x4000, 0x4000, 7);}
  				if (CbLatchStateDI15.Text == "Log(1)") {SetMaskValue(0x4000, 0x4000, 6);SetMaskValue(0x4000, 0x4000, 7);}
			}
		}
		
		private void CbLatchStateDI16_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite == true)
			{
  				// The three tests exclude each other, so exactly one branch runs for any of the
  				// listed items.
  				if (CbLatchStateDI16.Text == "Disabled")	{SetMaskValue(0x8000, 0x0000, 7);}
  				if (CbLatchStateDI16.Text == "Log(0)") {SetMaskValue(0x8000, 0x0000, 6);SetMaskValue(0x8000, 0x8000, 7);}
  				if (CbLatchStateDI16.Text == "Log(1)") {SetMaskValue(0x8000, 0x8000, 6);SetMaskValue(0x8000, 0x8000, 7);}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components holds the ReadingTimer created by the designer, so disposing the form
			// also disposes the timer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. KeyPreview is on for F5 and F8. CbBaudrate and the latch boxes are
		/// DropDownList, while CbNewAddress accepts free text besides its items 1 to 9.
		/// GbInitialization and the baud controls start hidden until readusermode decides.
		/// ReadingTimer keeps the default 100 ms interval and starts disabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form420));
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.TbAddress = new System.Windows.Forms.TextBox();
			this.TbFirmwareHex = new System.Windows.Forms.TextBox();
			this.TbModulHexa = new System.Windows.Forms.TextBox();
			this.BtWriteAllToEeprom = new System.Windows.Forms.Button();
			this.LbModul = new System.Windows.Forms.Label();
			this.LbAddress = new System.Windows.Forms.Label();
			this.CbBaudrate = new System.Windows.Forms.ComboBox();
			this.CbNewAddress = new System.Windows.Forms.ComboBox();
			this.LbNewAddress = new System.Windows.Forms.Label();
			this.LbFirmware = new System.Windows.Forms.Label();
			this.LbBaudrate = new System.Windows.Forms.Label();
			this.GbInitialization = new System.Windows.Forms.GroupBox();
			this.BtInitialization = new System.Windows.Forms.Button();
			this.TbInfo = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.BtLDI16 = new System.Windows.Forms.Button();
			this.BtLDI8 = new System.Windows.Forms.Button();
			this.BtLDI15 = new System.Windows.Forms.Button();
			this.BtLDI7 = new System.Windows.Forms.Button();
			this.BtZeroLDI16 = new System.Windows.Forms.Button();
			this.BtZeroLDI8 = new System.Windows.Forms.Button();
			this.BtLDI14 = new System.Windows.Forms.Button();
			this.BtLDI6 = new System.Windows.Forms.Button();
			this.BtLDI13 = new System.Windows.Forms.Button();
			this.BtLDI5 = new System.Windows.Forms.Button();
			this.BtLDI12 = new System.Windows.Forms.Button();
			this.BtLDI4 = new System.Windows.Forms.Button();
			this.BtZeroLDI15 = new System.Windows.Forms.Button();
			this.BtZeroLDI7 = new System.Windows.Forms.Button();
			this.BtLDI11 = new System.Windows.Forms.Button();
			this.BtLDI3 = new System.Windows.Forms.Button();
			this.BtLDI10 = new System.Windows.Forms.Button();
			this.BtLDI2 = new System.Windows.Forms.Button();
			this.BtLDI9 = new System.Windows.Forms.Button();
			this.BtLDI1 = new System.Windows.Forms.Button();
			this.BtZeroLDI14 = new System.Windows.Forms.Button();
			this.BtZeroLDI6 = new System.Windows.Forms.Button();
			this.BtZeroLDI13 = new System.Windows.Forms.Button();
			this.BtZeroLDI5 = new System.Windows.Forms.Button();
			this.BtZeroLDI12 = new System.Windows.Forms.Button();
			this.BtZeroLDI4 = new System.Windows.Forms.Button();
			this.BtZeroLDI11 = new System.Windows.Forms.Button();
			this.BtZeroLDI3 = new System.Windows.Forms.Button();
			this.BtZeroLDI10 = new System.Windows.Forms.Button();
			this.BtZeroLDI2 = new System.Windows.Forms.Button();
			this.BtZeroLDI9 = new System.Windows.Forms.Button();
			this.BtZeroLDI1 = new System.Windows.Forms.Button();
			this.label29 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.CbLatchStateDI16 = new System.Windows.Forms.ComboBox();
			this.CbLatchStateDI8 = new System.Windows.Forms.ComboBox();
			this.CbLatchStateDI12 = new System.Windows.Forms.ComboBox();
			this.CbLatchStateDI4 = new System.Windows.Forms.ComboBox();
			this.CbLatchStateDI15 = new System.Windows.Forms.ComboBox();
			this.CbLatchStateDI7 = new System.Windows.Forms.ComboBox();
			this.CbLatchStateDI11 = new System.Windows.Forms.ComboBox();
			this.CbLatchStateDI3 = new System.Windows.Forms.ComboBox();
			this.CbLatchStateDI14 = new System.Windows.Forms.ComboBox();
			this.CbLatchStateDI6 = new System.Windows.Forms.ComboBox();
			this.CbLatchStateDI9 = new System.Windows.Forms.ComboBox();
			this.CbLatchStateDI13 = new System.Windows.Forms.ComboBox();
			this.CbLatchStateDI1 = new System.Windows.Forms.ComboBox();
			this.CbLatchStateDI10 = new System.Windows.Forms.ComboBox();
			this.CbLatchStateDI5 = new System.Windows.Forms.ComboBox();
			this.CbLatchStateDI2 = new System.Windows.Forms.ComboBox();
			this.BtDI16 = new System.Windows.Forms.Button();
			this.BtDI8 = new System.Windows.Forms.Button();
			this.BtDI15 = new System.Windows.Forms.Button();
			this.BtDI7 = new System.Windows.Forms.Button();
			this.BtDI14 = new System.Windows.Forms.Button();
			this.BtDI6 = new System.Windows.Forms.Button();
			this.BtDI13 = new System.Windows.Forms.Button();
			this.BtDI5 = new System.Windows.Forms.Button();
			this.BtDI12 = new System.Windows.Forms.Button();
			this.BtDI4 = new System.Windows.Forms.Button();
			this.BtDI11 = new System.Windows.Forms.Button();
			this.BtDI3 = new System.Windows.Forms.Button();
			this.BtDI10 = new System.Windows.Forms.Button();
			this.BtDI2 = new System.Windows.Forms.Button();
			this.BtDI9 = new System.Windows.Forms.Button();
			this.BtDI1 = new System.Windows.Forms.Button();
			this.ReadingTimer = new System.Windows.Forms.Timer(this.components);
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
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
			this.toolStripStatusEEPROMWRITE = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusUPTIME = new System.Windows.Forms.ToolStripStatusLabel();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.PbMinSize = new System.Windows.Forms.PictureBox();
			this.PbMaxSize = new System.Windows.Forms.PictureBox();
			this.label36 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.groupBox4.SuspendLayout();
			this.GbInitialization.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).BeginInit();
			this.SuspendLayout();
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
			this.groupBox4.Controls.Add(this.LbFirmware);
			this.groupBox4.Controls.Add(this.LbBaudrate);
			this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox4.Location = new System.Drawing.Point(3, 27);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(150, 390);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Settings";
			// 
			// TbAddress
			// 
			this.TbAddress.Location = new System.Drawing.Point(81, 56);
			this.TbAddress.Name = "TbAddress";
			this.TbAddress.ReadOnly = true;
			this.TbAddress.Size = new System.Drawing.Size(62, 20);
			this.TbAddress.TabIndex = 68;
			// 
			// TbFirmwareHex
			// 
			this.TbFirmwareHex.Location = new System.Drawing.Point(81, 36);
			this.TbFirmwareHex.Name = "TbFirmwareHex";
			this.TbFirmwareHex.ReadOnly = true;
			this.TbFirmwareHex.Size = new System.Drawing.Size(62, 20);
			this.TbFirmwareHex.TabIndex = 67;
			// 
			// TbModulHexa
			// 
			this.TbModulHexa.Location = new System.Drawing.Point(81, 16);
			this.TbModulHexa.Name = "TbModulHexa";
			this.TbModulHexa.ReadOnly = true;
			this.TbModulHexa.Size = new System.Drawing.Size(62, 20);
			this.TbModulHexa.TabIndex = 66;
			// 
			// BtWriteAllToEeprom
			// 
			this.BtWriteAllToEeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtWriteAllToEeprom.Image = ((System.Drawing.Image)(resources.GetObject("BtWriteAllToEeprom.Image")));
			this.BtWriteAllToEeprom.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtWriteAllToEeprom.Location = new System.Drawing.Point(9, 123);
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
			this.CbBaudrate.Location = new System.Drawing.Point(81, 100);
			this.CbBaudrate.Name = "CbBaudrate";
			this.CbBaudrate.Size = new System.Drawing.Size(62, 21);
			this.CbBaudrate.TabIndex = 27;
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
			this.CbNewAddress.Location = new System.Drawing.Point(81, 77);
			this.CbNewAddress.Name = "CbNewAddress";
			this.CbNewAddress.Size = new System.Drawing.Size(62, 21);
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
			this.LbNewAddress.Location = new System.Drawing.Point(6, 80);
			this.LbNewAddress.Name = "LbNewAddress";
			this.LbNewAddress.Size = new System.Drawing.Size(72, 13);
			this.LbNewAddress.TabIndex = 0;
			this.LbNewAddress.Text = "New address:";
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
			// LbBaudrate
			// 
			this.LbBaudrate.AutoSize = true;
			this.LbBaudrate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.LbBaudrate.Location = new System.Drawing.Point(6, 102);
			this.LbBaudrate.Name = "LbBaudrate";
			this.LbBaudrate.Size = new System.Drawing.Size(53, 13);
			this.LbBaudrate.TabIndex = 0;
			this.LbBaudrate.Text = "Baudrate:";
			this.LbBaudrate.Visible = false;
			// 
			// GbInitialization
			// 
			this.GbInitialization.Controls.Add(this.BtInitialization);
			this.GbInitialization.Controls.Add(this.TbInfo);
			this.GbInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.GbInitialization.Location = new System.Drawing.Point(3, 423);
			this.GbInitialization.Name = "GbInitialization";
			this.GbInitialization.Size = new System.Drawing.Size(616, 115);
			this.GbInitialization.TabIndex = 5;
			this.GbInitialization.TabStop = false;
			this.GbInitialization.Text = "Initialization";
			this.GbInitialization.Visible = false;
			// 
			// BtInitialization
			// 
			this.BtInitialization.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtInitialization.Location = new System.Drawing.Point(466, 86);
			this.BtInitialization.Name = "BtInitialization";
			this.BtInitialization.Size = new System.Drawing.Size(142, 23);
			this.BtInitialization.TabIndex = 68;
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
			this.TbInfo.Size = new System.Drawing.Size(454, 90);
			this.TbInfo.TabIndex = 0;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.BtLDI16);
			this.groupBox3.Controls.Add(this.BtLDI8);
			this.groupBox3.Controls.Add(this.BtLDI15);
			this.groupBox3.Controls.Add(this.BtLDI7);
			this.groupBox3.Controls.Add(this.BtZeroLDI16);
			this.groupBox3.Controls.Add(this.BtZeroLDI8);
			this.groupBox3.Controls.Add(this.BtLDI14);
			this.groupBox3.Controls.Add(this.BtLDI6);
			this.groupBox3.Controls.Add(this.BtLDI13);
			this.groupBox3.Controls.Add(this.BtLDI5);
			this.groupBox3.Controls.Add(this.BtLDI12);
			this.groupBox3.Controls.Add(this.BtLDI4);
			this.groupBox3.Controls.Add(this.BtZeroLDI15);
			this.groupBox3.Controls.Add(this.BtZeroLDI7);
			this.groupBox3.Controls.Add(this.BtLDI11);
			this.groupBox3.Controls.Add(this.BtLDI3);
			this.groupBox3.Controls.Add(this.BtLDI10);
			this.groupBox3.Controls.Add(this.BtLDI2);
			this.groupBox3.Controls.Add(this.BtLDI9);
			this.groupBox3.Controls.Add(this.BtLDI1);
			this.groupBox3.Controls.Add(this.BtZeroLDI14);
			this.groupBox3.Controls.Add(this.BtZeroLDI6);
			this.groupBox3.Controls.Add(this.BtZeroLDI13);
			this.groupBox3.Controls.Add(this.BtZeroLDI5);
			this.groupBox3.Controls.Add(this.BtZeroLDI12);
			this.groupBox3.Controls.Add(this.BtZeroLDI4);
			this.groupBox3.Controls.Add(this.BtZeroLDI11);
			this.groupBox3.Controls.Add(this.BtZeroLDI3);
			this.groupBox3.Controls.Add(this.BtZeroLDI10);
			this.groupBox3.Controls.Add(this.BtZeroLDI2);
			this.groupBox3.Controls.Add(this.BtZeroLDI9);
			this.groupBox3.Controls.Add(this.BtZeroLDI1);
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox3.Location = new System.Drawing.Point(313, 27);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(150, 390);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Latch";
			// 
			// BtLDI16
			// 
			this.BtLDI16.Enabled = false;
			this.BtLDI16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI16.Location = new System.Drawing.Point(6, 329);
			this.BtLDI16.Name = "BtLDI16";
			this.BtLDI16.Size = new System.Drawing.Size(65, 21);
			this.BtLDI16.TabIndex = 0;
			this.BtLDI16.Text = "LDI16";
			this.BtLDI16.UseVisualStyleBackColor = true;
			// 
			// BtLDI8
			// 
			this.BtLDI8.Enabled = false;
			this.BtLDI8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI8.Location = new System.Drawing.Point(6, 161);
			this.BtLDI8.Name = "BtLDI8";
			this.BtLDI8.Size = new System.Drawing.Size(65, 21);
			this.BtLDI8.TabIndex = 0;
			this.BtLDI8.Text = "LDI8";
			this.BtLDI8.UseVisualStyleBackColor = true;
			// 
			// BtLDI15
			// 
			this.BtLDI15.Enabled = false;
			this.BtLDI15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI15.Location = new System.Drawing.Point(6, 308);
			this.BtLDI15.Name = "BtLDI15";
			this.BtLDI15.Size = new System.Drawing.Size(65, 21);
			this.BtLDI15.TabIndex = 0;
			this.BtLDI15.Text = "LDI15";
			this.BtLDI15.UseVisualStyleBackColor = true;
			// 
			// BtLDI7
			// 
			this.BtLDI7.Enabled = false;
			this.BtLDI7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI7.Location = new System.Drawing.Point(6, 140);
			this.BtLDI7.Name = "BtLDI7";
			this.BtLDI7.Size = new System.Drawing.Size(65, 21);
			this.BtLDI7.TabIndex = 0;
			this.BtLDI7.Text = "LDI7";
			this.BtLDI7.UseVisualStyleBackColor = true;
			// 
			// BtZeroLDI16
			// 
			this.BtZeroLDI16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI16.Location = new System.Drawing.Point(91, 328);
			this.BtZeroLDI16.Name = "BtZeroLDI16";
			this.BtZeroLDI16.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI16.TabIndex = 45;
			this.BtZeroLDI16.Text = "Zero";
			this.BtZeroLDI16.UseVisualStyleBackColor = true;
			this.BtZeroLDI16.Click += new System.EventHandler(this.BtZeroLDI16_Click);
			// 
			// BtZeroLDI8
			// 
			this.BtZeroLDI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI8.Location = new System.Drawing.Point(91, 161);
			this.BtZeroLDI8.Name = "BtZeroLDI8";
			this.BtZeroLDI8.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI8.TabIndex = 37;
			this.BtZeroLDI8.Text = "Zero";
			this.BtZeroLDI8.UseVisualStyleBackColor = true;
			this.BtZeroLDI8.Click += new System.EventHandler(this.BtZeroLDI8_Click);
			// 
			// BtLDI14
			// 
			this.BtLDI14.Enabled = false;
			this.BtLDI14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI14.Location = new System.Drawing.Point(6, 287);
			this.BtLDI14.Name = "BtLDI14";
			this.BtLDI14.Size = new System.Drawing.Size(65, 21);
			this.BtLDI14.TabIndex = 0;
			this.BtLDI14.Text = "LDI14";
			this.BtLDI14.UseVisualStyleBackColor = true;
			// 
			// BtLDI6
			// 
			this.BtLDI6.Enabled = false;
			this.BtLDI6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI6.Location = new System.Drawing.Point(6, 119);
			this.BtLDI6.Name = "BtLDI6";
			this.BtLDI6.Size = new System.Drawing.Size(65, 21);
			this.BtLDI6.TabIndex = 0;
			this.BtLDI6.Text = "LDI6";
			this.BtLDI6.UseVisualStyleBackColor = true;
			// 
			// BtLDI13
			// 
			this.BtLDI13.Enabled = false;
			this.BtLDI13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI13.Location = new System.Drawing.Point(6, 266);
			this.BtLDI13.Name = "BtLDI13";
			this.BtLDI13.Size = new System.Drawing.Size(65, 21);
			this.BtLDI13.TabIndex = 0;
			this.BtLDI13.Text = "LDI13";
			this.BtLDI13.UseVisualStyleBackColor = true;
			// 
			// BtLDI5
			// 
			this.BtLDI5.Enabled = false;
			this.BtLDI5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI5.Location = new System.Drawing.Point(6, 98);
			this.BtLDI5.Name = "BtLDI5";
			this.BtLDI5.Size = new System.Drawing.Size(65, 21);
			this.BtLDI5.TabIndex = 0;
			this.BtLDI5.Text = "LDI5";
			this.BtLDI5.UseVisualStyleBackColor = true;
			// 
			// BtLDI12
			// 
			this.BtLDI12.Enabled = false;
			this.BtLDI12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI12.Location = new System.Drawing.Point(6, 245);
			this.BtLDI12.Name = "BtLDI12";
			this.BtLDI12.Size = new System.Drawing.Size(65, 21);
			this.BtLDI12.TabIndex = 0;
			this.BtLDI12.Text = "LDI12";
			this.BtLDI12.UseVisualStyleBackColor = true;
			// 
			// BtLDI4
			// 
			this.BtLDI4.Enabled = false;
			this.BtLDI4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI4.Location = new System.Drawing.Point(6, 77);
			this.BtLDI4.Name = "BtLDI4";
			this.BtLDI4.Size = new System.Drawing.Size(65, 21);
			this.BtLDI4.TabIndex = 0;
			this.BtLDI4.Text = "LDI4";
			this.BtLDI4.UseVisualStyleBackColor = true;
			// 
			// BtZeroLDI15
			// 
			this.BtZeroLDI15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI15.Location = new System.Drawing.Point(91, 307);
			this.BtZeroLDI15.Name = "BtZeroLDI15";
			this.BtZeroLDI15.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI15.TabIndex = 44;
			this.BtZeroLDI15.Text = "Zero";
			this.BtZeroLDI15.UseVisualStyleBackColor = true;
			this.BtZeroLDI15.Click += new System.EventHandler(this.BtZeroLDI15_Click);
			// 
			// BtZeroLDI7
			// 
			this.BtZeroLDI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI7.Location = new System.Drawing.Point(91, 140);
			this.BtZeroLDI7.Name = "BtZeroLDI7";
			this.BtZeroLDI7.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI7.TabIndex = 36;
			this.BtZeroLDI7.Text = "Zero";
			this.BtZeroLDI7.UseVisualStyleBackColor = true;
			this.BtZeroLDI7.Click += new System.EventHandler(this.BtZeroLDI7_Click);
			// 
			// BtLDI11
			// 
			this.BtLDI11.Enabled = false;
			this.BtLDI11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI11.Location = new System.Drawing.Point(6, 224);
			this.BtLDI11.Name = "BtLDI11";
			this.BtLDI11.Size = new System.Drawing.Size(65, 21);
			this.BtLDI11.TabIndex = 0;
			this.BtLDI11.Text = "LDI11";
			this.BtLDI11.UseVisualStyleBackColor = true;
			// 
			// BtLDI3
			// 
			this.BtLDI3.Enabled = false;
			this.BtLDI3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI3.Location = new System.Drawing.Point(6, 56);
			this.BtLDI3.Name = "BtLDI3";
			this.BtLDI3.Size = new System.Drawing.Size(65, 21);
			this.BtLDI3.TabIndex = 0;
			this.BtLDI3.Text = "LDI3";
			this.BtLDI3.UseVisualStyleBackColor = true;
			// 
			// BtLDI10
			// 
			this.BtLDI10.Enabled = false;
			this.BtLDI10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI10.Location = new System.Drawing.Point(6, 203);
			this.BtLDI10.Name = "BtLDI10";
			this.BtLDI10.Size = new System.Drawing.Size(65, 21);
			this.BtLDI10.TabIndex = 0;
			this.BtLDI10.Text = "LDI10";
			this.BtLDI10.UseVisualStyleBackColor = true;
			// 
			// BtLDI2
			// 
			this.BtLDI2.Enabled = false;
			this.BtLDI2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI2.Location = new System.Drawing.Point(6, 35);
			this.BtLDI2.Name = "BtLDI2";
			this.BtLDI2.Size = new System.Drawing.Size(65, 21);
			this.BtLDI2.TabIndex = 0;
			this.BtLDI2.Text = "LDI2";
			this.BtLDI2.UseVisualStyleBackColor = true;
			// 
			// BtLDI9
			// 
			this.BtLDI9.Enabled = false;
			this.BtLDI9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI9.Location = new System.Drawing.Point(6, 182);
			this.BtLDI9.Name = "BtLDI9";
			this.BtLDI9.Size = new System.Drawing.Size(65, 21);
			this.BtLDI9.TabIndex = 0;
			this.BtLDI9.Text = "LDI9";
			this.BtLDI9.UseVisualStyleBackColor = true;
			// 
			// BtLDI1
			// 
			this.BtLDI1.Enabled = false;
			this.BtLDI1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtLDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtLDI1.Location = new System.Drawing.Point(6, 14);
			this.BtLDI1.Name = "BtLDI1";
			this.BtLDI1.Size = new System.Drawing.Size(65, 21);
			this.BtLDI1.TabIndex = 0;
			this.BtLDI1.Text = "LDI1";
			this.BtLDI1.UseVisualStyleBackColor = true;
			// 
			// BtZeroLDI14
			// 
			this.BtZeroLDI14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI14.Location = new System.Drawing.Point(91, 286);
			this.BtZeroLDI14.Name = "BtZeroLDI14";
			this.BtZeroLDI14.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI14.TabIndex = 43;
			this.BtZeroLDI14.Text = "Zero";
			this.BtZeroLDI14.UseVisualStyleBackColor = true;
			this.BtZeroLDI14.Click += new System.EventHandler(this.BtZeroLDI14_Click);
			// 
			// BtZeroLDI6
			// 
			this.BtZeroLDI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI6.Location = new System.Drawing.Point(91, 119);
			this.BtZeroLDI6.Name = "BtZeroLDI6";
			this.BtZeroLDI6.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI6.TabIndex = 35;
			this.BtZeroLDI6.Text = "Zero";
			this.BtZeroLDI6.UseVisualStyleBackColor = true;
			this.BtZeroLDI6.Click += new System.EventHandler(this.BtZeroLDI6_Click);
			// 
			// BtZeroLDI13
			// 
			this.BtZeroLDI13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI13.Location = new System.Drawing.Point(91, 265);
			this.BtZeroLDI13.Name = "BtZeroLDI13";
			this.BtZeroLDI13.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI13.TabIndex = 42;
			this.BtZeroLDI13.Text = "Zero";
			this.BtZeroLDI13.UseVisualStyleBackColor = true;
			this.BtZeroLDI13.Click += new System.EventHandler(this.BtZeroLDI13_Click);
			// 
			// BtZeroLDI5
			// 
			this.BtZeroLDI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI5.Location = new System.Drawing.Point(91, 98);
			this.BtZeroLDI5.Name = "BtZeroLDI5";
			this.BtZeroLDI5.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI5.TabIndex = 34;
			this.BtZeroLDI5.Text = "Zero";
			this.BtZeroLDI5.UseVisualStyleBackColor = true;
			this.BtZeroLDI5.Click += new System.EventHandler(this.BtZeroLDI5_Click);
			// 
			// BtZeroLDI12
			// 
			this.BtZeroLDI12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI12.Location = new System.Drawing.Point(91, 244);
			this.BtZeroLDI12.Name = "BtZeroLDI12";
			this.BtZeroLDI12.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI12.TabIndex = 41;
			this.BtZeroLDI12.Text = "Zero";
			this.BtZeroLDI12.UseVisualStyleBackColor = true;
			this.BtZeroLDI12.Click += new System.EventHandler(this.BtZeroLDI12_Click);
			// 
			// BtZeroLDI4
			// 
			this.BtZeroLDI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI4.Location = new System.Drawing.Point(91, 77);
			this.BtZeroLDI4.Name = "BtZeroLDI4";
			this.BtZeroLDI4.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI4.TabIndex = 33;
			this.BtZeroLDI4.Text = "Zero";
			this.BtZeroLDI4.UseVisualStyleBackColor = true;
			this.BtZeroLDI4.Click += new System.EventHandler(this.BtZeroLDI4_Click);
			// 
			// BtZeroLDI11
			// 
			this.BtZeroLDI11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI11.Location = new System.Drawing.Point(91, 223);
			this.BtZeroLDI11.Name = "BtZeroLDI11";
			this.BtZeroLDI11.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI11.TabIndex = 40;
			this.BtZeroLDI11.Text = "Zero";
			this.BtZeroLDI11.UseVisualStyleBackColor = true;
			this.BtZeroLDI11.Click += new System.EventHandler(this.BtZeroLDI11_Click);
			// 
			// BtZeroLDI3
			// 
			this.BtZeroLDI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI3.Location = new System.Drawing.Point(91, 56);
			this.BtZeroLDI3.Name = "BtZeroLDI3";
			this.BtZeroLDI3.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI3.TabIndex = 32;
			this.BtZeroLDI3.Text = "Zero";
			this.BtZeroLDI3.UseVisualStyleBackColor = true;
			this.BtZeroLDI3.Click += new System.EventHandler(this.BtZeroLDI3_Click);
			// 
			// BtZeroLDI10
			// 
			this.BtZeroLDI10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI10.Location = new System.Drawing.Point(91, 202);
			this.BtZeroLDI10.Name = "BtZeroLDI10";
			this.BtZeroLDI10.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI10.TabIndex = 39;
			this.BtZeroLDI10.Text = "Zero";
			this.BtZeroLDI10.UseVisualStyleBackColor = true;
			this.BtZeroLDI10.Click += new System.EventHandler(this.BtZeroLDI10_Click);
			// 
			// BtZeroLDI2
			// 
			this.BtZeroLDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI2.Location = new System.Drawing.Point(91, 35);
			this.BtZeroLDI2.Name = "BtZeroLDI2";
			this.BtZeroLDI2.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI2.TabIndex = 31;
			this.BtZeroLDI2.Text = "Zero";
			this.BtZeroLDI2.UseVisualStyleBackColor = true;
			this.BtZeroLDI2.Click += new System.EventHandler(this.BtZeroLDI2_Click);
			// 
			// BtZeroLDI9
			// 
			this.BtZeroLDI9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI9.Location = new System.Drawing.Point(91, 181);
			this.BtZeroLDI9.Name = "BtZeroLDI9";
			this.BtZeroLDI9.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI9.TabIndex = 38;
			this.BtZeroLDI9.Text = "Zero";
			this.BtZeroLDI9.UseVisualStyleBackColor = true;
			this.BtZeroLDI9.Click += new System.EventHandler(this.BtZeroLDI9_Click);
			// 
			// BtZeroLDI1
			// 
			this.BtZeroLDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtZeroLDI1.Location = new System.Drawing.Point(91, 14);
			this.BtZeroLDI1.Name = "BtZeroLDI1";
			this.BtZeroLDI1.Size = new System.Drawing.Size(50, 20);
			this.BtZeroLDI1.TabIndex = 30;
			this.BtZeroLDI1.Text = "Zero";
			this.BtZeroLDI1.UseVisualStyleBackColor = true;
			this.BtZeroLDI1.Click += new System.EventHandler(this.BtZeroLDI1_Click);
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label29.Location = new System.Drawing.Point(6, 311);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(36, 13);
			this.label29.TabIndex = 0;
			this.label29.Text = "DI 15:";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label21.Location = new System.Drawing.Point(6, 144);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(30, 13);
			this.label21.TabIndex = 0;
			this.label21.Text = "DI 7:";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label28.Location = new System.Drawing.Point(6, 227);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(36, 13);
			this.label28.TabIndex = 0;
			this.label28.Text = "DI 11:";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label16.Location = new System.Drawing.Point(6, 60);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(30, 13);
			this.label16.TabIndex = 0;
			this.label16.Text = "DI 3:";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label27.Location = new System.Drawing.Point(6, 332);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(36, 13);
			this.label27.TabIndex = 0;
			this.label27.Text = "DI 16:";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label19.Location = new System.Drawing.Point(6, 165);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(30, 13);
			this.label19.TabIndex = 0;
			this.label19.Text = "DI 8:";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label26.Location = new System.Drawing.Point(6, 248);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(36, 13);
			this.label26.TabIndex = 0;
			this.label26.Text = "DI 12:";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label17.Location = new System.Drawing.Point(6, 81);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(30, 13);
			this.label17.TabIndex = 0;
			this.label17.Text = "DI 4:";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label25.Location = new System.Drawing.Point(6, 290);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(36, 13);
			this.label25.TabIndex = 0;
			this.label25.Text = "DI 14:";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label18.Location = new System.Drawing.Point(6, 123);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(30, 13);
			this.label18.TabIndex = 0;
			this.label18.Text = "DI 6:";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label24.Location = new System.Drawing.Point(6, 206);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(36, 13);
			this.label24.TabIndex = 0;
			this.label24.Text = "DI 10:";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label15.Location = new System.Drawing.Point(6, 39);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(30, 13);
			this.label15.TabIndex = 0;
			this.label15.Text = "DI 2:";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label23.Location = new System.Drawing.Point(6, 269);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(36, 13);
			this.label23.TabIndex = 0;
			this.label23.Text = "DI 13:";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label14.Location = new System.Drawing.Point(6, 102);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(30, 13);
			this.label14.TabIndex = 0;
			this.label14.Text = "DI 5:";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label22.Location = new System.Drawing.Point(6, 185);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(30, 13);
			this.label22.TabIndex = 0;
			this.label22.Text = "DI 9:";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label20.Location = new System.Drawing.Point(6, 18);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(30, 13);
			this.label20.TabIndex = 0;
			this.label20.Text = "DI 1:";
			// 
			// CbLatchStateDI16
			// 
			this.CbLatchStateDI16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI16.FormattingEnabled = true;
			this.CbLatchStateDI16.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI16.Location = new System.Drawing.Point(73, 330);
			this.CbLatchStateDI16.Name = "CbLatchStateDI16";
			this.CbLatchStateDI16.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI16.TabIndex = 61;
			this.CbLatchStateDI16.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI16_SelectedIndexChanged);
			// 
			// CbLatchStateDI8
			// 
			this.CbLatchStateDI8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI8.FormattingEnabled = true;
			this.CbLatchStateDI8.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI8.Location = new System.Drawing.Point(73, 162);
			this.CbLatchStateDI8.Name = "CbLatchStateDI8";
			this.CbLatchStateDI8.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI8.TabIndex = 53;
			this.CbLatchStateDI8.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI8_SelectedIndexChanged);
			// 
			// CbLatchStateDI12
			// 
			this.CbLatchStateDI12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI12.FormattingEnabled = true;
			this.CbLatchStateDI12.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI12.Location = new System.Drawing.Point(73, 246);
			this.CbLatchStateDI12.Name = "CbLatchStateDI12";
			this.CbLatchStateDI12.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI12.TabIndex = 57;
			this.CbLatchStateDI12.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI12_SelectedIndexChanged);
			// 
			// CbLatchStateDI4
			// 
			this.CbLatchStateDI4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI4.FormattingEnabled = true;
			this.CbLatchStateDI4.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI4.Location = new System.Drawing.Point(73, 78);
			this.CbLatchStateDI4.Name = "CbLatchStateDI4";
			this.CbLatchStateDI4.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI4.TabIndex = 49;
			this.CbLatchStateDI4.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI4_SelectedIndexChanged);
			// 
			// CbLatchStateDI15
			// 
			this.CbLatchStateDI15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI15.FormattingEnabled = true;
			this.CbLatchStateDI15.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI15.Location = new System.Drawing.Point(73, 309);
			this.CbLatchStateDI15.Name = "CbLatchStateDI15";
			this.CbLatchStateDI15.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI15.TabIndex = 60;
			this.CbLatchStateDI15.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI15_SelectedIndexChanged);
			// 
			// CbLatchStateDI7
			// 
			this.CbLatchStateDI7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI7.FormattingEnabled = true;
			this.CbLatchStateDI7.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI7.Location = new System.Drawing.Point(73, 141);
			this.CbLatchStateDI7.Name = "CbLatchStateDI7";
			this.CbLatchStateDI7.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI7.TabIndex = 52;
			this.CbLatchStateDI7.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI7_SelectedIndexChanged);
			// 
			// CbLatchStateDI11
			// 
			this.CbLatchStateDI11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI11.FormattingEnabled = true;
			this.CbLatchStateDI11.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI11.Location = new System.Drawing.Point(73, 225);
			this.CbLatchStateDI11.Name = "CbLatchStateDI11";
			this.CbLatchStateDI11.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI11.TabIndex = 56;
			this.CbLatchStateDI11.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI11_SelectedIndexChanged);
			// 
			// CbLatchStateDI3
			// 
			this.CbLatchStateDI3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI3.FormattingEnabled = true;
			this.CbLatchStateDI3.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI3.Location = new System.Drawing.Point(73, 57);
			this.CbLatchStateDI3.Name = "CbLatchStateDI3";
			this.CbLatchStateDI3.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI3.TabIndex = 48;
			this.CbLatchStateDI3.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI3_SelectedIndexChanged);
			// 
			// CbLatchStateDI14
			// 
			this.CbLatchStateDI14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI14.FormattingEnabled = true;
			this.CbLatchStateDI14.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI14.Location = new System.Drawing.Point(73, 288);
			this.CbLatchStateDI14.Name = "CbLatchStateDI14";
			this.CbLatchStateDI14.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI14.TabIndex = 59;
			this.CbLatchStateDI14.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI14_SelectedIndexChanged);
			// 
			// CbLatchStateDI6
			// 
			this.CbLatchStateDI6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI6.FormattingEnabled = true;
			this.CbLatchStateDI6.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI6.Location = new System.Drawing.Point(73, 120);
			this.CbLatchStateDI6.Name = "CbLatchStateDI6";
			this.CbLatchStateDI6.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI6.TabIndex = 51;
			this.CbLatchStateDI6.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI6_SelectedIndexChanged);
			// 
			// CbLatchStateDI9
			// 
			this.CbLatchStateDI9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI9.FormattingEnabled = true;
			this.CbLatchStateDI9.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI9.Location = new System.Drawing.Point(73, 183);
			this.CbLatchStateDI9.Name = "CbLatchStateDI9";
			this.CbLatchStateDI9.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI9.TabIndex = 54;
			this.CbLatchStateDI9.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI9_SelectedIndexChanged);
			// 
			// CbLatchStateDI13
			// 
			this.CbLatchStateDI13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI13.FormattingEnabled = true;
			this.CbLatchStateDI13.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI13.Location = new System.Drawing.Point(73, 267);
			this.CbLatchStateDI13.Name = "CbLatchStateDI13";
			this.CbLatchStateDI13.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI13.TabIndex = 58;
			this.CbLatchStateDI13.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI13_SelectedIndexChanged);
			// 
			// CbLatchStateDI1
			// 
			this.CbLatchStateDI1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI1.FormattingEnabled = true;
			this.CbLatchStateDI1.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI1.Location = new System.Drawing.Point(73, 15);
			this.CbLatchStateDI1.Name = "CbLatchStateDI1";
			this.CbLatchStateDI1.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI1.TabIndex = 46;
			this.CbLatchStateDI1.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI1_SelectedIndexChanged);
			// 
			// CbLatchStateDI10
			// 
			this.CbLatchStateDI10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI10.FormattingEnabled = true;
			this.CbLatchStateDI10.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI10.Location = new System.Drawing.Point(73, 204);
			this.CbLatchStateDI10.Name = "CbLatchStateDI10";
			this.CbLatchStateDI10.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI10.TabIndex = 55;
			this.CbLatchStateDI10.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI10_SelectedIndexChanged);
			// 
			// CbLatchStateDI5
			// 
			this.CbLatchStateDI5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI5.FormattingEnabled = true;
			this.CbLatchStateDI5.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI5.Location = new System.Drawing.Point(73, 99);
			this.CbLatchStateDI5.Name = "CbLatchStateDI5";
			this.CbLatchStateDI5.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI5.TabIndex = 50;
			this.CbLatchStateDI5.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI5_SelectedIndexChanged);
			// 
			// CbLatchStateDI2
			// 
			this.CbLatchStateDI2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLatchStateDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.CbLatchStateDI2.FormattingEnabled = true;
			this.CbLatchStateDI2.Items.AddRange(new object[] {
									"Disabled",
									"Log(1)",
									"Log(0)"});
			this.CbLatchStateDI2.Location = new System.Drawing.Point(73, 36);
			this.CbLatchStateDI2.Name = "CbLatchStateDI2";
			this.CbLatchStateDI2.Size = new System.Drawing.Size(72, 21);
			this.CbLatchStateDI2.TabIndex = 47;
			this.CbLatchStateDI2.SelectedIndexChanged += new System.EventHandler(this.CbLatchStateDI2_SelectedIndexChanged);
			// 
			// BtDI16
			// 
			this.BtDI16.Enabled = false;
			this.BtDI16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI16.Location = new System.Drawing.Point(77, 329);
			this.BtDI16.Name = "BtDI16";
			this.BtDI16.Size = new System.Drawing.Size(65, 21);
			this.BtDI16.TabIndex = 0;
			this.BtDI16.Text = "DI16";
			this.BtDI16.UseVisualStyleBackColor = true;
			// 
			// BtDI8
			// 
			this.BtDI8.Enabled = false;
			this.BtDI8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI8.Location = new System.Drawing.Point(77, 161);
			this.BtDI8.Name = "BtDI8";
			this.BtDI8.Size = new System.Drawing.Size(65, 21);
			this.BtDI8.TabIndex = 0;
			this.BtDI8.Text = "DI8";
			this.BtDI8.UseVisualStyleBackColor = true;
			// 
			// BtDI15
			// 
			this.BtDI15.Enabled = false;
			this.BtDI15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI15.Location = new System.Drawing.Point(77, 308);
			this.BtDI15.Name = "BtDI15";
			this.BtDI15.Size = new System.Drawing.Size(65, 21);
			this.BtDI15.TabIndex = 0;
			this.BtDI15.Text = "DI15";
			this.BtDI15.UseVisualStyleBackColor = true;
			// 
			// BtDI7
			// 
			this.BtDI7.Enabled = false;
			this.BtDI7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI7.Location = new System.Drawing.Point(77, 140);
			this.BtDI7.Name = "BtDI7";
			this.BtDI7.Size = new System.Drawing.Size(65, 21);
			this.BtDI7.TabIndex = 0;
			this.BtDI7.Text = "DI7";
			this.BtDI7.UseVisualStyleBackColor = true;
			// 
			// BtDI14
			// 
			this.BtDI14.Enabled = false;
			this.BtDI14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI14.Location = new System.Drawing.Point(77, 287);
			this.BtDI14.Name = "BtDI14";
			this.BtDI14.Size = new System.Drawing.Size(65, 21);
			this.BtDI14.TabIndex = 0;
			this.BtDI14.Text = "DI14";
			this.BtDI14.UseVisualStyleBackColor = true;
			// 
			// BtDI6
			// 
			this.BtDI6.Enabled = false;
			this.BtDI6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI6.Location = new System.Drawing.Point(77, 119);
			this.BtDI6.Name = "BtDI6";
			this.BtDI6.Size = new System.Drawing.Size(65, 21);
			this.BtDI6.TabIndex = 0;
			this.BtDI6.Text = "DI6";
			this.BtDI6.UseVisualStyleBackColor = true;
			// 
			// BtDI13
			// 
			this.BtDI13.Enabled = false;
			this.BtDI13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI13.Location = new System.Drawing.Point(77, 266);
			this.BtDI13.Name = "BtDI13";
			this.BtDI13.Size = new System.Drawing.Size(65, 21);
			this.BtDI13.TabIndex = 0;
			this.BtDI13.Text = "DI13";
			this.BtDI13.UseVisualStyleBackColor = true;
			// 
			// BtDI5
			// 
			this.BtDI5.Enabled = false;
			this.BtDI5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI5.Location = new System.Drawing.Point(77, 98);
			this.BtDI5.Name = "BtDI5";
			this.BtDI5.Size = new System.Drawing.Size(65, 21);
			this.BtDI5.TabIndex = 0;
			this.BtDI5.Text = "DI5";
			this.BtDI5.UseVisualStyleBackColor = true;
			// 
			// BtDI12
			// 
			this.BtDI12.Enabled = false;
			this.BtDI12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI12.Location = new System.Drawing.Point(77, 245);
			this.BtDI12.Name = "BtDI12";
			this.BtDI12.Size = new System.Drawing.Size(65, 21);
			this.BtDI12.TabIndex = 0;
			this.BtDI12.Text = "DI12";
			this.BtDI12.UseVisualStyleBackColor = true;
			// 
			// BtDI4
			// 
			this.BtDI4.Enabled = false;
			this.BtDI4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI4.Location = new System.Drawing.Point(77, 77);
			this.BtDI4.Name = "BtDI4";
			this.BtDI4.Size = new System.Drawing.Size(65, 21);
			this.BtDI4.TabIndex = 0;
			this.BtDI4.Text = "DI4";
			this.BtDI4.UseVisualStyleBackColor = true;
			// 
			// BtDI11
			// 
			this.BtDI11.Enabled = false;
			this.BtDI11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI11.Location = new System.Drawing.Point(77, 224);
			this.BtDI11.Name = "BtDI11";
			this.BtDI11.Size = new System.Drawing.Size(65, 21);
			this.BtDI11.TabIndex = 0;
			this.BtDI11.Text = "DI11";
			this.BtDI11.UseVisualStyleBackColor = true;
			// 
			// BtDI3
			// 
			this.BtDI3.Enabled = false;
			this.BtDI3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI3.Location = new System.Drawing.Point(77, 56);
			this.BtDI3.Name = "BtDI3";
			this.BtDI3.Size = new System.Drawing.Size(65, 21);
			this.BtDI3.TabIndex = 0;
			this.BtDI3.Text = "DI3";
			this.BtDI3.UseVisualStyleBackColor = true;
			// 
			// BtDI10
			// 
			this.BtDI10.Enabled = false;
			this.BtDI10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI10.Location = new System.Drawing.Point(77, 203);
			this.BtDI10.Name = "BtDI10";
			this.BtDI10.Size = new System.Drawing.Size(65, 21);
			this.BtDI10.TabIndex = 0;
			this.BtDI10.Text = "DI10";
			this.BtDI10.UseVisualStyleBackColor = true;
			// 
			// BtDI2
			// 
			this.BtDI2.Enabled = false;
			this.BtDI2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI2.Location = new System.Drawing.Point(77, 35);
			this.BtDI2.Name = "BtDI2";
			this.BtDI2.Size = new System.Drawing.Size(65, 21);
			this.BtDI2.TabIndex = 0;
			this.BtDI2.Text = "DI2";
			this.BtDI2.UseVisualStyleBackColor = true;
			// 
			// BtDI9
			// 
			this.BtDI9.Enabled = false;
			this.BtDI9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI9.Location = new System.Drawing.Point(77, 182);
			this.BtDI9.Name = "BtDI9";
			this.BtDI9.Size = new System.Drawing.Size(65, 21);
			this.BtDI9.TabIndex = 0;
			this.BtDI9.Text = "DI9";
			this.BtDI9.UseVisualStyleBackColor = true;
			// 
			// BtDI1
			// 
			this.BtDI1.Enabled = false;
			this.BtDI1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BtDI1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.BtDI1.Location = new System.Drawing.Point(77, 14);
			this.BtDI1.Name = "BtDI1";
			this.BtDI1.Size = new System.Drawing.Size(65, 21);
			this.BtDI1.TabIndex = 0;
			this.BtDI1.Text = "DI1";
			this.BtDI1.UseVisualStyleBackColor = true;
			// 
			// ReadingTimer
			// 
			this.ReadingTimer.Tick += new System.EventHandler(this.ReadingTimer_Tick);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label20);
			this.groupBox5.Controls.Add(this.CbLatchStateDI2);
			this.groupBox5.Controls.Add(this.CbLatchStateDI5);
			this.groupBox5.Controls.Add(this.CbLatchStateDI10);
			this.groupBox5.Controls.Add(this.CbLatchStateDI1);
			this.groupBox5.Controls.Add(this.CbLatchStateDI13);
			this.groupBox5.Controls.Add(this.CbLatchStateDI9);
			this.groupBox5.Controls.Add(this.CbLatchStateDI6);
			this.groupBox5.Controls.Add(this.CbLatchStateDI14);
			this.groupBox5.Controls.Add(this.CbLatchStateDI3);
			this.groupBox5.Controls.Add(this.CbLatchStateDI11);
			this.groupBox5.Controls.Add(this.CbLatchStateDI7);
			this.groupBox5.Controls.Add(this.CbLatchStateDI15);
			this.groupBox5.Controls.Add(this.CbLatchStateDI4);
			this.groupBox5.Controls.Add(this.CbLatchStateDI12);
			this.groupBox5.Controls.Add(this.CbLatchStateDI8);
			this.groupBox5.Controls.Add(this.CbLatchStateDI16);
			this.groupBox5.Controls.Add(this.label22);
			this.groupBox5.Controls.Add(this.label14);
			this.groupBox5.Controls.Add(this.label23);
			this.groupBox5.Controls.Add(this.label15);
			this.groupBox5.Controls.Add(this.label24);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.Controls.Add(this.label25);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Controls.Add(this.label26);
			this.groupBox5.Controls.Add(this.label19);
			this.groupBox5.Controls.Add(this.label27);
			this.groupBox5.Controls.Add(this.label16);
			this.groupBox5.Controls.Add(this.label28);
			this.groupBox5.Controls.Add(this.label21);
			this.groupBox5.Controls.Add(this.label29);
			this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox5.Location = new System.Drawing.Point(469, 27);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(150, 390);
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
			this.menuStrip1.Size = new System.Drawing.Size(622, 24);
			this.menuStrip1.TabIndex = 142;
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
			this.statusStrip1.Location = new System.Drawing.Point(0, 541);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(622, 25);
			this.statusStrip1.SizingGrip = false;
			this.statusStrip1.TabIndex = 143;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusSTATUS
			// 
			this.toolStripStatusSTATUS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.toolStripStatusSTATUS.Name = "toolStripStatusSTATUS";
			this.toolStripStatusSTATUS.Size = new System.Drawing.Size(38, 20);
			this.toolStripStatusSTATUS.Text = "Status";
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Maximum = 8;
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
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.PbMinSize);
			this.groupBox6.Controls.Add(this.PbMaxSize);
			this.groupBox6.Controls.Add(this.label36);
			this.groupBox6.Controls.Add(this.BtDI1);
			this.groupBox6.Controls.Add(this.BtDI16);
			this.groupBox6.Controls.Add(this.BtDI9);
			this.groupBox6.Controls.Add(this.BtDI8);
			this.groupBox6.Controls.Add(this.BtDI2);
			this.groupBox6.Controls.Add(this.BtDI15);
			this.groupBox6.Controls.Add(this.BtDI10);
			this.groupBox6.Controls.Add(this.BtDI7);
			this.groupBox6.Controls.Add(this.BtDI3);
			this.groupBox6.Controls.Add(this.BtDI14);
			this.groupBox6.Controls.Add(this.BtDI11);
			this.groupBox6.Controls.Add(this.BtDI6);
			this.groupBox6.Controls.Add(this.BtDI4);
			this.groupBox6.Controls.Add(this.BtDI13);
			this.groupBox6.Controls.Add(this.BtDI12);
			this.groupBox6.Controls.Add(this.BtDI5);
			this.groupBox6.Controls.Add(this.label35);
			this.groupBox6.Controls.Add(this.label1);
			this.groupBox6.Controls.Add(this.label34);
			this.groupBox6.Controls.Add(this.label3);
			this.groupBox6.Controls.Add(this.label33);
			this.groupBox6.Controls.Add(this.label4);
			this.groupBox6.Controls.Add(this.label32);
			this.groupBox6.Controls.Add(this.label6);
			this.groupBox6.Controls.Add(this.label31);
			this.groupBox6.Controls.Add(this.label7);
			this.groupBox6.Controls.Add(this.label30);
			this.groupBox6.Controls.Add(this.label10);
			this.groupBox6.Controls.Add(this.label13);
			this.groupBox6.Controls.Add(this.label11);
			this.groupBox6.Controls.Add(this.label12);
			this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox6.Location = new System.Drawing.Point(159, 27);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(148, 390);
			this.groupBox6.TabIndex = 144;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Digital inputs";
			// 
			// PbMinSize
			// 
			this.PbMinSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMinSize.Image")));
			this.PbMinSize.Location = new System.Drawing.Point(124, 366);
			this.PbMinSize.Name = "PbMinSize";
			this.PbMinSize.Size = new System.Drawing.Size(21, 21);
			this.PbMinSize.TabIndex = 58;
			this.PbMinSize.TabStop = false;
			this.PbMinSize.Click += new System.EventHandler(this.PbMinSize_Click);
			// 
			// PbMaxSize
			// 
			this.PbMaxSize.Image = ((System.Drawing.Image)(resources.GetObject("PbMaxSize.Image")));
			this.PbMaxSize.Location = new System.Drawing.Point(124, 366);
			this.PbMaxSize.Name = "PbMaxSize";
			this.PbMaxSize.Size = new System.Drawing.Size(21, 21);
			this.PbMaxSize.TabIndex = 57;
			this.PbMaxSize.TabStop = false;
			this.PbMaxSize.Click += new System.EventHandler(this.PbMaxSize_Click);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label36.Location = new System.Drawing.Point(6, 18);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(30, 13);
			this.label36.TabIndex = 0;
			this.label36.Text = "DI 1:";
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label35.Location = new System.Drawing.Point(6, 185);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(30, 13);
			this.label35.TabIndex = 0;
			this.label35.Text = "DI 9:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.Location = new System.Drawing.Point(6, 313);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(36, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "DI 15:";
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label34.Location = new System.Drawing.Point(6, 102);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(30, 13);
			this.label34.TabIndex = 0;
			this.label34.Text = "DI 5:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label3.Location = new System.Drawing.Point(6, 144);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(30, 13);
			this.label3.TabIndex = 0;
			this.label3.Text = "DI 7:";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label33.Location = new System.Drawing.Point(6, 271);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(36, 13);
			this.label33.TabIndex = 0;
			this.label33.Text = "DI 13:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label4.Location = new System.Drawing.Point(6, 229);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(36, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "DI 11:";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label32.Location = new System.Drawing.Point(6, 39);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(30, 13);
			this.label32.TabIndex = 0;
			this.label32.Text = "DI 2:";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label6.Location = new System.Drawing.Point(6, 60);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(30, 13);
			this.label6.TabIndex = 0;
			this.label6.Text = "DI 3:";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label31.Location = new System.Drawing.Point(6, 206);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(36, 13);
			this.label31.TabIndex = 0;
			this.label31.Text = "DI 10:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label7.Location = new System.Drawing.Point(6, 334);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(36, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "DI 16:";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label30.Location = new System.Drawing.Point(6, 123);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(30, 13);
			this.label30.TabIndex = 0;
			this.label30.Text = "DI 6:";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label10.Location = new System.Drawing.Point(6, 165);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(30, 13);
			this.label10.TabIndex = 0;
			this.label10.Text = "DI 8:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label13.Location = new System.Drawing.Point(6, 292);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(36, 13);
			this.label13.TabIndex = 0;
			this.label13.Text = "DI 14:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label11.Location = new System.Drawing.Point(6, 250);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(36, 13);
			this.label11.TabIndex = 0;
			this.label11.Text = "DI 12:";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label12.Location = new System.Drawing.Point(6, 81);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(30, 13);
			this.label12.TabIndex = 0;
			this.label12.Text = "DI 4:";
			// 
			// Form420
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(622, 566);
			this.Controls.Add(this.groupBox6);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.GbInitialization);
			this.Controls.Add(this.groupBox3);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size(320, 470);
			this.Name = "Form420";
			this.Text = "Form420";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form420_FormClosed);
			this.Load += new System.EventHandler(this.Form420_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form420_KeyDown);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.GbInitialization.ResumeLayout(false);
			this.GbInitialization.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PbMinSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PbMaxSize)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
		
		//Trida registru
		private class Register
		{
			/// <summary>
			/// Looks up one register of a station in the per-channel block list FormMain.Blocks. In
			/// each long[,] block, row 0 holds station, first register, register count and error
			/// flag. Row 1 holds the values, and row 2 holds a second value per register, which is
			/// turned into text.
			/// </summary>
			private int channel;
			private int adress;
			private int register;
			
			private long longvalue;
			private string stringvalue;
			private int errorvalue;
	
			//Registeru cteni
			public Register(int channel, int adress, int register)
			{
				// If no block matches, the fields keep their defaults: value 0, text null and
				// error 0.
				this.adress = adress;
				this.register = register;
				this.channel = channel;
				
				// Starat se o aktualni zaslane bloky a prijme aktualni hodnotu
				foreach(long[,] x in FormMain.Blocks[this.channel])
				{
					// Blocks for other stations on the channel are skipped; only x[0,0] identifies
					// the station.
					if (x[0,0] == Convert.ToInt64(adress))
					{
						// The block covers first to first + length - 1. The first matching block wins.
						if ((x[0,1] <= register) & (register < (x[0,2] + x[0,1])))
						{
							// Example: a block starting at register 2 with 10 registers answers
							// register 5 from column 3.
							longvalue = x[1,(register - x[0,1])];
							stringvalue = Convert.ToString(x[2,(register - x[0,1])]);
							errorvalue = Convert.ToInt32(x[0,3]);
							return;
						}
					}
				}
			}

			//Registeru cteni
			public void Update(int channel, int adress, int register)
			{
				// Unlike the constructor, Update leaves this.channel unchanged and searches the
				// channel passed in. When nothing matches, every value from the earlier lookup
				// stays.
				this.adress = adress;
				this.register = register;
				
				// Starat se o aktualni zaslane bloky a prijme aktualni hodnotu
				foreach(long[,] x in FormMain.Blocks[channel])
				{
					if (x[0,0] == Convert.ToInt64(adress))
					{
						if ((x[0,1] <= register) & (register < (x[0,2] + x[0,1])))
						{
							longvalue = x[1,(register - x[0,1])];
							stringvalue = Convert.ToString(x[2,(register - x[0,1])]);
							errorvalue = Convert.ToInt32(x[0,3]);				
							return;
						}
					}
				}
			}
			
			public long LongValue
			{
				get 
				{
					return longvalue;
				}
			}
	
			/// <summary>
			/// Text form of the row 2 cell for the register, as found by the last successful
			/// lookup.
			/// </summary>
			public string StringValue
			{
				get 
				{
					return stringvalue;
				}
			}
			
			/// <summary>
			/// The error cell of the block. ReadingTimer_Tick shows Disconnected only when it
			/// equals 1.
			/// </summary>
			public int ErrorValue
			{
				get 
				{
					return errorvalue;
				}
			}

		}
		
		//Trida slouzi k odesilani vysledku z okna do hlavniho okna
		private class Popis
		{
			/// <summary>
			/// Reads and changes entries of FormMain.FormResume, matched by channel and station as
			/// text in cells [0,0] and [0,1]. The fields only record the arguments of the last
			/// call.
			/// </summary>
			private int channel;
			private int adress;
			private string statusvalue;
			private int statusindex;
			
			//Konstruktor
			public Popis ()
			{

			}
		
			//Update altualni popisu
			public void Update(int channel, int adress, string statusvalue, int statusindex)
			{
				// Entries for other stations are skipped. When no entry matches, nothing is
				// written.
				this.statusvalue = statusvalue;
				this.adress = adress;
				this.statusindex = statusindex;
				this.channel = channel;
				
				// Starat se o aktualni zaslane bloky a prijme aktualni hodnotu
				foreach(string[,] format in FormMain.FormResume)
				{
					//Pokud jsme narazili na rocnik pak index
					if (format[0,0] == channel.ToString())
					{
						if (format[0,1] == adress.ToString())
						{
							// statusindex must be within 0 to 15, the width of the summary entry.
							format[2,statusindex] = statusvalue;
							return;
						}
					}
				}
			}
		
			//Zahozeni z popisu
			public void Remove(int channel, int adress)
			{
				// Only the first matching entry is removed, so a station added twice on one
				// channel leaves one entry behind.
				this.adress = adress;
				this.channel = channel;
				
				// Starat se o aktualni zaslane bloky a prijme aktualni hodnotu
				foreach(string[,] format in FormMain.FormResume)
				{
					//Pokud jsme narazili na rocnik pak index
					if (format[0,0] == channel.ToString())
					{
						if (format[0,1] == adress.ToString())
						{
							// Returns right after removing, so the collection is not enumerated
							// further after it changes.
							FormMain.FormResume.Remove(format);
							return;
						}
					}
				}
			}
		
			/// <summary>
			/// Returns the status text of the last Update call on this instance, not a value read
			/// from the summary.
			/// </summary>
			public string StringValue
			{
				get 
				{
					return statusvalue;
				}
			}
		}
	}
}
