/*
 * Handlers on the US100 form's menus and blind controls. The time-schedule item reads 84 values
 * from the driver in four batches into SCHEDULE[54..137] under a lock on the form, calls
 * sortprogram, then passes the module address, mDriver and SCHEDULE through static fields to a new
 * FormTimeprogram window. Each batch reuses m100Variables from index 0, so its values must be read
 * before the next batch is registered. Two items open FormRegisterList with different flags. The
 * combo handler turns the chosen start action into two SetMaskValue calls when allowwrite is set,
 * and the Enter handlers store each box's text in the shared lastvalue field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;


namespace Caldelio
{
    public partial class FormUS100 : Form
    {
        /// <summary>
        /// Fills SCHEDULE[54] through SCHEDULE[137] from the driver, then opens a non-modal
        /// time-program window. The static fields that window reads are set before its constructor
        /// runs.
        /// </summary>
        private void timeScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Monitor is reentrant for the thread that holds it, so this blocks only other threads
            // that lock this same form instance. The lock covers all four batches and sortprogram,
            // so such code cannot run between a batch's registration and its reads.
            System.Threading.Monitor.Enter(this);  //chci, aby se sem nenabalili dva uzivatele
            // Each batch registers a run of variables starting at the first argument and calls
            // UpdateItem before any read. The reads store m100Variables[i] in SCHEDULE[first
            // argument + 1 + i]; here 53 + 1 + 0 = 54 up to 53 + 1 + 23 = 77.
            CreateAndRegisterVariables100(53, 24);
            mDriver.UpdateItem(mStatusItem);

            // The out value is discarded, so whatever GetInt64 returns with CalibratedOrDefault is
            // stored as is.
            SCHEDULE[54] = m100Variables[0].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[55] = m100Variables[1].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[56] = m100Variables[2].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[57] = m100Variables[3].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[58] = m100Variables[4].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[59] = m100Variables[5].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[60] = m100Variables[6].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[61] = m100Variables[7].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[62] = m100Variables[8].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[63] = m100Variables[9].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[64] = m100Variables[10].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[65] = m100Variables[11].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[66] = m100Variables[12].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[67] = m100Variables[13].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[68] = m100Variables[14].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[69] = m100Variables[15].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[70] = m100Variables[16].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[71] = m100Variables[17].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[72] = m100Variables[18].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[73] = m100Variables[19].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[74] = m100Variables[20].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[75] = m100Variables[21].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[76] = m100Variables[22].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[77] = m100Variables[23].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);

            // The second batch starts where the first ended, 77 + 1 + 0 = 78, so SCHEDULE[78..101]
            // follows 54..77 with no gap or overlap. m100Variables is indexed from 0 again, which
            // is why the first batch had to be read completely before this call.
            CreateAndRegisterVariables100(77, 24);
            mDriver.UpdateItem(mStatusItem);

            SCHEDULE[78] = m100Variables[0].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[79] = m100Variables[1].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[80] = m100Variables[2].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[81] = m100Variables[3].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[82] = m100Variables[4].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[83] = m100Variables[5].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[84] = m100Variables[6].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[85] = m100Variables[7].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[86] = m100Variables[8].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[87] = m100Variables[9].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[88] = m100Variables[10].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[89] = m100Variables[11].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[90] = m100Variables[12].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[91] = m100Variables[13].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[92] = m100Variables[14].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[93] = m100Variables[15].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[94] = m100Variables[16].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[95] = m100Variables[17].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[96] = m100Variables[18].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[97] = m100Variables[19].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[98] = m100Variables[20].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[99] = m100Variables[21].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[100] = m100Variables[22].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[101] = m100Variables[23].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);

            // The third batch gives 101 + 1 = 102 through 101 + 1 + 23 = 125.
            CreateAndRegisterVariables100(101, 24);
            mDriver.UpdateItem(mStatusItem);

            SCHEDULE[102] = m100Variables[0].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[103] = m100Variables[1].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[104] = m100Variables[2].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[105] = m100Variables[3].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[106] = m100Variables[4].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[107] = m100Variables[5].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[108] = m100Variables[6].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[109] = m100Variables[7].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[110] = m100Variables[8].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[111] = m100Variables[9].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[112] = m100Variables[10].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[113] = m100Variables[11].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[114] = m100Variables[12].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[115] = m100Variables[13].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[116] = m100Variables[14].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[117] = m100Variables[15].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[118] = m100Variables[16].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[119] = m100Variables[17].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[120] = m100Variables[18].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[121] = m100Variables[19].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[122] = m100Variables[20].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[123] = m100Variables[21].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[124] = m100Variables[22].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[125] = m100Variables[23].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);

            // Only 12 variables are requested, so only indices 0 to 11 are read, and the block
            // ends at 125 + 1 + 11 = 137. The total is 24 + 24 + 24 + 12 = 84 entries.
            CreateAndRegisterVariables100(125, 12);
            mDriver.UpdateItem(mStatusItem);

            SCHEDULE[126] = m100Variables[0].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[127] = m100Variables[1].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[128] = m100Variables[2].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[129] = m100Variables[3].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[130] = m100Variables[4].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[131] = m100Variables[5].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[132] = m100Variables[6].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[133] = m100Variables[7].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[134] = m100Variables[8].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[135] = m100Variables[9].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[136] = m100Variables[10].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);
            SCHEDULE[137] = m100Variables[11].GetInt64(ValueSelection.Default, out _, ValueTransformation.CalibratedOrDefault);

            // sortprogram runs after every batch is stored and while the lock is still held, so
            // the window below receives SCHEDULE after it has run.
            sortprogram();

            // The lock is released before the hand-off, so building and showing the new window run
            // outside it.
            System.Threading.Monitor.Exit(this);

            //sem predat instanci driveru a pole pro jednotlive registry casoveho programu
            Grafy.FormTimeprogram.adresamodulubuffer = realadresamoduluUS100;
            // These static fields are assigned before the constructor below, so they are set when
            // it runs. Because they are static, every FormTimeprogram shares them, and a second
            // menu click overwrites them for any window opened afterwards.
            Grafy.FormTimeprogram.mDriverBuffer = mDriver;
            Grafy.FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;

            // Show is non-modal, so this handler returns at once and the window stays open
            // alongside this form.
            Grafy.FormTimeprogram FormTimeSc = new Grafy.FormTimeprogram();
            FormTimeSc.Show();
        }

        /// <summary>
        /// Opens a non-modal FormRegisterList for this module with false as the last argument. The
        /// setting-file handler below passes the same values but true.
        /// </summary>
        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList frm = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUS100, channel, false);
            frm.Show();
        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormRegisterList frm = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUS100, channel, true);
            frm.Show();
        }

        /// <summary>
        /// Maps the chosen text to two SetMaskValue calls, both with 28 as the third argument. In
        /// each call the second argument is either 0 or equal to the first. So "Up" sets 2 and
        /// clears 4, "Down" clears 2 and sets 4, and "None" clears both, and this handler never
        /// leaves both set.
        /// </summary>
        private void CbBlindStartAction_SelectedIndexChanged(object sender, EventArgs e) //zmena smeru priprave na pohyb
        {
            // When allowwrite is false, a change of selection writes nothing and the combo's new
            // text is not applied.
            if (allowwrite)
            {
                // The switch matches the displayed Text, not the index. Any text other than these
                // three falls through and writes nothing, so renaming an item disables its case.
                switch (CbBlindStartAction.Text)
                {
                    case ("None"):
                        SetMaskValue(2, 0, 28); //vypnut pohyb
                        SetMaskValue(4, 0, 28); //vypnuti pripravy
                        break;
                    case ("Up"):
                        SetMaskValue(2, 2, 28);
                        SetMaskValue(4, 0, 28); //vypnuti pripravy
                        break;
                    case ("Down"):
                        SetMaskValue(2, 0, 28); //vypnut pohyb
                        SetMaskValue(4, 4, 28);
                        break;
                }
            }
        }

        /// <summary>
        /// Records the box's text in lastvalue when it gains focus, before any edit. All five Enter
        /// handlers write this same field, so it holds only the text of whichever box was entered
        /// last.
        /// </summary>
        private void TbBlindRotationTime_Enter(object sender, EventArgs e)
        {
            lastvalue = TbBlindRotationTime.Text;
        }

        /// <summary>
        /// This shares lastvalue with the other boxes, so entering this box replaces whatever
        /// another box stored there.
        /// </summary>
        private void TbWholePositionTime_Enter(object sender, EventArgs e)
        {
            lastvalue = TbWholePositionTime.Text;
        }

        private void TbBlindSwitchShortTime_Enter(object sender, EventArgs e)
        {
            lastvalue = TbBlindSwitchShortTime.Text;
        }

        private void TbBlindMoveShortTime_Enter(object sender, EventArgs e)
        {
            lastvalue = TbBlindMoveShortTime.Text;
        }

        /// <summary>
        /// Like the other Enter handlers, this runs on focus. lastvalue is therefore the text the
        /// box held when it was entered, not the text after the user's edit.
        /// </summary>
        private void TbBlindWaitingTime_Enter(object sender, EventArgs e)
        {
            lastvalue = TbBlindWaitingTime.Text;
        }
    }
}
