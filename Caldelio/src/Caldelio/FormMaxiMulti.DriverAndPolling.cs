/*
 * Drives an MXIO module over a Modbus driver built on the channel chosen in FormTransferChannel,
 * and shows its settings, analog values and 32 digital outputs. Direct reads and writes go through
 * CreateAndRegisterVariables100, which builds and registers a fresh variable block before each
 * UpdateItem or WriteItem, so mDriver must exist before any of them runs. ReadingTimer_Tick does
 * not query the device: it reads cached register blocks from FormMain.Blocks through Register and
 * writes output states into this module's FormMain.FormResume row through Popis. That row is added
 * on load and removed on close. The fields longvalue and attributes are shared scratch space,
 * overwritten by every read.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using Galsavel;

namespace Caldelio
{
	public partial class FormMaxiMulti : System.Windows.Forms.Form
	{
		private FormTransferChannel frmTransfer;
		private ModbusUpdateDriver mDriver;
		private Int64CommunicationVariable mStatus;
		private Int64CommunicationVariable[] m100Variables;
		private UpdaterItem mStatusItem;
		private RuntimeValueAttributes attributes;

		/// <summary>
		/// Index into FormMain.COMCHANNEL and the channel arrays of FormTransferChannel; the
		/// constructor fixes it.
		/// </summary>
		private int channel;
		/// <summary>
		/// Modbus station number used for every read and write; Convert.ToByte throws unless it
		/// fits 0 to 255.
		/// </summary>
		private int realadresamoduluMXIO;
		/// <summary>
		/// Cleared while readsettings fills the controls and again on close; set true only once
		/// readsettings has finished.
		/// </summary>
		private bool allowwrite;
		private string lastvalue;
		/// <summary>
		/// Scratch value shared by the register helpers; readiniceprom leaves register 2 here for
		/// its caller.
		/// </summary>
		private long longvalue;
		// The culture's decimal separator, which SetAO puts in place of '.' and ','.
		private string sign = String.Format("{0:F1}", 1).Substring(1, 1);

		// Range code of each analog input as written to register 6: 1 Pt1000, 3 0-1600Ohm,
		// 5 0-5000Ohm.
		private int RangeAI1;
		private int RangeAI2;
		private int RangeAI3;
		private int RangeAI4;

		public FormMaxiMulti(FormTransferChannel frmTransfer)
		{
			// channel must be set before CreateAndOpenChannelAndDriver, which uses it to choose
			// the channel object.
			channel = FormTransferChannel.kanal;
			this.frmTransfer = frmTransfer;
			InitializeComponent();
			CreateAndOpenChannelAndDriver();
		}

		private void CreateAndOpenChannelAndDriver()
		{
			// COMCHANNEL[channel, 0] must be one of the three kinds tested; the timeout line after
			// the tests dereferences mDriver without a null check.
			if (FormMain.COMCHANNEL[channel, 0] == "Serial")
			{
				mDriver = new ModbusUpdateDriver();
				mDriver.AssociatedChannel = FormTransferChannel.mSerialChannel[channel];
				mDriver.InitDriver(null);
			}
			if (FormMain.COMCHANNEL[channel, 0] == "TCP Gate")
			{
				mDriver = new ModbusUpdateDriver();
				mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
				mDriver.InitDriver(null);
			}
			// "TCP Gate" and "TCP" both take mTCPChannel; every kind then gets the shared timeout,
			// in milliseconds, as its maximum telegram duration.
			if (FormMain.COMCHANNEL[channel, 0] == "TCP")
			{
				mDriver = new ModbusUpdateDriver();
				mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[channel];
				mDriver.InitDriver(null);
			}
			((ModbusDriverParameters)mDriver.DriverParameters).MaxTelegramDuration = TimeSpan.FromMilliseconds(FormTransferChannel.timeout);
		}

		/// <summary>
		/// m100Variables[i] becomes register startadress + i; one UpdateItem on mStatusItem reads
		/// the whole block, and a write of mStatusItem goes to startadress.
		/// </summary>
		private void CreateAndRegisterVariables100(int startadress, int length)
		{
			// Each call replaces the array, so variables from an earlier call are not refreshed by
			// later updates.
			m100Variables = new Int64CommunicationVariable[length];
			UpdaterItemsList items = new UpdaterItemsList();

			for (int i = 0; i < length; i++)
			{
				if (i == 0)
				{
					// mStatus exists only for index 0 and shares its address object with
					// m100Variables[0], so reads through either see register startadress.
					mStatus = new Int64CommunicationVariable("MXIO", "", ValueAccess.ReadWrite, 0, Guid.Empty);
				}
				m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadWrite, 0, Guid.Empty);

				ModbusHWAddress hwAddress = new ModbusHWAddress();
				hwAddress.StationNumber = Convert.ToByte(realadresamoduluMXIO);
				hwAddress.AnalogType = AnalogType.HoldingRegister;
				hwAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
				// Each variable reads from its own register to the block's end: start 0, length 4
				// gives i 0 reading four registers from 0 and i 3 reading one register at 3.
				hwAddress.ReadStartingAddress = startadress + i;
				hwAddress.ReadQuantityInputs = length - i;
				// All writes begin at startadress, so WriteItem on mStatusItem always writes
				// register startadress.
				hwAddress.WriteStartingAddress = startadress;
				hwAddress.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;

				if (i == 0)
				{
					mStatus.CommunicationParameters = hwAddress;
					mStatusItem = new UpdaterItem(mStatus);
					items.Add(mStatusItem);
				}
				m100Variables[i].CommunicationParameters = hwAddress;
				items.Add(new UpdaterItem(m100Variables[i]));
			}
			mDriver.RegisterData(items);
		}

		/// <summary>
		/// Read-modify-write of one holding register: the bits in mask are cleared and setvalue is
		/// ORed in. Nothing is written when the read failed.
		/// </summary>
		private void SetMaskValue(long mask, ushort setvalue, int adress)
		{
			CreateAndRegisterVariables100(adress, 1);
			mDriver.UpdateItem(mStatusItem);
			// The value comes from mStatus, whose address is register adress because the block has
			// length 1.
			longvalue = mStatus.GetInt64(ValueSelection.ItemRuntimeValue, out attributes, ValueTransformation.MultiplyThenAdd);
			if ((attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad)
			{
				string messageBoxText = "Set error!";
				string caption = "Set error!";
				MessageBoxButtons button = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(messageBoxText, caption, button);
			}
			else
			{
				// Example: register 0x0123, mask 0x10, setvalue 0x10 gives 0x0123 and then 0x0133.
				// setvalue is not masked, so any of its bits outside mask are also set.
				longvalue &= ~mask;
				longvalue |= setvalue;
				mStatus.SetInt64Value(ValueSelection.UserDefined, longvalue, attributes, ValueTransformation.MultiplyThenAdd);
				mDriver.WriteItem(mStatusItem);
			}
		}

		/// <summary>
		/// Toggles the bits in mask of the given register (23 for DO1..DO16, 24 for DO17..DO32).
		/// </summary>
		private void SetRelayValue(int register, long mask)
		{
			// The lock on this keeps the read and the write of one toggle from interleaving with
			// another caller doing the same.
			Monitor.Enter(this);
			CreateAndRegisterVariables100(register, 1);
			mDriver.UpdateItem(mStatusItem);
			longvalue = mStatus.GetInt64(ValueSelection.ItemRuntimeValue, out attributes, ValueTransformation.MultiplyThenAdd);
			if ((attributes.Quality & ValueQuality.Bad) == ValueQuality.Bad)
			{
				string messageBoxText = "Set error!";
				string caption = "Set error!";
				MessageBoxButtons button = MessageBoxButtons.OK;
				DialogResult result = MessageBox.Show(messageBoxText, caption, button);
			}
			else
			{
				// XOR flips only the masked bits: 0x0005 with mask 0x0004 becomes 0x0001, turning
				// DO3 off and leaving DO1 on.
				longvalue ^= mask;
				mStatus.SetInt64Value(ValueSelection.UserDefined, longvalue, attributes, ValueTransformation.MultiplyThenAdd);
				mDriver.WriteItem(mStatusItem);
			}
			Monitor.Exit(this);
		}

		/// <summary>
		/// Registers 0 to 3: type, firmware, INIT flag (register 2 bit 8), address (low byte of
		/// register 3) and baud code (high byte, 10 to 17 for 1200 to 115200); then the latch
		/// levels. The initialization group is shown at heslo 1 only.
		/// </summary>
		private void readsettings()
		{
			allowwrite = false;

			// One update reads registers 0 to 3 together.
			CreateAndRegisterVariables100(0, 4);
			mDriver.UpdateItem(mStatusItem);
			// attributes is overwritten by each read, so after the four reads it holds only the
			// quality of register 3.
			long type = m100Variables[0].GetInt64(ValueSelection.ItemRuntimeValue, out attributes, ValueTransformation.MultiplyThenAdd);
			long firmware = m100Variables[1].GetInt64(ValueSelection.ItemRuntimeValue, out attributes, ValueTransformation.MultiplyThenAdd);
			long status = m100Variables[2].GetInt64(ValueSelection.ItemRuntimeValue, out attributes, ValueTransformation.MultiplyThenAdd);
			long address = m100Variables[3].GetInt64(ValueSelection.ItemRuntimeValue, out attributes, ValueTransformation.MultiplyThenAdd);

			LbModul.Text = "MXIO";
			TbModulHexa.Text = Convert.ToString(type) + " (" + String.Format("{0:X}", type) + ")";
			// Any type code other than 0x0103 is shown on red.
			TbModulHexa.BackColor = (type == 0x0103) ? SystemColors.Control : Color.Red;
			TbFirmwareHex.Text = Convert.ToString(firmware) + " (" + String.Format("{0:X}", firmware) + ")";

			int readadresamoduluMXIO = Convert.ToInt32(address & 0xFF);
			if ((status & 0x100) > 0)
			{
				TbAddress.Text = Convert.ToString(readadresamoduluMXIO) + " (INIT)";
				TbAddress.BackColor = Color.Yellow;
			}
			else
			{
				TbAddress.Text = Convert.ToString(readadresamoduluMXIO);
				// Red marks a device address that differs from the address this form was opened
				// for.
				TbAddress.BackColor = (readadresamoduluMXIO != realadresamoduluMXIO) ? Color.Red : SystemColors.Control;
			}
			this.Text = "MXIO (" + Convert.ToString(realadresamoduluMXIO) + ")";

			string[] baudrates = { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
			// Example: register 3 = 0x0D05 gives address 5 and baud code 13, which selects
			// baudrates[3], "9600".
			long br = (address & 0xFF00) >> 8;
			if ((br >= 10) && (br <= 17))
			{
				TbBaudrate.Text = baudrates[br - 10];
				TbBaudrate.BackColor = SystemColors.Control;
			}
			else
			{
				// An out-of-range code keeps the previous text and only turns the box red.
				TbBaudrate.BackColor = Color.Red;
			}

			GbInitialization.Visible = (FormMain.heslo == 1);
			ReadLatchDIset();
			// Set last, so it stays false for the whole time the controls above are being filled.
			allowwrite = true;
		}

		/// <summary>
		/// Registers 25 to 32 hold AO1..AO8, 4095 for 10 V.
		/// </summary>
		private void ReadAO()
		{
			ComboBox[] outputs = { CbAO1, CbAO2, CbAO3, CbAO4, CbAO5, CbAO6, CbAO7, CbAO8 };
			CreateAndRegisterVariables100(25, 8);
			mDriver.UpdateItem(mStatusItem);
			for (int i = 0; i < 8; i++)
			{
				long raw = m100Variables[i].GetInt64(ValueSelection.ItemRuntimeValue, out attributes, ValueTransformation.MultiplyThenAdd);
				// The factor is 10 / 4095. Raw 2048 gives 5.0012, which is shown as "5.00".
				outputs[i].Text = String.Format("{0:F2}", raw * 0.002442002442002442);
			}
		}

		/// <summary>
		/// Register 6 holds one range code per analog input, AI1 in the low nibble.
		/// </summary>
		private void ReadAIRange()
		{
			ComboBox[] ranges = { CbAIRange1, CbAIRange2, CbAIRange3, CbAIRange4 };
			Label[] units = { LbAIUnit1, LbAIUnit2, LbAIUnit3, LbAIUnit4 };
			int[] codes = new int[4];
			CreateAndRegisterVariables100(6, 1);
			mDriver.UpdateItem(mStatusItem);
			long range = m100Variables[0].GetInt64(ValueSelection.ItemRuntimeValue, out attributes, ValueTransformation.MultiplyThenAdd);
			for (int i = 0; i < 4; i++)
			{
				// Example: register 6 = 0x0531 gives AI1 1 (Pt1000), AI2 3, AI3 5 and AI4 0.
				codes[i] = (int)((range >> (4 * i)) & 0xF);
				// A code other than 1, 3 or 5 leaves the combo and unit text as they were, but the
				// code is still stored in the RangeAI field.
				if (codes[i] == 1)
				{
					ranges[i].Text = "Pt1000/3850";
					units[i].Text = "°C";
				}
				else if (codes[i] == 3)
				{
					ranges[i].Text = "0-1600Ohm";
					units[i].Text = "Ohm";
				}
				else if (codes[i] == 5)
				{
					ranges[i].Text = "0-5000Ohm";
					units[i].Text = "Ohm";
				}
			}
			RangeAI1 = codes[0];
			RangeAI2 = codes[1];
			RangeAI3 = codes[2];
			RangeAI4 = codes[3];
		}

		/// <summary>
		/// Register 2 bit 4 starts the EEPROM initialization.
		/// </summary>
		private void iniceprom()
		{
			// Mask and value are both 0x10, so only bit 4 is set and the other bits of register 2
			// are written back unchanged.
			SetMaskValue(0x10, 0x10, 2);
		}

		/// <summary>
		/// Leaves register 2 in longvalue; bit 10 reports a finished initialization.
		/// </summary>
		private void readiniceprom()
		{
			CreateAndRegisterVariables100(2, 1);
			mDriver.UpdateItem(mStatusItem);
			// The quality in attributes is not tested here.
			longvalue = m100Variables[0].GetInt64(ValueSelection.ItemRuntimeValue, out attributes, ValueTransformation.MultiplyThenAdd);
		}

		private void FormMaxiMulti_Load(object sender, EventArgs e)
		{
			// The address must be known before readsettings, because the station number of every
			// request comes from it.
			realadresamoduluMXIO = FormTransferChannel.adress;
			readsettings();
			tabControl1_SelectedIndexChanged(sender, e);
			tabControl2_SelectedIndexChanged(sender, e);
			// The summary row must exist before the first tick, since the Popis.Update calls only
			// find rows that are already present.
			createresumedata();
			ReadingTimer.Enabled = true;
		}

		private void FormMaxiMulti_FormClosed(object sender, FormClosedEventArgs e)
		{
			allowwrite = false;
			// The timer stops before the summary row is removed, so no tick writes output states
			// after the row is gone.
			ReadingTimer.Enabled = false;
			frmTransfer.BlockRemove(realadresamoduluMXIO);
			Popis popis = new Popis();
			popis.Remove(channel, realadresamoduluMXIO);
		}

		private void FormMaxiMulti_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				// F5 repeats the reads done on load, without adding another summary row.
				readsettings();
				tabControl1_SelectedIndexChanged(sender, e);
				tabControl2_SelectedIndexChanged(sender, e);
			}
		}

		/// <summary>
		/// Register 3 (block 3) gives the connection and INIT state; registers 23 and 24 (blocks
		/// 24 and 25) the states of DO1..DO16 and DO17..DO32, published as summary slots 0..31.
		/// </summary>
		private void ReadingTimer_Tick(object sender, EventArgs e)
		{
			// Reads the cached status register; ErrorValue 1 is the block's error flag.
			Register HR = new Register(channel, realadresamoduluMXIO, 3);
			Popis popis = new Popis();
			// When no block matches, Register keeps zero values, so the status shows
			// "Connected..." and every output reads off.
			if (HR.ErrorValue == 1)
			{
				toolStripStatusSTATUS.Text = "Disconnected!";
			}
			else
			{
				toolStripStatusSTATUS.Text = "Connected...";
			}
			// Bit 8 of register 3 is the same INIT flag that readsettings tests.
			toolStripStatusINIT.Visible = ((HR.LongValue & 0x100) > 0);

			Button[] outputs = { BtDO1, BtDO2, BtDO3, BtDO4, BtDO5, BtDO6, BtDO7, BtDO8, BtDO9, BtDO10, BtDO11, BtDO12, BtDO13, BtDO14, BtDO15, BtDO16,
				BtDO17, BtDO18, BtDO19, BtDO20, BtDO21, BtDO22, BtDO23, BtDO24, BtDO25, BtDO26, BtDO27, BtDO28, BtDO29, BtDO30, BtDO31, BtDO32 };
			HR.Update(channel, realadresamoduluMXIO, 24);
			long states = HR.LongValue;
			// Update keeps the previous value when no block covers the register, so a missing
			// block 25 would repeat block 24 in the high half.
			HR.Update(channel, realadresamoduluMXIO, 25);
			// Example: low 0x0001 and high 0x8000 give states 0x80000001, so DO1 and DO32 are on.
			states |= HR.LongValue << 16;
			for (int i = 0; i < 32; i++)
			{
				// The 1L shift keeps bit 31 in range of a long.
				if ((states & (1L << i)) > 0)
				{
					outputs[i].BackColor = Color.LightGreen;
					popis.Update(channel, realadresamoduluMXIO, "1", i);
				}
				else
				{
					outputs[i].BackColor = Color.Empty;
					popis.Update(channel, realadresamoduluMXIO, "0", i);
				}
			}
		}

		private void createresumedata()
		{
			// Row 0 holds the channel, address, name and output count; row 1 holds the labels; row
			// 2 holds the states written by Popis.Update.
			string[,] data = new string[3, 32];
			data[0, 0] = Convert.ToString(channel);
			data[0, 1] = Convert.ToString(realadresamoduluMXIO);
			// LbModul.Text is only "MXIO" after readsettings has run, which is why Load calls this
			// afterwards.
			data[0, 2] = LbModul.Text;
			data[0, 3] = "32";
			for (int i = 0; i < 32; i++)
			{
				data[1, i] = "DO" + Convert.ToString(i + 1);
			}
			FormMain.FormResume.Add(data);
		}

		/// <summary>
		/// One register of the hub's block cache (FormMain.Blocks); a block covers its first
		/// register through first + count - 1.
		/// </summary>
		private class Register
		{
			private long longvalue;
			private int errorvalue;

			public Register(int channel, int adress, int register)
			{
				Update(channel, adress, register);
			}

			public void Update(int channel, int adress, int register)
			{
				// The first block with this address whose range covers the register wins.
				foreach (long[,] values in FormMain.Blocks[channel])
				{
					// Example: a header of 5, 23, 3 matches address 5 for registers 23 to 25.
					if ((values[0, 0] == adress) && (values[0, 1] <= register) && (register < values[0, 1] + values[0, 2]))
					{
						// Row 1 stores the register values, offset from the block's first
						// register.
						longvalue = values[1, register - values[0, 1]];
						errorvalue = Convert.ToInt32(values[0, 3]);
						return;
					}
				}
			}

			public long LongValue
			{
				get { return longvalue; }
			}

			public int ErrorValue
			{
				get { return errorvalue; }
			}
		}

		/// <summary>
		/// This module's row of FormMain.FormResume (channel and address as text).
		/// </summary>
		private class Popis
		{
			public void Update(int channel, int adress, string statusvalue, int statusindex)
			{
				foreach (string[,] values in FormMain.FormResume)
				{
					// Compares text, because createresumedata stores the channel and the address
					// as strings.
					if ((values[0, 0] == channel.ToString()) && (values[0, 1] == adress.ToString()))
					{
						values[2, statusindex] = statusvalue;
						return;
					}
				}
			}

			public void Remove(int channel, int adress)
			{
				foreach (string[,] values in FormMain.FormResume)
				{
					if ((values[0, 0] == channel.ToString()) && (values[0, 1] == adress.ToString()))
					{
						// Returning right after Remove means the enumeration never continues over
						// the modified list.
						FormMain.FormResume.Remove(values);
						return;
					}
				}
			}
		}
	}
}
