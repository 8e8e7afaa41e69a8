/*
 * Reads a run of schedule values and six setpoints through mDriver, stores the schedule in
 * SCHEDULE, and opens a time program editor on the result. Every read goes through the same three
 * steps. CreateAndRegisterVariables100 sets up a block in m100Variables from a start number and a
 * count, mDriver.UpdateItem(mStatusItem) refreshes it, and GetInt64 takes each entry's current raw
 * value. Four schedule blocks are read this way under a lock on the form and then passed to
 * sortprogram. A fifth block of setpoints is read after the lock is released and scaled by one
 * hundredth. The setpoints, SCHEDULE, the driver and the module address then go into static fields
 * of FormTimeprogram before a new editor is shown.
 */
using System;

using System.Data;
using System.Windows.Forms;


using ESG.RcWare.SCADA.Runtime.Shared.Data;


namespace Caldelio
{
    public partial class FormFC015 : Form
    {
        //metoda pro stažení SCHEDULE z DALu

        private void timeScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Lock on the form while the schedule blocks are loaded. Every
            // CreateAndRegisterVariables100 call below refills the same m100Variables, so each
            // registration and the reads that follow it are kept together under this lock. The
            // lock is released only after sortprogram has run.
            RuntimeValueAttributes completion;
            // Enter is called before the try so that, if Enter itself fails, the finally block
            // never calls Exit on a lock this thread does not hold.
            System.Threading.Monitor.Enter(this);
            // If any registration or read throws, finally still releases the lock, but
            // sortprogram, the setpoint reads and the editor are all skipped because the exception
            // leaves the method.
            try
            {
            // First block holds 24 values starting at 53. Value i lands in SCHEDULE[start + 1 +
            // i], so this block fills SCHEDULE[54] to SCHEDULE[77]. Each later block starts where
            // the previous one ended (53 + 24 = 77, then 101, then 125), so changing one count
            // shifts every later start and index.
            CreateAndRegisterVariables100(53, 24);
            // The update comes after the registration and before the reads, so the values read
            // below belong to the block just registered.
            mDriver.UpdateItem(this.mStatusItem);
            //programy 1-4
            SCHEDULE[54] = m100Variables[0].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            // Within this block the SCHEDULE index is the m100Variables index plus 54, so
            // m100Variables[1] lands in SCHEDULE[55]. Each value is read as CurrentValue with
            // NoTransformation, so it arrives as the raw integer.
            SCHEDULE[55] = m100Variables[1].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[56] = m100Variables[2].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[57] = m100Variables[3].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[58] = m100Variables[4].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[59] = m100Variables[5].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[60] = m100Variables[6].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[61] = m100Variables[7].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[62] = m100Variables[8].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[63] = m100Variables[9].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[64] = m100Variables[10].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[65] = m100Variables[11].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[66] = m100Variables[12].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[67] = m100Variables[13].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[68] = m100Variables[14].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[69] = m100Variables[15].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[70] = m100Variables[16].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[71] = m100Variables[17].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[72] = m100Variables[18].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[73] = m100Variables[19].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[74] = m100Variables[20].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[75] = m100Variables[21].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[76] = m100Variables[22].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            // SCHEDULE[77] is the last slot of this block and also the start number of the next
            // one; the next block writes from 78, so the two never overlap.
            SCHEDULE[77] = m100Variables[23].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);

            //program 5
            CreateAndRegisterVariables100(77, 24);
            // Same offset rule with start 77: m100Variables[0] goes to SCHEDULE[78] and
            // m100Variables[23] to SCHEDULE[101].
            mDriver.UpdateItem(this.mStatusItem);
            SCHEDULE[78] = m100Variables[0].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[79] = m100Variables[1].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[80] = m100Variables[2].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[81] = m100Variables[3].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[82] = m100Variables[4].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[83] = m100Variables[5].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[84] = m100Variables[6].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[85] = m100Variables[7].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[86] = m100Variables[8].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[87] = m100Variables[9].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[88] = m100Variables[10].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[89] = m100Variables[11].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[90] = m100Variables[12].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[91] = m100Variables[13].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[92] = m100Variables[14].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[93] = m100Variables[15].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[94] = m100Variables[16].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[95] = m100Variables[17].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[96] = m100Variables[18].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[97] = m100Variables[19].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[98] = m100Variables[20].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[99] = m100Variables[21].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[100] = m100Variables[22].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            // The reads stop at [23] to match the count of 24 passed to
            // CreateAndRegisterVariables100(77, 24), so changing a count means changing the reads
            // with it.
            SCHEDULE[101] = m100Variables[23].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);

            //program 6
            CreateAndRegisterVariables100(101, 24);
            // Start 101 fills SCHEDULE[102] to SCHEDULE[125].
            mDriver.UpdateItem(this.mStatusItem);
            // Here the offset is 102, so for example m100Variables[12] goes to SCHEDULE[114].
            SCHEDULE[102] = m100Variables[0].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[103] = m100Variables[1].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[104] = m100Variables[2].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[105] = m100Variables[3].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[106] = m100Variables[4].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[107] = m100Variables[5].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[108] = m100Variables[6].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[109] = m100Variables[7].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[110] = m100Variables[8].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[111] = m100Variables[9].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[112] = m100Variables[10].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[113] = m100Variables[11].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[114] = m100Variables[12].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[115] = m100Variables[13].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[116] = m100Variables[14].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[117] = m100Variables[15].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[118] = m100Variables[16].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[119] = m100Variables[17].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[120] = m100Variables[18].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[121] = m100Variables[19].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[122] = m100Variables[20].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[123] = m100Variables[21].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[124] = m100Variables[22].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            // SCHEDULE[125] closes the last full 24-value block; 125 is also the start passed for
            // the shorter block after it.
            SCHEDULE[125] = m100Variables[23].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);

            //program 7
            CreateAndRegisterVariables100(125, 12);
            // The last block has only 12 values, so the schedule ends at SCHEDULE[137] (125 + 12).
            // The four blocks give 84 values in all (24 + 24 + 24 + 12).
            mDriver.UpdateItem(this.mStatusItem);
            // With only 12 values registered, the reads stop at m100Variables[11], and
            // SCHEDULE[126] to SCHEDULE[137] are the only slots this block writes.
            SCHEDULE[126] = m100Variables[0].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[127] = m100Variables[1].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[128] = m100Variables[2].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[129] = m100Variables[3].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[130] = m100Variables[4].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[131] = m100Variables[5].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[132] = m100Variables[6].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[133] = m100Variables[7].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[134] = m100Variables[8].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[135] = m100Variables[9].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            SCHEDULE[136] = m100Variables[10].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);
            // Only SCHEDULE[54] to SCHEDULE[137] are written in this method; any other slots keep
            // whatever they held before it ran.
            SCHEDULE[137] = m100Variables[11].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation);

            //Seřazování programů 1 - 7
            sortprogram();

            // Released only after sortprogram, so the sort runs on the complete set of 84 values.
            }
            finally
            {
                // Exit pairs with the Enter above and runs on normal exit or on exception.
                // Everything after this point, including the setpoint block that refills
                // m100Variables again, runs without holding the lock.
                System.Threading.Monitor.Exit(this);
            }

            // programtype and the other static fields set below are all assigned before
            // FormTimeprogram is constructed, so they are already in place when the editor is
            // created.
            Caldelio.Grafy.FormTimeprogram.programtype = "HeatCool";
            // Setpoint block holds 9 values starting at 11. Only entries 3 to 8 are used, in this
            // order: heating comfort, pre-comfort and economy, then the same three for cooling.
            CreateAndRegisterVariables100(11, 9);
            // Entries 0 to 2 of this block are registered and refreshed along with the rest but
            // are never read here.
            mDriver.UpdateItem(this.mStatusItem);
            // The cast to short keeps the low 16 bits as a signed value, so setpoints below zero
            // come through as negative numbers. A raw 65486 (0xFFCE) becomes -50 and then -0.50.
            // Without the cast it would show as 654.86.
            Int64 daycomfotheatingtemp = (short)(m100Variables[3].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation));
            // Raw setpoints are in hundredths, so 2150 becomes 21.50. The other five setpoints use
            // the same cast and scaling.
            Caldelio.Grafy.FormTimeprogram.daycomfortheatingtemp = Convert.ToDouble(daycomfotheatingtemp) / 100.0;
            // Entry 4 feeds the heating pre-comfort setpoint; a raw 1800 gives 18.00.
            Int64 nightprecomfotheatingtemp = (short)(m100Variables[4].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation));
            // Dividing by 100.0 rather than 100 keeps the fraction, so a raw -5 becomes -0.05
            // instead of being truncated to 0.
            Caldelio.Grafy.FormTimeprogram.nightprecomfortheatingtemp = Convert.ToDouble(nightprecomfotheatingtemp) / 100.0;
            // Entry 5 is the heating economy setpoint; a raw 65336 (0xFF38) becomes -200 after the
            // short cast and -2.00 after scaling.
            Int64 depresionecomfortheatingtemp = (short)(m100Variables[5].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation));
            Caldelio.Grafy.FormTimeprogram.depressioneconomyheatingtemp = Convert.ToDouble(depresionecomfortheatingtemp) / 100.0;
            // Entries 6 to 8 mirror entries 3 to 5 with an offset of 3, so a heating setpoint at
            // entry n has its cooling counterpart at n + 3, for example entries 3 and 6.
            Int64 daycomfotcoolingtemp = (short)(m100Variables[6].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation));
            Caldelio.Grafy.FormTimeprogram.daycomfortcoolingtemp = Convert.ToDouble(daycomfotcoolingtemp) / 100.0;
            Int64 nightprecomfotcoolingtemp = (short)(m100Variables[7].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation));
            Caldelio.Grafy.FormTimeprogram.nightprecomfortcoolingtemp = Convert.ToDouble(nightprecomfotcoolingtemp) / 100.0;
            // Entry 8 is the last of the 9 registered entries (0 to 8), so 9 is the smallest count
            // that covers every read here.
            Int64 depresionecomfortcoolingtemp = (short)(m100Variables[8].GetInt64(ValueSelection.CurrentValue, out completion, ValueTransformation.NoTransformation));
            Caldelio.Grafy.FormTimeprogram.depressioneconomycoolingtemp = Convert.ToDouble(depresionecomfortcoolingtemp) / 100.0;
            // These are static fields of FormTimeprogram rather than constructor arguments, so
            // each call overwrites the values left by any earlier call before the new editor is
            // created.
            Caldelio.Grafy.FormTimeprogram.adresamodulubuffer = realadresamoduluFC015;
            Caldelio.Grafy.FormTimeprogram.module = "FC";
            // The editor is given this form's driver, so it reaches the controller over the same
            // connection.
            Caldelio.Grafy.FormTimeprogram.mDriverBuffer = mDriver;
            // This runs after the locked block, so the editor receives SCHEDULE only after all
            // four blocks have been read and sortprogram has run on them.
            Caldelio.Grafy.FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;
            // Each call creates and shows a new editor; nothing here closes or reuses one opened
            // earlier.
            Caldelio.Grafy.FormTimeprogram formTimeprogram = new Grafy.FormTimeprogram();
            // Show is modeless. This handler returns while the editor stays open, and the static
            // fields above remain set for as long as the editor is open.
            formTimeprogram.Show();
        }


    }
}
