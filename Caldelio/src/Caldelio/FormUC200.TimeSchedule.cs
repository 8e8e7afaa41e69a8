/*
 * Runs when the time-schedule menu item on FormUC200 is clicked. While holding a lock on the form,
 * it reads schedule values from m100Variables in four batches of 24, 24, 24 and 12 into
 * SCHEDULE[54] through SCHEDULE[137], then calls sortprogram. After releasing the lock it reads
 * six 16-bit setpoints and scales them by 1/100. It then passes them, with the driver, module
 * address and SCHEDULE, through static fields of Grafy.FormTimeprogram, and finally creates and
 * shows a new instance of that form.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

using System.Data;


namespace Caldelio
{
    public partial class FormUC200 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every batch keeps the same order: CreateAndRegisterVariables100 with a start value and a
        /// count, then mDriver.UpdateItem(mStatusItem), then reads from m100Variables starting at
        /// index 0. The reads in a batch therefore depend on the two calls just before them.
        /// </summary>
        private void timeScheduleToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            RuntimeValueAttributes RVA;
            // Monitor.Enter comes before the try, so the Monitor.Exit in finally runs only once
            // the lock is really held. The lock is taken on the form instance itself, so any other
            // Monitor.Enter on this form waits until the schedule reads and sortprogram are done.
            Monitor.Enter(this);
            try
            {
            // The first argument is one less than the first SCHEDULE index filled. With 53 and 24,
            // m100Variables[0] goes to SCHEDULE[54] and m100Variables[23] goes to SCHEDULE[77].
            // The reads below need m100Variables to hold at least 24 entries after this call.
            CreateAndRegisterVariables100(53, 24);
            mDriver.UpdateItem(mStatusItem);
            
            // Each schedule value is read at index 0 with ValueTransformation.UseTransformation
            // and stored as GetInt64 returns it. Unlike the setpoints read after the lock, it gets
            // no cast or scaling.
            SCHEDULE[54] = m100Variables[0].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[55] = m100Variables[1].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[56] = m100Variables[2].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[57] = m100Variables[3].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[58] = m100Variables[4].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[59] = m100Variables[5].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[60] = m100Variables[6].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[61] = m100Variables[7].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[62] = m100Variables[8].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[63] = m100Variables[9].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[64] = m100Variables[10].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[65] = m100Variables[11].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[66] = m100Variables[12].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[67] = m100Variables[13].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[68] = m100Variables[14].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[69] = m100Variables[15].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[70] = m100Variables[16].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[71] = m100Variables[17].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[72] = m100Variables[18].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[73] = m100Variables[19].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[74] = m100Variables[20].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[75] = m100Variables[21].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[76] = m100Variables[22].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[77] = m100Variables[23].GetInt64(0, out RVA, ValueTransformation.UseTransformation);

            // The second batch starts at 77, the last index the first batch filled, so the same
            // offset rule fills SCHEDULE[78] to SCHEDULE[101]. Indices 0 to 23 of m100Variables
            // now map to this new range.
            CreateAndRegisterVariables100(77, 24);
            mDriver.UpdateItem(mStatusItem);
            
            SCHEDULE[78] = m100Variables[0].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[79] = m100Variables[1].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[80] = m100Variables[2].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[81] = m100Variables[3].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[82] = m100Variables[4].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[83] = m100Variables[5].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[84] = m100Variables[6].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[85] = m100Variables[7].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[86] = m100Variables[8].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[87] = m100Variables[9].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[88] = m100Variables[10].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[89] = m100Variables[11].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[90] = m100Variables[12].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[91] = m100Variables[13].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[92] = m100Variables[14].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[93] = m100Variables[15].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[94] = m100Variables[16].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[95] = m100Variables[17].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[96] = m100Variables[18].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[97] = m100Variables[19].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[98] = m100Variables[20].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[99] = m100Variables[21].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[100] = m100Variables[22].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[101] = m100Variables[23].GetInt64(0, out RVA, ValueTransformation.UseTransformation);

            // The third batch, with start 101, fills SCHEDULE[102] to SCHEDULE[125] by the same
            // offset of start plus one plus index.
            CreateAndRegisterVariables100(101, 24);
            mDriver.UpdateItem(mStatusItem);
            
            SCHEDULE[102] = m100Variables[0].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[103] = m100Variables[1].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[104] = m100Variables[2].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[105] = m100Variables[3].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[106] = m100Variables[4].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[107] = m100Variables[5].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[108] = m100Variables[6].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[109] = m100Variables[7].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[110] = m100Variables[8].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[111] = m100Variables[9].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[112] = m100Variables[10].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[113] = m100Variables[11].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[114] = m100Variables[12].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[115] = m100Variables[13].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[116] = m100Variables[14].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[117] = m100Variables[15].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[118] = m100Variables[16].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[119] = m100Variables[17].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[120] = m100Variables[18].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[121] = m100Variables[19].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[122] = m100Variables[20].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[123] = m100Variables[21].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[124] = m100Variables[22].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[125] = m100Variables[23].GetInt64(0, out RVA, ValueTransformation.UseTransformation);

            // The last batch asks for only 12 values, so only m100Variables[0] to [11] are read,
            // filling SCHEDULE[126] to SCHEDULE[137]. The four batches give 24 + 24 + 24 + 12 = 84
            // entries in all.
            CreateAndRegisterVariables100(125, 12);
            mDriver.UpdateItem(mStatusItem);
            
            SCHEDULE[126] = m100Variables[0].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[127] = m100Variables[1].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[128] = m100Variables[2].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[129] = m100Variables[3].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[130] = m100Variables[4].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[131] = m100Variables[5].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[132] = m100Variables[6].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[133] = m100Variables[7].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[134] = m100Variables[8].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[135] = m100Variables[9].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[136] = m100Variables[10].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            SCHEDULE[137] = m100Variables[11].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            

            // sortprogram is called only after all 84 entries are stored and before the lock is
            // released.
            sortprogram();

            }
            finally
            {
                // Exit sits in finally so the lock is released even if a registration, a read or
                // sortprogram throws. The exception still propagates, and the rest of the handler,
                // including opening the new window, is skipped.
                Monitor.Exit(this);
            }
            
            // Everything from here runs outside the lock. The static fields of
            // Grafy.FormTimeprogram are all assigned before the instance is created at the end, so
            // they are already set when it is constructed and shown.
            Grafy.FormTimeprogram.programtype = "HeatCool";
            
            // A fifth registration, with start 11 and count 9, takes the place of the schedule
            // batches. Only indices 3 to 8 of this batch are read below, one for each setpoint;
            // indices 0 to 2 are not used here.
            CreateAndRegisterVariables100(11, 9);
            mDriver.UpdateItem(mStatusItem);

            // The cast to Int16 keeps only the low 16 bits as a signed value before it widens back
            // to long. A raw value of 65436 becomes -100 instead of staying positive.
            long pom0 = (Int16)m100Variables[3].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            // Dividing by 100 gives two decimal places: a raw 2150 becomes 21.5, and the -100
            // above becomes -1.0.
            Grafy.FormTimeprogram.daycomfortheatingtemp = Convert.ToDouble(pom0) / 100;

            // The heating setpoints come from indices 3, 4 and 5 and the cooling setpoints from 6,
            // 7 and 8. All six get the same Int16 cast and division by 100.
            long pom1 = (Int16)m100Variables[4].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            Grafy.FormTimeprogram.nightprecomfortheatingtemp = Convert.ToDouble(pom1) / 100;

            long pom2 = (Int16)m100Variables[5].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            Grafy.FormTimeprogram.depressioneconomyheatingtemp = Convert.ToDouble(pom2) / 100;

            long pom3 = (Int16)m100Variables[6].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            Grafy.FormTimeprogram.daycomfortcoolingtemp = Convert.ToDouble(pom3) / 100;

            long pom4 = (Int16)m100Variables[7].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            Grafy.FormTimeprogram.nightprecomfortcoolingtemp = Convert.ToDouble(pom4) / 100;

            long pom5 = (Int16)m100Variables[8].GetInt64(0, out RVA, ValueTransformation.UseTransformation);
            Grafy.FormTimeprogram.depressioneconomycoolingtemp = Convert.ToDouble(pom5) / 100;

            // The module address comes from realadresamoduluUC200, and the module string is fixed
            // to "UC" for this form. Both are set, like programtype, before the window is created.
            Grafy.FormTimeprogram.adresamodulubuffer = realadresamoduluUC200;
            Grafy.FormTimeprogram.module = "UC";

            // The driver and SCHEDULE are handed over only after sortprogram has been called and
            // the lock released. SCHEDULEBUFFER therefore receives SCHEDULE as it stands after
            // that call.
            Grafy.FormTimeprogram.mDriverBuffer = mDriver;
            Grafy.FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;
            // A new instance is created on every click. Show opens it without blocking, so the
            // handler returns at once, and repeated clicks can open several windows that read the
            // same static fields.
            Grafy.FormTimeprogram aa = new Grafy.FormTimeprogram();
            aa.Show();
        }
    }
}
