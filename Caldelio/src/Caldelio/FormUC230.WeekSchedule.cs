/*
 * Reads a block of schedule values in four batches into SCHEDULE, runs sortprogram on them, then
 * reads six scaled setpoints and opens a FormTimeprogram window, handing everything over through
 * its static members. Each batch follows the same cycle: CreateAndRegisterVariables100 is called
 * with a start and a count, mDriver.UpdateItem is called on mStatusItem, and then m100Variables is
 * read from index 0 upward. Every batch is read from the same indices, so each one is read
 * completely before the next call is made. The schedule part runs under a Monitor lock on the
 * form. The setpoint reads and the window creation follow once the lock is released.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using Grafy;



namespace Caldelio
{
    public partial class FormUC230 : Form
    {

        /// <summary>
        /// Click handler for the time schedule menu item. It fills SCHEDULE[54] through
        /// SCHEDULE[137], 84 slots in all (24 + 24 + 24 + 12). Slots below 54 are not written here,
        /// so they keep whatever they held before.
        /// </summary>
        private void timeScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Enter is called before the try so that the Exit in the finally runs only once the
            // lock is actually held. Monitor locks are reentrant, so the same thread entering
            // again on this form would not block itself.
            System.Threading.Monitor.Enter(this);
            // Receives the attributes from every GetInt64 call below. Each call overwrites the
            // previous result.
            RuntimeValueAttributes runtimeValueAttributes;
            try
            {
            // First batch, with start 53 and count 24. Each value lands one slot above its
            // position counted from the start: m100Variables[0] goes to SCHEDULE[54] and
            // m100Variables[23] to SCHEDULE[77], that is, slot = start + 1 + index.
            CreateAndRegisterVariables100(53, 24);
            // In every batch this comes after the variables are set up and before any value is
            // read. The reads that follow ask for the CurrentValue after this update.
            mDriver.UpdateItem(this.mStatusItem);

            // Each read asks for the current value in scaled form. The schedule slots keep the
            // full Int64 with no narrowing, unlike the setpoints further down, which are cast to
            // short.
            SCHEDULE[54] = this.m100Variables[0].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[55] = this.m100Variables[1].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[56] = this.m100Variables[2].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[57] = this.m100Variables[3].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[58] = this.m100Variables[4].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[59] = this.m100Variables[5].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[60] = this.m100Variables[6].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[61] = this.m100Variables[7].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[62] = this.m100Variables[8].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[63] = this.m100Variables[9].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[64] = this.m100Variables[10].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[65] = this.m100Variables[11].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[66] = this.m100Variables[12].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[67] = this.m100Variables[13].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[68] = this.m100Variables[14].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[69] = this.m100Variables[15].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[70] = this.m100Variables[16].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[71] = this.m100Variables[17].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[72] = this.m100Variables[18].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[73] = this.m100Variables[19].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[74] = this.m100Variables[20].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[75] = this.m100Variables[21].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[76] = this.m100Variables[22].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[77] = this.m100Variables[23].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);



            // The second batch starts at 77, the last slot written by the first batch, so by the
            // start + 1 rule it writes SCHEDULE[78] to SCHEDULE[101]. The batches chain without
            // gaps or overlap because each start equals the previous batch's last written slot;
            // changing a start or count breaks that chain.
            CreateAndRegisterVariables100(77, 24);
            mDriver.UpdateItem(this.mStatusItem);

            // Same mapping as the first batch, shifted by 24: index i goes to SCHEDULE[78 + i].
            SCHEDULE[78] = this.m100Variables[0].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[79] = this.m100Variables[1].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[80] = this.m100Variables[2].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[81] = this.m100Variables[3].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[82] = this.m100Variables[4].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[83] = this.m100Variables[5].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[84] = this.m100Variables[6].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[85] = this.m100Variables[7].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[86] = this.m100Variables[8].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[87] = this.m100Variables[9].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[88] = this.m100Variables[10].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[89] = this.m100Variables[11].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[90] = this.m100Variables[12].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[91] = this.m100Variables[13].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[92] = this.m100Variables[14].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[93] = this.m100Variables[15].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[94] = this.m100Variables[16].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[95] = this.m100Variables[17].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[96] = this.m100Variables[18].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[97] = this.m100Variables[19].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[98] = this.m100Variables[20].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[99] = this.m100Variables[21].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[100] = this.m100Variables[22].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[101] = this.m100Variables[23].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);



            // Third batch, with start 101, fills SCHEDULE[102] to SCHEDULE[125]. Here the reads
            // directly follow the update, in the same order as the other batches.
            CreateAndRegisterVariables100(101, 24);
            mDriver.UpdateItem(this.mStatusItem);
            SCHEDULE[102] = this.m100Variables[0].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[103] = this.m100Variables[1].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[104] = this.m100Variables[2].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[105] = this.m100Variables[3].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[106] = this.m100Variables[4].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[107] = this.m100Variables[5].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[108] = this.m100Variables[6].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[109] = this.m100Variables[7].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[110] = this.m100Variables[8].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[111] = this.m100Variables[9].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[112] = this.m100Variables[10].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[113] = this.m100Variables[11].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[114] = this.m100Variables[12].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[115] = this.m100Variables[13].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[116] = this.m100Variables[14].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[117] = this.m100Variables[15].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[118] = this.m100Variables[16].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[119] = this.m100Variables[17].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[120] = this.m100Variables[18].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[121] = this.m100Variables[19].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[122] = this.m100Variables[20].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[123] = this.m100Variables[21].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[124] = this.m100Variables[22].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[125] = this.m100Variables[23].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);




            // The last batch is half size. Count 12 from start 125 fills SCHEDULE[126] to
            // SCHEDULE[137], so only m100Variables[0] to [11] are read.
            CreateAndRegisterVariables100(125, 12);
            mDriver.UpdateItem(this.mStatusItem);

            SCHEDULE[126] = this.m100Variables[0].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[127] = this.m100Variables[1].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[128] = this.m100Variables[2].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[129] = this.m100Variables[3].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[130] = this.m100Variables[4].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[131] = this.m100Variables[5].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[132] = this.m100Variables[6].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[133] = this.m100Variables[7].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[134] = this.m100Variables[8].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[135] = this.m100Variables[9].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[136] = this.m100Variables[10].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            SCHEDULE[137] = this.m100Variables[11].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);


            // Called once all 84 slots are filled and while the lock is still held, so it works on
            // the complete set gathered by this click.
            sortprogram();
            }
            finally
            {
                // Releases the lock taken at the start, also when a read or sortprogram throws. If
                // anything throws, the exception leaves the method here, and the setpoint reads
                // and the window below are skipped.
                System.Threading.Monitor.Exit(this);
            }




            // Static setting on FormTimeprogram, assigned before the instance is created further
            // down, like the other static fields set here.
            FormTimeprogram.programtype = "HeatCool";
            // Setpoint batch with start 11 and count 9. Only m100Variables[3] through [8] are
            // read; indices 0 to 2 are not read in this handler.
            CreateAndRegisterVariables100(11, 9);
            mDriver.UpdateItem(this.mStatusItem);
            // The cast to short keeps only the low 16 bits and treats them as signed. A scaled
            // value of 65436 therefore becomes -100, while values from -32768 to 32767 pass
            // through unchanged. temp2 is reused for all six setpoints.
            long temp2 = (short)this.m100Variables[3].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            FormTimeprogram.daycomfortheatingtemp = Convert.ToDouble(temp2) / 100;


            // Same cast and division by 100 for each setpoint. The heating values use indices 3, 4
            // and 5, and the cooling values use 6, 7 and 8, in the same day, night, economy order.
            temp2 = (short)this.m100Variables[4].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            FormTimeprogram.nightprecomfortheatingtemp = Convert.ToDouble(temp2) / 100;

            // Index 5 completes the three heating values.
            temp2 = (short)this.m100Variables[5].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            FormTimeprogram.depressioneconomyheatingtemp = Convert.ToDouble(temp2) / 100;


            // Index 6 starts the cooling values, which follow the same order as the heating ones.
            temp2 = (short)this.m100Variables[6].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            FormTimeprogram.daycomfortcoolingtemp = Convert.ToDouble(temp2) / 100;



            // Index 7 is the second cooling value.
            temp2 = (short)this.m100Variables[7].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            FormTimeprogram.nightprecomfortcoolingtemp = Convert.ToDouble(temp2) / 100;

            // Index 8 is the last value read from this batch.
            temp2 = (short)this.m100Variables[8].GetInt64(ValueSelection.CurrentValue, out runtimeValueAttributes, ValueTransformation.ScaledValue);
            FormTimeprogram.depressioneconomycoolingtemp = Convert.ToDouble(temp2) / 100;


            // Passes realadresamoduluUC230 to the new window's static field.
            FormTimeprogram.adresamodulubuffer = realadresamoduluUC230;

            // Fixed string for this form, set together with programtype above.
            FormTimeprogram.module = "UC";

            // Hands this form's mDriver to the new window through a static field.
            FormTimeprogram.mDriverBuffer = this.mDriver;
            // SCHEDULE is handed over after sortprogram has run on it, so it holds this click's
            // batches rather than earlier contents.
            FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;



            // Created only after every static field above is set, so anything the new window reads
            // from them during its setup is already in place.
            FormTimeprogram f = new FormTimeprogram();
            // Show opens the window without blocking: this handler returns at once and the window
            // stays open alongside this form. Each click creates another FormTimeprogram instance
            // and sets the static fields again.
            f.Show();

        }




    }
}
