/*
 * Fills entries 54 through 137 of SCHEDULE with values read through mDriver, then reads six signed
 * values, scales them to two decimal places and passes them to a new Grafy.FormTimeprogram window
 * together with SCHEDULE and the driver. Reading is done in blocks. Each call to
 * CreateAndRegisterVariables100 is followed by mDriver.UpdateItem(mStatusItem), and then entries
 * are copied by position out of the shared m100Variables list. The four schedule blocks and
 * sortprogram run while this form is held by Monitor, and a finally block releases the lock even
 * if a read throws. The scaled values and the other inputs for FormTimeprogram go into its static
 * members before the window is constructed and shown.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Threading;

namespace Caldelio
{
    /// <summary>
    /// Summary description for FormUC250.
    /// </summary>
    public partial class FormUC250 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Click handler for the schedule menu entry; it returns nothing and leaves its results in
        /// SCHEDULE and in the static members of Grafy.FormTimeprogram. Windows Forms raises this
        /// event on the UI thread, so if another thread holds the lock on this form, the click
        /// blocks at Monitor.Enter until that lock is released. If any read or cast throws, the
        /// exception leaves the handler after the lock is released, and no window is opened.
        /// </summary>
        private void timeScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Declared once and passed as the out argument of every GetInt64 call in the method,
            // so after each read it holds the attributes of that read only.
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes attributes;

            // The lock object is the form instance itself, so any other code that locks the same
            // FormUC250 instance waits until the finally block below runs. Enter is placed before
            // the try so that Exit only runs once the lock has actually been taken; Exit on a lock
            // that is not held throws SynchronizationLockException.
            Monitor.Enter(this); //zamknuti komunikace s modulem
            // The protected region covers all four block reads and sortprogram, so they run as one
            // unit with respect to other holders of this lock.
            try
            {
            // First block: the first argument is 0x35 (53) and the count is 24. The values land in
            // SCHEDULE at first argument + 1 + position, so 53 + 1 + 0 = 54 and 53 + 1 + 23 = 77.
            // Each later call's first argument is the previous one plus the previous count (53 +
            // 24 = 77 = 0x4d, 77 + 24 = 101 = 0x65, 101 + 24 = 125 = 0x7d). The blocks therefore
            // cover one contiguous run with no gaps or overlaps.
            CreateAndRegisterVariables100(0x35, 24);
            // Every block calls UpdateItem after CreateAndRegisterVariables100 and before the
            // first GetInt64, so the driver update always comes before that block's values are
            // read.
            mDriver.UpdateItem(mStatusItem);
            // Each copy line casts an m100Variables entry to CommunicationVariable and reads its
            // current value as Int64 with the Convert transformation. If an entry has another
            // type, the cast throws InvalidCastException, and that exception passes through the
            // finally block. Position 0 of this block goes to SCHEDULE[54].
            SCHEDULE[54] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[0]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[55] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[1]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[56] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[2]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[57] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[3]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[58] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[4]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[59] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[5]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[60] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[6]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[61] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[7]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[62] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[8]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[63] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[9]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[64] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[10]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[65] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[11]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[66] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[12]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[67] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[13]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[68] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[14]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[69] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[15]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[70] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[16]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[71] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[17]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[72] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[18]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[73] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[19]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[74] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[20]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[75] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[21]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[76] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[22]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            // Position 23, the last of the 24 entries, ends this block at SCHEDULE[77]; the next
            // block starts at SCHEDULE[78].
            SCHEDULE[77] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[23]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);

            // Second block: 0x4d is 77, and 24 entries fill SCHEDULE[78] to SCHEDULE[101].
            // Positions 0 to 23 of m100Variables are read again below with new SCHEDULE targets,
            // so the code treats the list as holding the entries from the most recent
            // CreateAndRegisterVariables100 call.
            CreateAndRegisterVariables100(0x4d, 24);
            // Same update step as the first block, placed between this block's registration and
            // its first read.
            mDriver.UpdateItem(mStatusItem);
            // Worked index: 77 + 1 + 0 = 78, so position 0 of this block maps to SCHEDULE[78].
            SCHEDULE[78] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[0]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[79] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[1]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[80] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[2]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[81] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[3]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[82] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[4]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[83] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[5]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[84] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[6]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[85] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[7]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[86] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[8]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[87] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[9]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[88] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[10]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[89] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[11]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[90] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[12]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[91] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[13]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[92] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[14]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[93] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[15]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[94] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[16]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[95] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[17]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[96] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[18]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[97] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[19]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[98] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[20]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[99] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[21]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[100] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[22]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            // 77 + 1 + 23 = 101 closes the second block; SCHEDULE[102] is the first target of the
            // third block.
            SCHEDULE[101] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[23]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);


            // Third block: 0x65 is 101, and 24 entries fill SCHEDULE[102] to SCHEDULE[125] by the
            // same first argument + 1 + position rule.
            CreateAndRegisterVariables100(0x65, 24);
            mDriver.UpdateItem(mStatusItem);
            // 101 + 1 + 0 = 102 for position 0 of the third block.
            SCHEDULE[102] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[0]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[103] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[1]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[104] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[2]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[105] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[3]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[106] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[4]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[107] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[5]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[108] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[6]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[109] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[7]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[110] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[8]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[111] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[9]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[112] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[10]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[113] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[11]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[114] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[12]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[115] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[13]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[116] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[14]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[117] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[15]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[118] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[16]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[119] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[17]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[120] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[18]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[121] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[19]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[122] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[20]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[123] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[21]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[124] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[22]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            // 101 + 1 + 23 = 125, the last target of the third block.
            SCHEDULE[125] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[23]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);


            // Fourth block, shorter than the rest: 0x7d is 125 and 0x0c is 12, so only positions 0
            // to 11 are read, filling SCHEDULE[126] to SCHEDULE[137]. Across the four blocks that
            // makes 24 + 24 + 24 + 12 = 84 entries, from 54 to 137. SCHEDULE must accept index
            // 137, or the last assignment below throws before sortprogram runs.
            CreateAndRegisterVariables100(0x7d, 0x0c);
            mDriver.UpdateItem(mStatusItem);
            // 125 + 1 + 0 = 126 for position 0 of the fourth block.
            SCHEDULE[126] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[0]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[127] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[1]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[128] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[2]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[129] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[3]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[130] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[4]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[131] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[5]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[132] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[6]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[133] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[7]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[134] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[8]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[135] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[9]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            SCHEDULE[136] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[10]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            // Position 11 is the last read in this block (125 + 1 + 11 = 137); no position from 12
            // upward is read after the 0x0c-entry call.
            SCHEDULE[137] = ((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[11]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);

            // sortprogram runs only after all 84 entries from 54 to 137 have been written, and
            // while the lock is still held. It therefore works on the complete run, and no other
            // holder of this lock can step in between the last read and this call.
            sortprogram(); //rozdeleni do poli podle dnu

            }
            finally
            {
                // Exit runs on normal completion and when an exception is thrown above. After an
                // exception, the handler exits at this point and the rest of the handler does not
                // run, so no FormTimeprogram window is opened.
                Monitor.Exit(this); //povoleni komunikace s modulem
            }

            // After the lock is released, the handler prepares the static inputs of
            // FormTimeprogram, starting with the program type string "HeatCool".
            Grafy.FormTimeprogram.programtype = "HeatCool";

            // Reads a block of nine entries starting at 0x0B (11) with the same
            // register-then-update order as the schedule blocks. Positions 3, 4 and 5 go to the
            // three fields ending in heatingtemp, and positions 6, 7 and 8 go to the three fields
            // ending in coolingtemp.
            CreateAndRegisterVariables100(0x0B, 9); //cteni topne a chladici krivky
            // As with the schedule blocks, the update comes between the registration above and the
            // six GetInt64 calls below.
            mDriver.UpdateItem(mStatusItem);

            // The (short) cast keeps only the low 16 bits of the Int64 and sign-extends them back
            // to long in the default unchecked context. A raw 2150 stays 2150, but a raw 65036
            // (0xFE0C) becomes -500, so every raw value from 32768 to 65535 comes out negative.
            long lowBits4 = (short)((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[3]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            Grafy.FormTimeprogram.daycomfortheatingtemp = Convert.ToDouble(lowBits4) / 100.0;
            // Position 4 goes through the same cast and scaling; here a raw 1800 would become
            // 18.0.
            long lowBits5 = (short)((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[4]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            Grafy.FormTimeprogram.nightprecomfortheatingtemp = Convert.ToDouble(lowBits5) / 100.0;
            // Position 5 is the last of the three values assigned to heating fields.
            long lowBits6 = (short)((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[5]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            Grafy.FormTimeprogram.depressioneconomyheatingtemp = Convert.ToDouble(lowBits6) / 100.0;

            // Positions 6 to 8 get the identical cast-and-divide treatment for the cooling fields.
            // Each of the six pairs spells the scale out separately, so a change to the 100.0
            // divisor or to the 16-bit cast has to be made in all six.
            long lowBits16 = (short)((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[6]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            Grafy.FormTimeprogram.daycomfortcoolingtemp = Convert.ToDouble(lowBits16) / 100.0;
            long lowBits17 = (short)((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[7]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            Grafy.FormTimeprogram.nightprecomfortcoolingtemp = Convert.ToDouble(lowBits17) / 100.0;
            long lowBits18 = (short)((ESG.RcWare.SCADA.Runtime.Shared.Data.CommunicationVariable)m100Variables[8]).GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.CurrentValue, out attributes, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Convert);
            // Position 8 is the last value of the nine-entry block used here.
            Grafy.FormTimeprogram.depressioneconomycoolingtemp = Convert.ToDouble(lowBits18) / 100.0;

            // realadresamoduluUC250 is handed to adresamodulubuffer as it stands, so the new
            // window receives this form's value of that field at the moment of the click.
            Grafy.FormTimeprogram.adresamodulubuffer = realadresamoduluUC250;
            // The module field receives the fixed string "FC", set on every click alongside
            // programtype.
            Grafy.FormTimeprogram.module = "FC";
            // The window is given the same mDriver object this form uses for its reads, so any
            // driver calls it makes go through that one instance.
            Grafy.FormTimeprogram.mDriverBuffer = mDriver;
            // SCHEDULE is assigned after sortprogram has run and the lock has been released, so
            // the window receives it with entries 54 to 137 filled by this click.
            Grafy.FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;

            // All static members above are assigned before this constructor runs, so code in the
            // new window that reads them during construction or loading sees this click's values.
            // A later click assigns them again before creating its own window.
            Grafy.FormTimeprogram frmTimeprogram = new Grafy.FormTimeprogram();
            // Show opens the window modelessly, so the handler returns at once and the user can
            // click again, which repeats every read and opens another window. The frmTimeprogram
            // local is not kept, so this form holds no reference to the window after the handler
            // returns.
            frmTimeprogram.Show();
        }
    }
}
