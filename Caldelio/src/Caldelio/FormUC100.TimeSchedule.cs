/*
 * Handles a menu click by reading a block of schedule values and six temperature setpoints from
 * the driver, then handing them to a new FormTimeprogram window together with the driver and
 * module address. Every read follows the same order: CreateAndRegisterVariables100 with a start
 * value and a count, then mDriver.UpdateItem(mStatusItem), then GetInt64 on m100Variables from
 * index 0 upward. The schedule part runs four such batches that fill SCHEDULE[54] through
 * SCHEDULE[137], and it ends with sortprogram while the form instance is locked with Monitor. The
 * setpoint part runs after the lock is released and passes its results through static fields of
 * FormTimeprogram, which is then shown.
 */
using System;
using System.Threading;
using System.Windows.Forms;

using ESG.RcWare.SCADA.Runtime.Shared.Data;
using Grafy;


using System.Data;


namespace Caldelio
{
    public partial class FormUC100 : Form
    {
        /// <summary>
        /// All driver reads happen inline inside this handler, one batch after another, before the
        /// new window is created; none of the work is handed to another thread here.
        /// </summary>
        private void timeScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Takes the lock on this form instance, so the four schedule batches and sortprogram
            // run as one unit against any other code that locks the same object; the matching
            // Monitor.Exit comes only after sortprogram.
            Monitor.Enter(this);

            // First batch: the start value 53 is one less than the first SCHEDULE slot filled, so
            // m100Variables[i] lands in SCHEDULE[53 + 1 + i]. With a count of 24, i runs from 0 to
            // 23 and fills SCHEDULE[54] through SCHEDULE[77]; the later schedule batches keep the
            // same offset.
            CreateAndRegisterVariables100(53, 24);
            // The same three-step order of register, UpdateItem, then read is kept in all five
            // batches in this handler, and the reads right after each registration use the indices
            // of the block just registered.
            mDriver.UpdateItem(mStatusItem);
            // The out variable attributes is declared here and reused by every later read in the
            // schedule batches. Each value is taken as a 64-bit integer and stored as it is, with
            // no cast or scaling, unlike the setpoints further down.
            SCHEDULE[54] = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.AlwaysDirect, out RuntimeValueAttributes attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[55] = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[56] = ((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[57] = ((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[58] = ((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[59] = ((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[60] = ((CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[61] = ((CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[62] = ((CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[63] = ((CommunicationVariable)m100Variables[9]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[64] = ((CommunicationVariable)m100Variables[10]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[65] = ((CommunicationVariable)m100Variables[11]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[66] = ((CommunicationVariable)m100Variables[12]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[67] = ((CommunicationVariable)m100Variables[13]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[68] = ((CommunicationVariable)m100Variables[14]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[69] = ((CommunicationVariable)m100Variables[15]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[70] = ((CommunicationVariable)m100Variables[16]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[71] = ((CommunicationVariable)m100Variables[17]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[72] = ((CommunicationVariable)m100Variables[18]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[73] = ((CommunicationVariable)m100Variables[19]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[74] = ((CommunicationVariable)m100Variables[20]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[75] = ((CommunicationVariable)m100Variables[21]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[76] = ((CommunicationVariable)m100Variables[22]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[77] = ((CommunicationVariable)m100Variables[23]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);

            // Second batch: start 77 and count 24 give SCHEDULE[78] through SCHEDULE[101], again
            // from m100Variables[0] to [23]. The indices into m100Variables restart at 0 because
            // each batch reads the block registered just before it.
            CreateAndRegisterVariables100(77, 24);
            mDriver.UpdateItem(mStatusItem);
            SCHEDULE[78] = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[79] = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[80] = ((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[81] = ((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[82] = ((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[83] = ((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[84] = ((CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[85] = ((CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[86] = ((CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[87] = ((CommunicationVariable)m100Variables[9]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[88] = ((CommunicationVariable)m100Variables[10]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[89] = ((CommunicationVariable)m100Variables[11]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[90] = ((CommunicationVariable)m100Variables[12]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[91] = ((CommunicationVariable)m100Variables[13]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[92] = ((CommunicationVariable)m100Variables[14]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[93] = ((CommunicationVariable)m100Variables[15]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[94] = ((CommunicationVariable)m100Variables[16]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[95] = ((CommunicationVariable)m100Variables[17]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[96] = ((CommunicationVariable)m100Variables[18]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[97] = ((CommunicationVariable)m100Variables[19]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[98] = ((CommunicationVariable)m100Variables[20]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[99] = ((CommunicationVariable)m100Variables[21]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[100] = ((CommunicationVariable)m100Variables[22]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[101] = ((CommunicationVariable)m100Variables[23]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);

            // Third batch: start 101 and count 24 fill SCHEDULE[102] through SCHEDULE[125]. Each
            // start value equals the last slot written by the batch before it, so the ranges join
            // without gaps or overlap.
            CreateAndRegisterVariables100(101, 24);
            mDriver.UpdateItem(mStatusItem);
            SCHEDULE[102] = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[103] = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[104] = ((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[105] = ((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[106] = ((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[107] = ((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[108] = ((CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[109] = ((CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[110] = ((CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[111] = ((CommunicationVariable)m100Variables[9]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[112] = ((CommunicationVariable)m100Variables[10]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[113] = ((CommunicationVariable)m100Variables[11]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[114] = ((CommunicationVariable)m100Variables[12]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[115] = ((CommunicationVariable)m100Variables[13]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[116] = ((CommunicationVariable)m100Variables[14]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[117] = ((CommunicationVariable)m100Variables[15]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[118] = ((CommunicationVariable)m100Variables[16]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[119] = ((CommunicationVariable)m100Variables[17]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[120] = ((CommunicationVariable)m100Variables[18]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[121] = ((CommunicationVariable)m100Variables[19]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[122] = ((CommunicationVariable)m100Variables[20]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[123] = ((CommunicationVariable)m100Variables[21]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[124] = ((CommunicationVariable)m100Variables[22]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[125] = ((CommunicationVariable)m100Variables[23]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);

            // The last schedule batch asks for only 12 values: start 125 gives SCHEDULE[126]
            // through SCHEDULE[137], so only m100Variables[0] to [11] are read. In all, 24 + 24 +
            // 24 + 12 = 84 slots are written, and index 137 must exist in SCHEDULE for the last
            // line to succeed.
            CreateAndRegisterVariables100(125, 12);
            mDriver.UpdateItem(mStatusItem);
            SCHEDULE[126] = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[127] = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[128] = ((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[129] = ((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[130] = ((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[131] = ((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[132] = ((CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[133] = ((CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[134] = ((CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[135] = ((CommunicationVariable)m100Variables[9]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[136] = ((CommunicationVariable)m100Variables[10]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);
            SCHEDULE[137] = ((CommunicationVariable)m100Variables[11]).GetInt64(ValueSelection.AlwaysDirect, out attributes, ValueTransformation.ApplyFormat);

            // sortprogram runs only after all 84 slots are filled, while the lock is still held,
            // so it always sees the complete block read by this click.
            sortprogram();
            // Releases the lock taken at entry. The setpoint reads and the window setup below run
            // outside it.
            Monitor.Exit(this);

            // The program type and the six setpoints are written to static fields of
            // FormTimeprogram. They are therefore shared by every instance of that form rather
            // than passed to the one created below.
            FormTimeprogram.programtype = "HeatCool";
            // Fifth batch: start 11 with a count of 9. The six setpoints come from
            // m100Variables[3] through [8], with heating at 3 to 5 and cooling at 6 to 8.
            CreateAndRegisterVariables100(11, 9);
            mDriver.UpdateItem(mStatusItem);
            // This batch uses a new out variable, attributes2. Each setpoint goes through the same
            // three steps: read as Int64, narrow to short, divide by 100.
            long daycomfortheatingtempTEMP = ((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.AlwaysDirect, out RuntimeValueAttributes attributes2, ValueTransformation.ApplyFormat);
            // The cast keeps only the low 16 bits and reads them as signed. A raw 2150 stays 2150,
            // while a raw 65036 becomes -500, so any raw value from 32768 to 65535 turns negative
            // here.
            daycomfortheatingtempTEMP = (short)daycomfortheatingtempTEMP;
            FormTimeprogram.daycomfortheatingtemp = Convert.ToDouble(daycomfortheatingtempTEMP) / 100;
            long nightprecomfortheatingtempTEMP = ((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.AlwaysDirect, out attributes2, ValueTransformation.ApplyFormat);
            nightprecomfortheatingtempTEMP = (short)nightprecomfortheatingtempTEMP;
            FormTimeprogram.nightprecomfortheatingtemp = Convert.ToDouble(nightprecomfortheatingtempTEMP) / 100;
            long depressioneconomyheatingtempTEMP = ((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.AlwaysDirect, out attributes2, ValueTransformation.ApplyFormat);
            depressioneconomyheatingtempTEMP = (short)depressioneconomyheatingtempTEMP;
            FormTimeprogram.depressioneconomyheatingtemp = Convert.ToDouble(depressioneconomyheatingtempTEMP) / 100;
            // The cooling setpoints use the same cast and scale as the heating ones above, so the
            // same worked numbers apply. A raw 2600 becomes 26.0.
            long daycomfortcoolingtempTEMP = ((CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.AlwaysDirect, out attributes2, ValueTransformation.ApplyFormat);
            daycomfortcoolingtempTEMP = (short)daycomfortcoolingtempTEMP;
            FormTimeprogram.daycomfortcoolingtemp = Convert.ToDouble(daycomfortcoolingtempTEMP) / 100;
            long nightprecomfortcoolingtempTEMP = ((CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.AlwaysDirect, out attributes2, ValueTransformation.ApplyFormat);
            nightprecomfortcoolingtempTEMP = (short)nightprecomfortcoolingtempTEMP;
            FormTimeprogram.nightprecomfortcoolingtemp = Convert.ToDouble(nightprecomfortcoolingtempTEMP) / 100;
            long depressioneconomycoolingtempTEMP = ((CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.AlwaysDirect, out attributes2, ValueTransformation.ApplyFormat);
            depressioneconomycoolingtempTEMP = (short)depressioneconomycoolingtempTEMP;
            FormTimeprogram.depressioneconomycoolingtemp = Convert.ToDouble(depressioneconomycoolingtempTEMP) / 100;
            

            // The module address, module tag, driver and schedule are also handed over through
            // static fields. All of them are set before the window is constructed below.
            FormTimeprogram.adresamodulubuffer = realadresamoduluUC100;
            FormTimeprogram.module = "FC";
            FormTimeprogram.mDriverBuffer = mDriver;
            // SCHEDULEBUFFER is assigned only after sortprogram has run on SCHEDULE, so the window
            // receives the block as sortprogram left it.
            FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;
            // The window is created only after every static field above has been assigned, so any
            // of them it reads on creation already holds the values from this click.
            FormTimeprogram form3 = new FormTimeprogram();
            // Show opens the window without waiting for it to close, so the handler returns at
            // once. Any static field the new window reads later holds whatever value it has at
            // that time.
            form3.Show();
        }
    }
}
