// Stand-in for the outside SCADA runtime: the Modbus driver. It reads holding registers with
// function 3 (4 on request) and writes one register with function 16 over the channel it is given.
using System;
using System.Collections.Generic;
using ESG.RcWare.SCADA.Runtime.Shared.Channels;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;

namespace ESG.RcWare.SCADA.Runtime.Drivers.Modbus
{
    /// <summary>Modbus function codes under the program's names; the values are the codes.</summary>
    public enum FunctionCode
    {
        FN3 = 3, ReadAnalogOutput = 3, ReadHoldingRegister = 3, ReadHoldingRegister03 = 3,
        ReadHoldingRegisters = 3, ReadHoldingRegisters_03 = 3, ReadHoldingRegs = 3,
        ReadMultipleHoldingRegisters = 3, ReadMultipleRegisters = 3, ReadOutputHoldingRegister = 3,
        ReadOutputRegisters = 3, Read_HoldingRegisters = 3,
        ReadInputRegister = 4,
        FN16 = 16, ForceMultipleRegistry = 16, PresetMultiple = 16, PresetMultipleRegisters = 16,
        PresetMultipleRegs = 16, SetMultipleRegister16 = 16, WrireMultipleRegisters = 16,
        WriteMultControlRegisters = 16, WriteMultipleHoldingRegisters = 16,
        WriteMultipleHoldingRegs = 16, WriteMultipleOutputRegisters = 16, WriteMultipleRegister = 16,
        WriteMultipleRegisters = 16, WriteMultipleRegisters_16 = 16, WriteMultipleRegs = 16,
        WritePresetMultipleRegisters = 16, WriteiMultipleHoldingRegisters = 16
    }

    /// <summary>Kind of analog value. Ignored: every value is the raw 16-bit word.</summary>
    public enum AnalogType
    {
        None, AnalogIO, AnalogInput, AnalogInputRegistersHoldingRegisters, FourteenBitSigned,
        HR_INT_16BIT, Holding, HoldingRegister, Input, InputRegister, InputRegisters, Int, Int16,
        IntegerInputRegister, ShortInteger, SignedMagnitude, SmallEndianWord, UI16, Unsigned,
        UnsignedChar16, UnsignedInt16, Word
    }

    public interface IDriverInitializationData
    {
    }

    /// <summary>Where a variable lives: station and register addresses (0-based).</summary>
    public class ModbusHWAddress : ICommunicationParameters
    {
        public byte StationNumber { get; set; }
        public AnalogType AnalogType { get; set; }
        public FunctionCode ReadFunctionCode { get; set; }
        public int ReadStartingAddress { get; set; }
        public int ReadQuantityInputs { get; set; }
        public int WriteStartingAddress { get; set; }
        public FunctionCode WriteFunctionCode { get; set; }
    }

    public class ModbusDriverParameters
    {
        /// <summary>The longest wait for one answer.</summary>
        public TimeSpan MaxTelegramDuration { get; set; } = TimeSpan.FromMilliseconds(1000);
    }

    /// <summary>
    /// Reads and writes the variables of registered items over <see cref="AssociatedChannel"/>.
    /// A failed request never throws: the values stay and the quality gets the bad bit.
    /// </summary>
    public class ModbusUpdateDriver
    {
        private readonly ModbusDriverParameters parameters = new ModbusDriverParameters();

        public IDataUpdateChannel AssociatedChannel { get; set; }

        public ModbusDriverParameters DriverParameters
        {
            get { return parameters; }
        }

        public void InitDriver(IDriverInitializationData data)
        {
        }

        /// <summary>Links each item to this list, so that one read can fill the whole list.</summary>
        public void RegisterData(UpdaterItemsList items)
        {
            if (items == null)
            {
                return;
            }
            foreach (UpdaterItem item in items)
            {
                if (item != null)
                {
                    item.RegisteredList = items;
                }
            }
        }

        /// <summary>
        /// Reads the item's registers in one request and fills the item's variable and every
        /// variable of its registered list (same station and function) whose first register the
        /// answer covers.
        /// </summary>
        public bool UpdateItem(UpdaterItem item)
        {
            ModbusHWAddress address = AddressOf(item);
            if (address == null)
            {
                item?.Variable?.Failed();
                return false;
            }
            byte function = ReadFunction(address);
            int start = Math.Max(0, Math.Min(0xFFFF, address.ReadStartingAddress));
            int count = Math.Max(1, Math.Min(Math.Min(125, address.ReadQuantityInputs), 0x10000 - start));

            // Each variable to fill, with the index of its register in the answer.
            var targets = new List<KeyValuePair<CommunicationVariable, int>>
            {
                new KeyValuePair<CommunicationVariable, int>(item.Variable, 0)
            };
            if (item.RegisteredList != null)
            {
                foreach (UpdaterItem other in item.RegisteredList)
                {
                    ModbusHWAddress a = AddressOf(other);
                    if (a != null && other.Variable != item.Variable && a.StationNumber == address.StationNumber
                        && ReadFunction(a) == function && a.ReadStartingAddress >= start && a.ReadStartingAddress < start + count)
                    {
                        targets.Add(new KeyValuePair<CommunicationVariable, int>(other.Variable, a.ReadStartingAddress - start));
                    }
                }
            }

            byte[] answer = Request(address.StationNumber, new byte[] { function, (byte)(start >> 8), (byte)start, 0, (byte)count });
            bool ok = answer != null && answer.Length == 2 + 2 * count && answer[1] == 2 * count;
            foreach (KeyValuePair<CommunicationVariable, int> target in targets)
            {
                if (ok)
                {
                    int k = 2 + 2 * target.Value;
                    target.Key.Received((ushort)((answer[k] << 8) | answer[k + 1]));
                }
                else
                {
                    target.Key.Failed();
                }
            }
            return ok;
        }

        /// <summary>
        /// Writes the low 16 bits of the item's pending value to its WriteStartingAddress with
        /// function 16. True when the device echoes the request.
        /// </summary>
        public bool WriteItem(UpdaterItem item)
        {
            ModbusHWAddress address = AddressOf(item);
            if (address == null)
            {
                return false;
            }
            ushort value = (ushort)(item.Variable.Pending & 0xFFFF);
            int register = address.WriteStartingAddress & 0xFFFF;
            byte[] request = { 16, (byte)(register >> 8), (byte)register, 0, 1, 2, (byte)(value >> 8), (byte)value };
            byte[] answer = Request(address.StationNumber, request);
            bool ok = answer != null && answer.Length == 5
                && answer[1] == request[1] && answer[2] == request[2] && answer[3] == 0 && answer[4] == 1;
            if (ok)
            {
                item.Variable.Received(value);
            }
            return ok;
        }

        private byte[] Request(byte station, byte[] pdu)
        {
            IDataUpdateChannel channel = AssociatedChannel;
            if (channel == null)
            {
                return null;
            }
            TimeSpan timeout = parameters.MaxTelegramDuration;
            if (timeout <= TimeSpan.Zero)
            {
                timeout = TimeSpan.FromMilliseconds(1000);
            }
            return channel.Transact(station, pdu, timeout);
        }

        private static ModbusHWAddress AddressOf(UpdaterItem item)
        {
            return item?.Variable?.CommunicationParameters as ModbusHWAddress;
        }

        private static byte ReadFunction(ModbusHWAddress address)
        {
            return address.ReadFunctionCode == FunctionCode.ReadInputRegister ? (byte)4 : (byte)3;
        }
    }
}
