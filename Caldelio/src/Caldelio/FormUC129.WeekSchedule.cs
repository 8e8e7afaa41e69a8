/*
 * Handles the time-schedule menu click on FormUC129. While holding the form's monitor, it
 * registers driver variables in four back-to-back blocks starting at address 53 and copies their
 * 84 word values into SCHEDULE entries 54 to 137. It then sorts the schedule with sortprogram and
 * reads six signed setpoints, storing each divided by one hundred in static fields of
 * Grafy.FormTimeprogram. After releasing the monitor it passes the module address, a module tag,
 * the driver and the schedule to that form through more static members, then opens a new instance
 * of it. Each block follows the same order: a CreateAndRegisterVariables100 call, an
 * mDriver.UpdateItem call, and then reads by index from m100Variables.
 */
using System;

namespace Caldelio
{
    public partial class FormUC129 : System.Windows.Forms.Form
    {

		// time schedule
        private void timeScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //------------------------------------
            // Enter monitor
            //------------------------------------
            System.Threading.Monitor.Enter(this);
            // Monitor.Enter(this) is taken before the try, so the finally only exits a monitor
            // this thread actually entered. If any registration, update or read in the block
            // throws, the rest of the block is skipped, the finally releases the monitor and the
            // exception propagates. In that case the static hand-off and the window opening below
            // never run. Monitor locks are reentrant for the owning thread, so a nested lock on
            // this form from the same thread does not block. Other threads locking the form wait
            // until the finally runs.
            try
            {

            // Adresy premennych
            //--------------------------------------------------------
            int adresam_21 = 53;
            // The second block starts where the 24-word block at 53 ends: 53 + 24 = 77.
            int adresam_20 = 77;
            // The third block start follows the same rule: 77 + 24 = 101.
            int adresam_15 = 101;
            // 101 + 24 = 125. The block starting here is only 12 words long, so the four schedule
            // blocks together cover addresses 53 to 136 with no gap or overlap.
            int adresam_12 = 125;

            // This start address is used after the schedule is sorted, for the nine setpoint
            // words at addresses 11 through 19. That range lies below the schedule range and does
            // not overlap it.
            int adresam_14 = 11;
            //--------------------------------------------------------
            // Tabulka 6.29: Časové programy 1
            //---------------------------
            CreateAndRegisterVariables100(adresam_21, 24); // 24 variables o velkosti 1 word
            // Called after the 24 variables from address 53 are registered and before any of them
            // is read. Every later block repeats the same order: registration, this call, then the
            // reads.
            mDriver.UpdateItem(mStatusItem); // funguje
            // Every read in this method asks for ValueSelection.Actual with
            // ValueTransformation.Full and passes its own attributes variable through out.
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE54signed;
            // Index mapping for this block: m100Variables[i] is the word at address 53 + i and is
            // stored in SCHEDULE[54 + i], so the SCHEDULE index is always one above the device
            // address. For example, index 0 is address 53 and goes to SCHEDULE[54].
            SCHEDULE[54] = m100Variables[0].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE54signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE55signed;
            // Schedule words are stored as GetInt64 returns them, as a full 64-bit value. The
            // Int16 narrowing applied to the setpoints further down is not applied here.
            SCHEDULE[55] = m100Variables[1].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE55signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE56signed;
            SCHEDULE[56] = m100Variables[2].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE56signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE57signed;
            SCHEDULE[57] = m100Variables[3].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE57signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE58signed;
            SCHEDULE[58] = m100Variables[4].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE58signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE59signed;
            SCHEDULE[59] = m100Variables[5].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE59signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE60signed;
            SCHEDULE[60] = m100Variables[6].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE60signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE61signed;
            SCHEDULE[61] = m100Variables[7].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE61signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE62signed;
            SCHEDULE[62] = m100Variables[8].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE62signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE63signed;
            SCHEDULE[63] = m100Variables[9].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE63signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE64signed;
            SCHEDULE[64] = m100Variables[10].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE64signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE65signed;
            SCHEDULE[65] = m100Variables[11].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE65signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE66signed;
            // Index 12 of the first block is address 65, stored in SCHEDULE[66], following the
            // same plus-one rule.
            SCHEDULE[66] = m100Variables[12].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE66signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE67signed;
            SCHEDULE[67] = m100Variables[13].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE67signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE68signed;
            SCHEDULE[68] = m100Variables[14].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE68signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE69signed;
            SCHEDULE[69] = m100Variables[15].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE69signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE70signed;
            SCHEDULE[70] = m100Variables[16].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE70signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE71signed;
            SCHEDULE[71] = m100Variables[17].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE71signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE72signed;
            SCHEDULE[72] = m100Variables[18].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE72signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE73signed;
            SCHEDULE[73] = m100Variables[19].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE73signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE74signed;
            SCHEDULE[74] = m100Variables[20].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE74signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE75signed;
            SCHEDULE[75] = m100Variables[21].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE75signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE76signed;
            SCHEDULE[76] = m100Variables[22].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE76signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE77signed;
            // Last read of the first block: index 23, address 76, SCHEDULE[77]. The next block
            // begins at SCHEDULE[78], so no entry is skipped or written twice where the blocks
            // meet.
            SCHEDULE[77] = m100Variables[23].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE77signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            //---------------------------


            CreateAndRegisterVariables100(adresam_20, 24);
            // Second block: 24 words from address 77, read into SCHEDULE[78] through
            // SCHEDULE[101]. m100Variables indices 0 to 23 are read again after this registration,
            // so each block's reads stay between its own registration and the next one.
            mDriver.UpdateItem(mStatusItem); // funguje
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE78signed;
            // Index 0 here is address 77 and goes to SCHEDULE[78]; the offset of one between
            // address and SCHEDULE index holds in every schedule block.
            SCHEDULE[78] = m100Variables[0].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE78signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE79signed;
            SCHEDULE[79] = m100Variables[1].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE79signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE80signed;
            SCHEDULE[80] = m100Variables[2].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE80signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE81signed;
            SCHEDULE[81] = m100Variables[3].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE81signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE82signed;
            SCHEDULE[82] = m100Variables[4].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE82signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE83signed;
            SCHEDULE[83] = m100Variables[5].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE83signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE84signed;
            SCHEDULE[84] = m100Variables[6].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE84signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE85signed;
            SCHEDULE[85] = m100Variables[7].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE85signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE86signed;
            SCHEDULE[86] = m100Variables[8].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE86signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE87signed;
            SCHEDULE[87] = m100Variables[9].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE87signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE88signed;
            SCHEDULE[88] = m100Variables[10].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE88signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE89signed;
            SCHEDULE[89] = m100Variables[11].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE89signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE90signed;
            // Index 12 of the second block is address 89, stored in SCHEDULE[90].
            SCHEDULE[90] = m100Variables[12].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE90signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE91signed;
            SCHEDULE[91] = m100Variables[13].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE91signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE92signed;
            SCHEDULE[92] = m100Variables[14].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE92signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE93signed;
            SCHEDULE[93] = m100Variables[15].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE93signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE94signed;
            SCHEDULE[94] = m100Variables[16].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE94signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE95signed;
            SCHEDULE[95] = m100Variables[17].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE95signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE96signed;
            SCHEDULE[96] = m100Variables[18].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE96signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE97signed;
            SCHEDULE[97] = m100Variables[19].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE97signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE98signed;
            SCHEDULE[98] = m100Variables[20].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE98signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE99signed;
            SCHEDULE[99] = m100Variables[21].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE99signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE100signed;
            SCHEDULE[100] = m100Variables[22].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE100signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE101signed;
            // Index 23 of this block is address 100, stored in SCHEDULE[101]. The third block
            // continues from SCHEDULE[102].
            SCHEDULE[101] = m100Variables[23].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE101signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            //---------------------------


            CreateAndRegisterVariables100(adresam_15, 24);
            // Third block: 24 words from address 101, read into SCHEDULE[102] through
            // SCHEDULE[125], in the same order as the two blocks before it.
            mDriver.UpdateItem(mStatusItem); // funguje
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE102signed;
            // Index 0 is address 101, stored in SCHEDULE[102].
            SCHEDULE[102] = m100Variables[0].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE102signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE103signed;
            SCHEDULE[103] = m100Variables[1].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE103signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE104signed;
            SCHEDULE[104] = m100Variables[2].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE104signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE105signed;
            SCHEDULE[105] = m100Variables[3].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE105signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE106signed;
            SCHEDULE[106] = m100Variables[4].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE106signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE107signed;
            SCHEDULE[107] = m100Variables[5].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE107signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE108signed;
            SCHEDULE[108] = m100Variables[6].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE108signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE109signed;
            SCHEDULE[109] = m100Variables[7].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE109signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE110signed;
            SCHEDULE[110] = m100Variables[8].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE110signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE111signed;
            SCHEDULE[111] = m100Variables[9].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE111signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE112signed;
            SCHEDULE[112] = m100Variables[10].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE112signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE113signed;
            SCHEDULE[113] = m100Variables[11].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE113signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE114signed;
            // Index 12 of the third block is address 113, stored in SCHEDULE[114].
            SCHEDULE[114] = m100Variables[12].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE114signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE115signed;
            SCHEDULE[115] = m100Variables[13].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE115signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE116signed;
            SCHEDULE[116] = m100Variables[14].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE116signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE117signed;
            SCHEDULE[117] = m100Variables[15].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE117signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE118signed;
            SCHEDULE[118] = m100Variables[16].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE118signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE119signed;
            SCHEDULE[119] = m100Variables[17].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE119signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE120signed;
            SCHEDULE[120] = m100Variables[18].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE120signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE121signed;
            SCHEDULE[121] = m100Variables[19].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE121signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE122signed;
            SCHEDULE[122] = m100Variables[20].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE122signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE123signed;
            SCHEDULE[123] = m100Variables[21].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE123signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE124signed;
            SCHEDULE[124] = m100Variables[22].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE124signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE125signed;
            // Closes the third block at address 124 and SCHEDULE[125]. The short last block starts
            // at address 125 and SCHEDULE[126].
            SCHEDULE[125] = m100Variables[23].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE125signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            //---------------------------

            CreateAndRegisterVariables100(adresam_12, 12);
            // The last schedule block is 12 words, addresses 125 to 136, so only m100Variables[0]
            // to m100Variables[11] are read after this call.
            mDriver.UpdateItem(mStatusItem); // funguje
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE126signed;
            // Index 0 is address 125, stored in SCHEDULE[126].
            SCHEDULE[126] = m100Variables[0].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE126signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE127signed;
            SCHEDULE[127] = m100Variables[1].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE127signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE128signed;
            SCHEDULE[128] = m100Variables[2].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE128signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE129signed;
            SCHEDULE[129] = m100Variables[3].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE129signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE130signed;
            SCHEDULE[130] = m100Variables[4].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE130signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE131signed;
            SCHEDULE[131] = m100Variables[5].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE131signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE132signed;
            SCHEDULE[132] = m100Variables[6].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE132signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE133signed;
            SCHEDULE[133] = m100Variables[7].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE133signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE134signed;
            SCHEDULE[134] = m100Variables[8].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE134signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE135signed;
            SCHEDULE[135] = m100Variables[9].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE135signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE136signed;
            SCHEDULE[136] = m100Variables[10].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE136signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes SCHEDULE137signed;
            // Final schedule read: index 11, address 136, into SCHEDULE[137]. The four blocks fill
            // 24 + 24 + 24 + 12 = 84 entries, SCHEDULE[54] to SCHEDULE[137]. sortprogram runs only
            // after all of them are in place, still under the monitor, and before the setpoints
            // are read or the schedule is handed to the window.
            SCHEDULE[137] = m100Variables[11].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out SCHEDULE137signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full); // ok
            //---------------------------
            sortprogram();
            //---------------------------


            //--------------------------------------

            // Tabulka 6.30: Vykurovanie a chladenie
            Grafy.FormTimeprogram.programtype = "HeatCool";
            // The monitor also covers this block and is released once its reads are done.
            // Nine words are registered from address 11, and the reads below
            // take indices 3 to 8, which are addresses 14 to 19.
            CreateAndRegisterVariables100(adresam_14, 9); // 9 variables o velkosti 1 word
            // Same update-after-registration order as the schedule blocks; the six setpoint reads
            // follow only after this call.
            mDriver.UpdateItem(mStatusItem); // funguje
            // Prednastaveny komfortny cas vykurovania
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes HeatCool1signed;
            // GetInt64 returns a long, and the cast to Int16 keeps its low 16 bits in the default
            // unchecked context, so the word is taken as signed. A raw 65336 becomes -200, while
            // 2150 stays 2150.
            Int16 HeatCool1 = (Int16)m100Variables[3].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out HeatCool1signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full);
            // Dividing by 100.0 gives a value with two decimals: 2150 becomes 21.5 and -200
            // becomes -2.0. The result goes into a static field, so it is already set when the
            // FormTimeprogram instance is constructed at the end of this method.
            Grafy.FormTimeprogram.daycomfortheatingtemp = Convert.ToDouble(HeatCool1) / 100.0;
            // Prednastaveny predkomfortny cas vykurovania
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes HeatCool2signed;
            // Index 4, address 15, with the same Int16 narrowing and division by 100 as the value
            // above.
            Int16 HeatCool2 = (Int16)m100Variables[4].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out HeatCool2signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full);
            // A raw 1800 here is stored as 18.0.
            Grafy.FormTimeprogram.nightprecomfortheatingtemp = Convert.ToDouble(HeatCool2) / 100.0;
            // Prednastaveny eco cas pri vykurovani
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes HeatCool3signed;
            // Index 5, address 16, the last of the three heating setpoints.
            Int16 HeatCool3 = (Int16)m100Variables[5].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out HeatCool3signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full);
            Grafy.FormTimeprogram.depressioneconomyheatingtemp = Convert.ToDouble(HeatCool3) / 100.0;
            // Prednastaveny komfortny cas pri chladeni
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes HeatCool5signed;
            // Index 6, address 17. The local names skip HeatCool4, but the indices run on from 5
            // to 6 without a gap, so the three cooling setpoints come from addresses 17 to 19,
            // right after the heating ones.
            Int16 HeatCool5 = (Int16)m100Variables[6].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out HeatCool5signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full);
            // A negative word value reaches this field as a negative temperature, for example
            // 65436 → -100 → -1.0.
            Grafy.FormTimeprogram.daycomfortcoolingtemp = Convert.ToDouble(HeatCool5) / 100.0;
            // Prednastaveny predkomfortny cas pri chladeni
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes HeatCool6signed;
            // Index 7, address 18, with the same signed narrowing and scaling.
            Int16 HeatCool6 = (Int16)m100Variables[7].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out HeatCool6signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full);
            Grafy.FormTimeprogram.nightprecomfortcoolingtemp = Convert.ToDouble(HeatCool6) / 100.0;
            // Prednastaveny eco cas pri chladeni
            ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes HeatCool7signed;
            // Index 8, address 19, the highest of the nine words registered from address 11.
            Int16 HeatCool7 = (Int16)m100Variables[8].GetInt64(ESG.RcWare.SCADA.Runtime.Shared.Data.ValueSelection.Actual, out HeatCool7signed, ESG.RcWare.SCADA.Runtime.Shared.Data.ValueTransformation.Full);
            // Last value set while the monitor is held. The finally below releases the monitor
            // next, whether or not an earlier read failed.
            Grafy.FormTimeprogram.depressioneconomycoolingtemp = Convert.ToDouble(HeatCool7) / 100.0;
            }
            finally
            {
                //------------------------------------
                // Exit monitor
                //------------------------------------
                System.Threading.Monitor.Exit(this);
            }
            //---------------------------

            //--------------------------------------
            // Tabulka 6.31: Dalsie parametre 2
            //------------------
            Grafy.FormTimeprogram.adresamodulubuffer = realadresamoduluUC129;
            // From here on the code runs outside the monitor. The module address, the fixed tag
            // "FC", the driver and the schedule are assigned through the Grafy.FormTimeprogram
            // type name. They therefore belong to the type rather than to one window, and each
            // click sets them again.
            Grafy.FormTimeprogram.module = "FC";
            // The form receives the same driver object that all the schedule and setpoint reads
            // above went through.
            Grafy.FormTimeprogram.mDriverBuffer = mDriver;
            // Assigned after sortprogram, so the form gets SCHEDULE as the sort left it, with
            // entries 54 to 137 filled by the reads above.
            Grafy.FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;
            //--------------------------------------------------------

            // otvorenie okna
            Grafy.FormTimeprogram frm = new Grafy.FormTimeprogram();
            // Show opens the window modelessly and returns at once, so this handler finishes while
            // the window stays open. Each click creates and shows another FormTimeprogram.
            frm.Show();
        }
    }
}
