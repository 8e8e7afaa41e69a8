/*
 * Reads a status word from the SCADA driver to decide whether a time schedule is allowed and which
 * kind it is. Bits 2 and 3 of that word pick the mode: 0 refuses with a message box, and 1, 2 and
 * 3 open a FormTimeprogram window as "Presence", "DayNight" or "Analog". Before the window opens,
 * 84 schedule values are read in four batches into SCHEDULE and then sorted, all while holding a
 * lock on the form instance. The filled SCHEDULE, the driver and realadresamoduluUI are handed to
 * FormTimeprogram through its static fields before the window is created.
 */
namespace Caldelio
{
    using System.Threading;
    using System.Windows.Forms;
    using ESG.RcWare.SCADA.Runtime.Shared.Data;
    using Grafy;

    public partial class FormUI : Form
    {
        /// <summary>
        /// The window stays open after this method returns, because it is shown with the non-modal
        /// Show call.
        /// </summary>
        private void TimeSchedule()
        {
            // The status word is refreshed and read before anything else because its mode bits
            // decide whether the schedule values are read at all; when the mode is 0, none of the
            // batch reads below happen.
            CreateAndRegisterVariables(22);
            // mStatusItem is updated through mDriver before mStatus is read, the same
            // update-then-read order used before each batch below.
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes attributes3;
            long num = mStatus.GetInt64(ValueSelection.ValueWithCalibration, out attributes3, ValueTransformation.None);
            // Masks to the low four bits, shifts right by two and keeps two bits, which leaves
            // bits 2 and 3 as a mode from 0 to 3; for example num = 9 (binary 1001) gives 9 >> 2 =
            // 2, so the DayNight branch runs later, while num = 3 (binary 0011) gives 0 and the
            // refusal message.
            if ((((num & 15) >> 2) & 3) == 0)
            {
                // Text and caption are the same string, so the title bar and the body show the
                // same message.
                string text2 = "Time schedule is not allowed!";
                string caption = "Time schedule is not allowed!";
                // The dialog is modal and offers only OK, so its result carries no choice; after
                // it closes the method ends without reading the schedule or opening a window.
                DialogResult result = MessageBox.Show(text2, caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // The lock on this form instance is held through all four batch reads and
                // sortprogram and released before FormTimeprogram is set up; any other code that
                // locks the same instance waits until SCHEDULE is filled and sorted.
                Monitor.Enter(this);
                // First batch: start 100 with 0x18 = 24 entries, which matches the 24
                // m100Variables reads that follow. In every batch the SCHEDULE index is the first
                // argument minus 46 plus the m100Variables index, so this batch fills SCHEDULE[54]
                // to SCHEDULE[77].
                CreateAndRegisterVariables100(100, 0x18);
                mDriver.UpdateItem(mStatusItem);
                RuntimeValueAttributes attributes6;
                // The same attributes6 variable receives the out attributes of every read below;
                // only the returned Int64 is stored.
                SCHEDULE[0x36] = m100Variables[0].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x37] = m100Variables[1].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x38] = m100Variables[2].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x39] = m100Variables[3].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x3a] = m100Variables[4].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x3b] = m100Variables[5].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[60] = m100Variables[6].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x3d] = m100Variables[7].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x3e] = m100Variables[8].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x3f] = m100Variables[9].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x40] = m100Variables[10].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x41] = m100Variables[11].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x42] = m100Variables[12].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x43] = m100Variables[13].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x44] = m100Variables[14].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x45] = m100Variables[15].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[70] = m100Variables[16].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x47] = m100Variables[17].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x48] = m100Variables[18].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x49] = m100Variables[19].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x4a] = m100Variables[20].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x4b] = m100Variables[0x15].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x4c] = m100Variables[0x16].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x4d] = m100Variables[0x17].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                // Second batch starts at 0x7c = 124, exactly 24 past the first, so the start
                // values continue without a gap, and it fills SCHEDULE[78] to SCHEDULE[101]. Every
                // batch reads the same m100Variables indices from 0 upward, which is why each
                // batch is copied into SCHEDULE before the next CreateAndRegisterVariables100
                // call.
                CreateAndRegisterVariables100(0x7c, 0x18);
                mDriver.UpdateItem(mStatusItem);
                SCHEDULE[0x4e] = m100Variables[0].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x4f] = m100Variables[1].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[80] = m100Variables[2].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x51] = m100Variables[3].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x52] = m100Variables[4].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x53] = m100Variables[5].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x54] = m100Variables[6].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x55] = m100Variables[7].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x56] = m100Variables[8].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x57] = m100Variables[9].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x58] = m100Variables[10].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x59] = m100Variables[11].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[90] = m100Variables[12].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x5b] = m100Variables[13].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x5c] = m100Variables[14].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x5d] = m100Variables[15].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x5e] = m100Variables[16].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x5f] = m100Variables[17].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x60] = m100Variables[18].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x61] = m100Variables[19].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x62] = m100Variables[20].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x63] = m100Variables[0x15].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[100] = m100Variables[0x16].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x65] = m100Variables[0x17].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                // Third batch: start 0x94 = 148, again 24 past the previous one, with 24 entries
                // filling SCHEDULE[102] to SCHEDULE[125].
                CreateAndRegisterVariables100(0x94, 0x18);
                mDriver.UpdateItem(mStatusItem);
                SCHEDULE[0x66] = m100Variables[0].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x67] = m100Variables[1].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x68] = m100Variables[2].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x69] = m100Variables[3].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x6a] = m100Variables[4].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x6b] = m100Variables[5].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x6c] = m100Variables[6].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x6d] = m100Variables[7].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[110] = m100Variables[8].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x6f] = m100Variables[9].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x70] = m100Variables[10].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x71] = m100Variables[11].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x72] = m100Variables[12].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x73] = m100Variables[13].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x74] = m100Variables[14].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x75] = m100Variables[15].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x76] = m100Variables[16].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x77] = m100Variables[17].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[120] = m100Variables[18].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                // 0x13 is 19, so this line continues the run of indices like its neighbours.
                SCHEDULE[0x79] = m100Variables[0x13].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x7a] = m100Variables[20].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x7b] = m100Variables[0x15].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x7c] = m100Variables[0x16].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x7d] = m100Variables[0x17].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                // Last batch: start 0xac = 172 with 12 entries, so only m100Variables[0] to [11]
                // are read, filling SCHEDULE[126] to SCHEDULE[137]; in all, 24 + 24 + 24 + 12 = 84
                // values end up in SCHEDULE[54] to SCHEDULE[137].
                CreateAndRegisterVariables100(0xac, 12);
                mDriver.UpdateItem(mStatusItem);
                SCHEDULE[0x7e] = m100Variables[0].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x7f] = m100Variables[1].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x80] = m100Variables[2].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x81] = m100Variables[3].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[130] = m100Variables[4].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x83] = m100Variables[5].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x84] = m100Variables[6].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x85] = m100Variables[7].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x86] = m100Variables[8].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x87] = m100Variables[9].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x88] = m100Variables[10].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                SCHEDULE[0x89] = m100Variables[11].GetInt64(ValueSelection.ValueWithCalibration, out attributes6, ValueTransformation.None);
                // sortprogram runs while the lock is still held and after all 84 values are in
                // place, so it works on the complete set read above.
                sortprogram();
                // Releases the lock taken before the first batch; the window setup below runs
                // without it.
                Monitor.Exit(this);
                // These are static fields of FormTimeprogram, assigned through the type name and
                // shared by every instance. They are set before the new window is created, and a
                // later assignment from anywhere else replaces them for any window that reads them
                // afterwards.
                FormTimeprogram.adresamodulubuffer = realadresamoduluUI;
                FormTimeprogram.mDriverBuffer = mDriver;
                FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;
                // The module name is fixed to "UI" here, alongside realadresamoduluUI passed
                // above.
                FormTimeprogram.module = "UI";
                // The mode is recomputed from num with the same mask as the refusal check; since 0
                // was handled there, exactly one of the three checks below matches.
                if ((((num & 15) >> 2) & 3) == 1)
                {
                    // programtype is set before the FormTimeprogram constructor runs, so the
                    // window is built with the chosen mode already in place.
                    FormTimeprogram.programtype = "Presence";
                    FormTimeprogram program = new FormTimeprogram();
                    // Show opens the window non-modally, so TimeSchedule returns right away while
                    // the window stays open.
                    program.Show();
                }
                if ((((num & 15) >> 2) & 3) == 2)
                {
                    // Mode 2 opens the same window type with "DayNight" as programtype.
                    FormTimeprogram.programtype = "DayNight";
                    FormTimeprogram program2 = new FormTimeprogram();
                    program2.Show();
                }
                if ((((num & 15) >> 2) & 3) == 3)
                {
                    // Mode 3, the highest value two bits can hold, opens the window with "Analog".
                    FormTimeprogram.programtype = "Analog";
                    FormTimeprogram program3 = new FormTimeprogram();
                    program3.Show();
                }
            }
        }
    }
}
