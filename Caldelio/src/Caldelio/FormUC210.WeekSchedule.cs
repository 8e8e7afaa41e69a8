/*
 * Loads a block of 84 week-schedule values from the driver into SCHEDULE when a menu entry is
 * clicked, then reads six temperature setpoints and opens a FormTimeprogram window. Values arrive
 * in batches. Each batch calls CreateAndRegisterVariables100 with a start and a count, refreshes
 * mStatusItem through mDriver, and then copies m100Variables from index 0 onward into consecutive
 * SCHEDULE slots. The schedule batches and the sortprogram call run under a lock on the form,
 * while the setpoint reads and window setup come after the lock is released. Every result is
 * handed to FormTimeprogram through its static fields, which are set before the window instance is
 * created.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using Grafy;

namespace Caldelio
{
    public partial class FormUC210 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Click handler for the time schedule menu entry. Everything it fills comes from the
        /// driver and from form fields it shares with the rest of the partial class: SCHEDULE,
        /// m100Variables, mDriver, mStatusItem and realadresamoduluUC210. It has no try or catch,
        /// so an exception from the driver, or an index outside SCHEDULE or m100Variables,
        /// propagates out of the click handler.
        /// </summary>
        private void timeScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Locks on the form instance, so any other code that also locks this form cannot
            // interleave with the batched registration calls and reads. The lock covers the four
            // schedule batches and sortprogram only.
            lock (this)
            {
                // First batch, with start 53 and count 24. The reads below fill SCHEDULE[54]
                // through SCHEDULE[77], so slot = start + 1 + variable index; for example,
                // m100Variables[23] lands in 53 + 1 + 23 = 77. Each later batch starts at the last
                // slot filled by the batch before it.
                CreateAndRegisterVariables100(53, 24);
                // Refreshes mStatusItem through the driver, placed between the registration call
                // and the first read of the batch.
                mDriver.UpdateItem(mStatusItem);
                // attr receives the value attributes from every GetInt64 call in the schedule
                // batches. Each call overwrites it and nothing here examines it, so a value is
                // stored whatever attributes come with it.
                RuntimeValueAttributes attr;
                // Each schedule value is stored as the full Int64 returned with scaling, with no
                // cast to 16 bits, unlike the setpoints further down.
                SCHEDULE[54] = m100Variables[0].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[55] = m100Variables[1].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[56] = m100Variables[2].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[57] = m100Variables[3].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[58] = m100Variables[4].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[59] = m100Variables[5].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[60] = m100Variables[6].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[61] = m100Variables[7].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[62] = m100Variables[8].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[63] = m100Variables[9].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[64] = m100Variables[10].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[65] = m100Variables[11].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[66] = m100Variables[12].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[67] = m100Variables[13].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[68] = m100Variables[14].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[69] = m100Variables[15].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[70] = m100Variables[16].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[71] = m100Variables[17].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[72] = m100Variables[18].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[73] = m100Variables[19].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[74] = m100Variables[20].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[75] = m100Variables[21].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[76] = m100Variables[22].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[77] = m100Variables[23].GetInt64(
                   ValueSelection.Original, out attr, ValueTransformation.UseScaling);

                // Second batch, with start 77 and count 24, filling SCHEDULE[78] to SCHEDULE[101].
                // m100Variables is read again from index 0 after the new registration call.
                CreateAndRegisterVariables100(77, 24);
                mDriver.UpdateItem(mStatusItem);
                SCHEDULE[78] = m100Variables[0].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[79] = m100Variables[1].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[80] = m100Variables[2].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[81] = m100Variables[3].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[82] = m100Variables[4].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[83] = m100Variables[5].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[84] = m100Variables[6].GetInt64(
                     ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[85] = m100Variables[7].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[86] = m100Variables[8].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[87] = m100Variables[9].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[88] = m100Variables[10].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[89] = m100Variables[11].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[90] = m100Variables[12].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[91] = m100Variables[13].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[92] = m100Variables[14].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[93] = m100Variables[15].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[94] = m100Variables[16].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[95] = m100Variables[17].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[96] = m100Variables[18].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[97] = m100Variables[19].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[98] = m100Variables[20].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[99] = m100Variables[21].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[100] = m100Variables[22].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[101] = m100Variables[23].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);

                // Third batch, with start 101 and count 24, filling SCHEDULE[102] to
                // SCHEDULE[125].
                CreateAndRegisterVariables100(101, 24);
                mDriver.UpdateItem(mStatusItem);
                SCHEDULE[102] = m100Variables[0].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[103] = m100Variables[1].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[104] = m100Variables[2].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[105] = m100Variables[3].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[106] = m100Variables[4].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[107] = m100Variables[5].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[108] = m100Variables[6].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[109] = m100Variables[7].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[110] = m100Variables[8].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[111] = m100Variables[9].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[112] = m100Variables[10].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[113] = m100Variables[11].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[114] = m100Variables[12].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[115] = m100Variables[13].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[116] = m100Variables[14].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[117] = m100Variables[15].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[118] = m100Variables[16].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[119] = m100Variables[17].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[120] = m100Variables[18].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[121] = m100Variables[19].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[122] = m100Variables[20].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[123] = m100Variables[21].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[124] = m100Variables[22].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[125] = m100Variables[23].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);

                // Last batch, with start 125 and only 12 variables, so the reads stop at
                // m100Variables[11] and fill SCHEDULE[126] to SCHEDULE[137]. Over the four
                // batches, 24 + 24 + 24 + 12 = 84 slots are filled, from 54 to 137 without gaps.
                // Changing any count means changing the matching read lines and the next batch's
                // start with it.
                CreateAndRegisterVariables100(125, 12);
                mDriver.UpdateItem(mStatusItem);
                SCHEDULE[126] = m100Variables[0].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[127] = m100Variables[1].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[128] = m100Variables[2].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[129] = m100Variables[3].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[130] = m100Variables[4].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[131] = m100Variables[5].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[132] = m100Variables[6].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[133] = m100Variables[7].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[134] = m100Variables[8].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[135] = m100Variables[9].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[136] = m100Variables[10].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                SCHEDULE[137] = m100Variables[11].GetInt64(
                    ValueSelection.Original, out attr, ValueTransformation.UseScaling);
                // sortprogram runs only after all 84 slots are filled, and still inside the lock.
                sortprogram();
            }
            // The code from here on runs outside the lock. programtype is a static field of
            // FormTimeprogram, set to HeatCool here.
            FormTimeprogram.programtype = "HeatCool";
            // Registers 9 variables starting at 11 and refreshes mStatusItem, the same pattern as
            // the schedule batches. Only m100Variables[3] to m100Variables[8] are read from this
            // batch.
            CreateAndRegisterVariables100(11, 9);
            mDriver.UpdateItem(mStatusItem);
            // A separate attributes variable for the setpoint reads; like attr, it is overwritten
            // on each read and not inspected.
            RuntimeValueAttributes attr1;
            // Casting to short keeps the low 16 bits and treats them as signed, so a raw 65436
            // becomes -100, which the division below turns into -1.0. A raw 2150 stays 2150 and
            // becomes 21.5.
            long m110 = (short)m100Variables[3].GetInt64(
                ValueSelection.Original, out attr1, ValueTransformation.UseScaling);
            FormTimeprogram.daycomfortheatingtemp = Convert.ToDouble(m110) / 100;
            // Indexes 4 to 8 get the same short cast and division by 100. Indexes 3 to 5 go to the
            // heating setpoint fields and indexes 6 to 8 to the cooling setpoint fields, in that
            // order.
            long m112 = (short)m100Variables[4].GetInt64(
                ValueSelection.Original, out attr1, ValueTransformation.UseScaling);
            FormTimeprogram.nightprecomfortheatingtemp = Convert.ToDouble(m112) / 100;
            long m114 = (short)m100Variables[5].GetInt64(
                ValueSelection.Original, out attr1, ValueTransformation.UseScaling);
            FormTimeprogram.depressioneconomyheatingtemp = Convert.ToDouble(m114) / 100;
            long m116 = (short)m100Variables[6].GetInt64(
                ValueSelection.Original, out attr1, ValueTransformation.UseScaling);
            FormTimeprogram.daycomfortcoolingtemp = Convert.ToDouble(m116) / 100;
            long m118 = (short)m100Variables[7].GetInt64(
                ValueSelection.Original, out attr1, ValueTransformation.UseScaling);
            FormTimeprogram.nightprecomfortcoolingtemp = Convert.ToDouble(m118) / 100;
            long m120 = (short)m100Variables[8].GetInt64(
                ValueSelection.Original, out attr1, ValueTransformation.UseScaling);
            FormTimeprogram.depressioneconomycoolingtemp = Convert.ToDouble(m120) / 100;

            // Hands this form's module address, the module tag FC, the driver and SCHEDULE to
            // FormTimeprogram through static fields. Because these fields are static, they are
            // shared by every FormTimeprogram instance, they stay set after the window closes, and
            // any later assignment overwrites them.
            FormTimeprogram.adresamodulubuffer = realadresamoduluUC210;
            FormTimeprogram.module = "FC";
            FormTimeprogram.mDriverBuffer = mDriver;
            FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;
            // The instance is created only after all the static fields above are set, so anything
            // it reads from them during construction already holds these values. Show opens the
            // window modelessly and returns at once, so the handler ends while the new window
            // stays open.
            FormTimeprogram FormTimeprogram1 = new FormTimeprogram();
            FormTimeprogram1.Show();
        }
    }
}
