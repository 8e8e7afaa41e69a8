/*
 * Handles a menu command that reads a device's weekly heating/cooling schedule and setpoint
 * temperatures through the SCADA driver and opens the time-program editor with them. The handler
 * fetches four consecutive blocks of registers (24, 24, 24 and 12 values) into SCHEDULE at indices
 * 54 through 137, then calls sortprogram on the filled array. All of this runs under a monitor
 * lock on the form. After the lock is released it reads six temperature setpoints and passes them,
 * the driver, the module address and the SCHEDULE array to Grafy.FormTimeprogram through static
 * fields, then shows a new instance of that form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUC220 : Form
    {
        /// <summary>
        /// Every block below follows the same pattern: request a start offset and count, refresh
        /// mStatusItem, then copy m100Variables[0..count-1] into SCHEDULE, so it relies on
        /// m100Variables holding the values of the block just requested, starting at index 0.
        /// </summary>
        private void timeScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Receives the value attributes from each read; each call overwrites it and the
            // handler never inspects it.
            RuntimeValueAttributes lastInfo;
            // Locking on the form instance serializes this work with any other code that locks the
            // same form, so the shared m100Variables and SCHEDULE are not reused while a block is
            // being copied.
            System.Threading.Monitor.Enter(this);
            // The finally clause releases the monitor even if a driver call or a read throws, so a
            // failed read cannot leave the form locked.
            try
            {

            //HEATING
            CreateAndRegisterVariables100(53, 24);
            // The driver update sits between registering the block and reading it, so the values
            // copied below come after this refresh.
            mDriver.UpdateItem(mStatusItem);

            // The SCHEDULE index is always one past the start argument plus the variable index:
            // start 53 with index 0 gives SCHEDULE[54], and index 23 gives SCHEDULE[77].
            SCHEDULE[54] = m100Variables[0].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[55] = m100Variables[1].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[56] = m100Variables[2].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[57] = m100Variables[3].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[58] = m100Variables[4].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[59] = m100Variables[5].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[60] = m100Variables[6].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[61] = m100Variables[7].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[62] = m100Variables[8].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[63] = m100Variables[9].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[64] = m100Variables[10].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[65] = m100Variables[11].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[66] = m100Variables[12].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[67] = m100Variables[13].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[68] = m100Variables[14].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[69] = m100Variables[15].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[70] = m100Variables[16].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[71] = m100Variables[17].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[72] = m100Variables[18].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[73] = m100Variables[19].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[74] = m100Variables[20].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[75] = m100Variables[21].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[76] = m100Variables[22].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[77] = m100Variables[23].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);

            //COOLING
            CreateAndRegisterVariables100(77, 24);
            // Start 77 continues directly after the previous block, so this block fills
            // SCHEDULE[78] through SCHEDULE[101] with no gap or overlap.
            mDriver.UpdateItem(mStatusItem);
            SCHEDULE[78] = m100Variables[0].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[79] = m100Variables[1].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[80] = m100Variables[2].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[81] = m100Variables[3].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[82] = m100Variables[4].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[83] = m100Variables[5].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[84] = m100Variables[6].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[85] = m100Variables[7].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[86] = m100Variables[8].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[87] = m100Variables[9].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[88] = m100Variables[10].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[89] = m100Variables[11].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[90] = m100Variables[12].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[91] = m100Variables[13].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[92] = m100Variables[14].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[93] = m100Variables[15].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[94] = m100Variables[16].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[95] = m100Variables[17].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[96] = m100Variables[18].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[97] = m100Variables[19].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[98] = m100Variables[20].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[99] = m100Variables[21].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[100] = m100Variables[22].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[101] = m100Variables[23].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);

            //Config
            CreateAndRegisterVariables100(101, 24);
            mDriver.UpdateItem(mStatusItem);
            // Start 101 with 24 values fills SCHEDULE[102] through SCHEDULE[125], again following
            // directly after the previous block.
            SCHEDULE[102] = m100Variables[0].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[103] = m100Variables[1].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[104] = m100Variables[2].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[105] = m100Variables[3].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[106] = m100Variables[4].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[107] = m100Variables[5].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[108] = m100Variables[6].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[109] = m100Variables[7].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[110] = m100Variables[8].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[111] = m100Variables[9].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[112] = m100Variables[10].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[113] = m100Variables[11].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[114] = m100Variables[12].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[115] = m100Variables[13].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[116] = m100Variables[14].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[117] = m100Variables[15].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[118] = m100Variables[16].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[119] = m100Variables[17].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[120] = m100Variables[18].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[121] = m100Variables[19].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[122] = m100Variables[20].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[123] = m100Variables[21].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[124] = m100Variables[22].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[125] = m100Variables[23].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);

            //Config2
            CreateAndRegisterVariables100(125, 12);
            mDriver.UpdateItem(mStatusItem);
            // This block has only 12 values, so only m100Variables[0] through [11] are read,
            // filling SCHEDULE[126] through SCHEDULE[137]; reading index 12 or above here would
            // return values from outside this block.
            SCHEDULE[126] = m100Variables[0].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[127] = m100Variables[1].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[128] = m100Variables[2].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[129] = m100Variables[3].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[130] = m100Variables[4].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[131] = m100Variables[5].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[132] = m100Variables[6].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[133] = m100Variables[7].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[134] = m100Variables[8].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[135] = m100Variables[9].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[136] = m100Variables[10].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            SCHEDULE[137] = m100Variables[11].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);

            // Runs after all four blocks are in SCHEDULE and while the lock is still held, so it
            // sees the complete set of values from this read.
            sortprogram();

            }
            finally
            {
                // Everything after this point, including the setpoint reads, runs without the
                // lock.
                System.Threading.Monitor.Exit(this);
            }

            // Marks the editor as showing a heating-and-cooling program; it is set through the
            // type name, like the other static fields below.
            Grafy.FormTimeprogram.programtype = "HeatCool";

            // Reuses m100Variables for a nine-value block starting at offset 11; only indices 3
            // through 8 are used below.
            CreateAndRegisterVariables100(11, 9);
            mDriver.UpdateItem(mStatusItem);
            // The cast to Int16 keeps the low 16 bits as a signed value, so a raw 65036 becomes
            // -500; widening back to Int64 preserves that sign.
            Int64 shortcomfortheatingtemp = (Int16)m100Variables[3].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            // Dividing by 100 turns hundredths into degrees: a raw 2150 becomes 21.5, and -500
            // becomes -5.0.
            Grafy.FormTimeprogram.daycomfortheatingtemp = System.Convert.ToDouble(shortcomfortheatingtemp) / 100;

            // The same sign-preserving cast and scaling by 100 apply to each of the remaining five
            // setpoints, read from consecutive indices 4 through 8.
            Int64 shortprecomfortheatingtemp = (Int16)m100Variables[4].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            Grafy.FormTimeprogram.nightprecomfortheatingtemp = System.Convert.ToDouble(shortprecomfortheatingtemp) / 100;

            Int64 shortdepressioneconomyheatingtemp = (Int16)m100Variables[5].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            Grafy.FormTimeprogram.depressioneconomyheatingtemp = System.Convert.ToDouble(shortdepressioneconomyheatingtemp) / 100;

            // Indices 6 to 8 repeat the comfort, pre-comfort and economy order of indices 3 to 5,
            // this time for cooling.
            Int64 shortcomfortcoolingtemp = (Int16)m100Variables[6].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            Grafy.FormTimeprogram.daycomfortcoolingtemp = System.Convert.ToDouble(shortcomfortcoolingtemp) / 100;

            Int64 shortprecomfortcoolingtemp = (Int16)m100Variables[7].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            Grafy.FormTimeprogram.nightprecomfortcoolingtemp = System.Convert.ToDouble(shortprecomfortcoolingtemp) / 100;

            Int64 shortdepressioneconomycoolingtemp = (Int16)m100Variables[8].GetInt64(ValueSelection.EU, out lastInfo, ValueTransformation.Integral);
            Grafy.FormTimeprogram.depressioneconomycoolingtemp = System.Convert.ToDouble(shortdepressioneconomycoolingtemp) / 100;

            // These static fields are assigned before the instance is created, so they are already
            // in place when the constructor runs and when Show is called.
            Grafy.FormTimeprogram.adresamodulubuffer = realadresamoduluUC220;
            Grafy.FormTimeprogram.module = "FC";
            Grafy.FormTimeprogram.mDriverBuffer = mDriver;
            // SCHEDULE is passed along as the variable itself rather than as a filtered block, so
            // indices 54 through 137 set above keep their positions.
            Grafy.FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;
            // The form instance is kept only in a local variable; Show is non-modal, so this
            // handler returns while the editor stays open.
            Grafy.FormTimeprogram FormTimeprogram = new Grafy.FormTimeprogram();
            FormTimeprogram.Show();
        }
    }

}
