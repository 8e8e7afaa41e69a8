using System;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;

namespace Grafy
{
    /// <summary>
    /// Weekly time-program editor. The window that opens it sets the statics below, then shows
    /// it. SCHEDULEBUFFER slots 54 to 137 hold seven days, Monday (day 1 of the module's clock)
    /// first, of six (time, value) pairs each: slots 54-65 Monday, 66-77 Tuesday, and so on.
    /// Slot n is register n-1; a "UI" module keeps its program from register 100, so there slot
    /// n is register n+46.
    /// </summary>
    public partial class FormTimeprogram : Form
    {
        public static string programtype;
        public static string module;
        public static int adresamodulubuffer;
        public static ModbusUpdateDriver mDriverBuffer;
        public static long[] SCHEDULEBUFFER;
        public static double daycomfortheatingtemp;
        public static double daycomfortcoolingtemp;
        public static double nightprecomfortheatingtemp;
        public static double nightprecomfortcoolingtemp;
        public static double depressioneconomyheatingtemp;
        public static double depressioneconomycoolingtemp;

        private static readonly string[] days = { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" };

        // The values a mode program may hold and their names. HeatCool uses the mode bits the
        // module reports (1 comfort/day, 2 precomfort/night, 4 economy/depression); Analog holds a
        // number in hundredths; any other program holds the raw number.
        private long[] modecodes;
        private string[] modenames;

        private Int64CommunicationVariable[] mVariables;
        private UpdaterItem[] mItems;

        public FormTimeprogram()
        {
            InitializeComponent();
        }

        private void FormTimeprogram_Load(object sender, EventArgs e)
        {
            Text = "Time program " + module + " " + adresamodulubuffer + " - " + programtype;
            if (programtype == "HeatCool")
            {
                modecodes = new long[] { 1, 2, 4 };
                modenames = new string[] { "Comfort/Day", "Precomfort/Night", "Economy/Depress" };
                LbLegend.Text = string.Format("Comfort/Day: heating {0:F2}°C, cooling {1:F2}°C", daycomfortheatingtemp, daycomfortcoolingtemp) + Environment.NewLine
                    + string.Format("Precomfort/Night: heating {0:F2}°C, cooling {1:F2}°C", nightprecomfortheatingtemp, nightprecomfortcoolingtemp) + Environment.NewLine
                    + string.Format("Economy/Depress: heating {0:F2}°C, cooling {1:F2}°C", depressioneconomyheatingtemp, depressioneconomycoolingtemp);
            }
            else if (programtype == "DayNight")
            {
                modecodes = new long[] { 1, 2 };
                modenames = new string[] { "Day", "Night" };
                LbLegend.Text = "Day, Night";
            }
            else if (programtype == "Presence")
            {
                modecodes = new long[] { 0, 1 };
                modenames = new string[] { "Absence", "Presence" };
                LbLegend.Text = "Absence, Presence";
            }
            else if (programtype == "Analog")
            {
                LbLegend.Text = "Value: number (0 -> 655,35)";
            }
            else
            {
                LbLegend.Text = "Value: number (0 -> 65535)";
            }
            fillprogram();
        }

        /// <summary>Shows the 42 switching points of SCHEDULEBUFFER, one row each.</summary>
        private void fillprogram()
        {
            DgProgram.Rows.Clear();
            for (int i = 0; i < 42; i++)
            {
                DgProgram.Rows.Add(days[i / 6], timetext(SCHEDULEBUFFER[54 + 2 * i]), valuetext(SCHEDULEBUFFER[55 + 2 * i]));
            }
        }

        /// <summary>
        /// A time is one word of BCD digits, hours in the high byte and minutes in the low byte,
        /// the way the module's clock registers hold them: 07:30 is 0x0730.
        /// </summary>
        private static string timetext(long time)
        {
            return string.Format("{0:X2}:{1:X2}", (time >> 8) & 0xFF, time & 0xFF);
        }

        private static bool parsetime(string text, out long time)
        {
            time = 0;
            string[] parts = Convert.ToString(text).Split(':');
            int hour, minute;
            if (parts.Length != 2 || !int.TryParse(parts[0], out hour) || !int.TryParse(parts[1], out minute)
                || hour < 0 || hour > 23 || minute < 0 || minute > 59)
            {
                return false;
            }
            time = ((hour / 10) << 12) + ((hour % 10) << 8) + ((minute / 10) << 4) + (minute % 10);
            return true;
        }

        private string valuetext(long value)
        {
            if (modecodes != null)
            {
                int i = Array.IndexOf(modecodes, value);
                return i < 0 ? value.ToString() : modenames[i];
            }
            if (programtype == "Analog")
            {
                return string.Format("{0:F2}", value / 100.0);
            }
            return value.ToString();
        }

        private bool parsevalue(string text, out long value)
        {
            value = 0;
            if (modecodes != null)
            {
                int i = Array.IndexOf(modenames, text);
                if (i < 0)
                {
                    return false;
                }
                value = modecodes[i];
                return true;
            }
            double number;
            if (!double.TryParse(text, out number))
            {
                return false;
            }
            if (programtype == "Analog")
            {
                number = Math.Round(number * 100);
            }
            if (number < 0 || number > 65535 || number != Math.Floor(number))
            {
                return false;
            }
            value = (long)number;
            return true;
        }

        /// <summary>
        /// Checks every switching point, writes the program to registers 53..136 (100..183 for a
        /// "UI" module) one register at a time, then reads it back in the callers' four blocks and
        /// shows what the module holds.
        /// </summary>
        private void BtWrite_Click(object sender, EventArgs e)
        {
            long[] program = new long[84];
            for (int i = 0; i < 42; i++)
            {
                if (!parsetime(Convert.ToString(DgProgram.Rows[i].Cells[1].Value), out program[2 * i]))
                {
                    MessageBox.Show("Only time (00:00 -> 23:59)", "Only time (00:00 -> 23:59)");
                    DgProgram.CurrentCell = DgProgram.Rows[i].Cells[1];
                    return;
                }
                if (!parsevalue(Convert.ToString(DgProgram.Rows[i].Cells[2].Value), out program[2 * i + 1]))
                {
                    string message = modenames != null ? "Only " + string.Join(", ", modenames)
                        : programtype == "Analog" ? "Only number (0 -> 655,35)" : "Only number (0 -> 65535)";
                    MessageBox.Show(message, message);
                    DgProgram.CurrentCell = DgProgram.Rows[i].Cells[2];
                    return;
                }
            }

            int first = module == "UI" ? 100 : 53;
            for (int i = 0; i < 84; i++)
            {
                SCHEDULEBUFFER[54 + i] = program[i];
                CreateAndRegisterVariables(first + i, 1);
                mVariables[0].SetInt64Value(ValueSelection.Write, program[i], new RuntimeValueAttributes(), ValueTransformation.None);
                if (!mDriverBuffer.WriteItem(mItems[0]))
                {
                    MessageBox.Show("Set error!", "Set error!");
                    return;
                }
            }

            for (int block = 0; block < 84; block += 24)
            {
                int length = Math.Min(24, 84 - block);
                CreateAndRegisterVariables(first + block, length);
                mDriverBuffer.UpdateItem(mItems[0]);
                RuntimeValueAttributes attributes;
                for (int i = 0; i < length; i++)
                {
                    SCHEDULEBUFFER[54 + block + i] = mVariables[i].GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
                }
            }
            fillprogram();
        }

        /// <summary>
        /// One variable per register from startadress on, each read from its own address to the
        /// end of the block and written to its own address, as the device windows register them.
        /// </summary>
        private void CreateAndRegisterVariables(int startadress, int length)
        {
            mVariables = new Int64CommunicationVariable[length];
            mItems = new UpdaterItem[length];
            UpdaterItemsList itemsList = new UpdaterItemsList();
            for (int i = 0; i < length; i++)
            {
                mVariables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.ReadWrite, 0, Guid.Empty);
                ModbusHWAddress address = new ModbusHWAddress();
                address.StationNumber = Convert.ToByte(adresamodulubuffer);
                address.AnalogType = AnalogType.HoldingRegister;
                address.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                address.ReadStartingAddress = startadress + i;
                address.ReadQuantityInputs = length - i;
                address.WriteStartingAddress = startadress + i;
                address.WriteFunctionCode = FunctionCode.WriteMultipleRegisters;
                mVariables[i].CommunicationParameters = address;
                mItems[i] = new UpdaterItem(mVariables[i]);
                itemsList.Add(mItems[i]);
            }
            mDriverBuffer.RegisterData(itemsList);
        }
    }
}
