/*
 * Reads a device's time schedule and temperature setpoints through mDriver and opens
 * Grafy.FormTimeprogram with them. Every read follows one pattern: CreateAndRegisterVariables100
 * gets a start address and a count, mDriver.UpdateItem(mStatusItem) is called, and the values are
 * taken from m100Variables starting at index 0. Because each batch is read from index 0 of the
 * same m100Variables, each batch must be copied out before the next CreateAndRegisterVariables100
 * call. Four schedule batches fill SCHEDULE[54..137] under a Monitor lock on the form. A fifth
 * batch supplies six setpoints, each sign-extended from 16 bits and divided by 100, and these are
 * written with the driver, module address and SCHEDULE to static fields of Grafy.FormTimeprogram
 * before a new instance is shown.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
	public partial class FormUC300 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Menu click handler: all five batch reads run inline in this method before the
        /// timeprogram form is created.
        /// </summary>
        private void timeScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // to prevent possible conflict when accessing device during reads
            Monitor.Enter(this);

            // The first batch covers addresses 53 through 76 inclusive; each later full schedule
            // batch moves both bounds by 24.
            int offsetAddress = 53;
            int lastAddress = 76;
            // The count includes both ends: 76 - 53 + 1 = 24, which matches the 24 reads from
            // m100Variables[0..23] below.
            CreateAndRegisterVariables100(offsetAddress, lastAddress - offsetAddress + 1);
            // Every batch calls UpdateItem between registering and reading; the reads below then
            // take ValueSelection.ActualValue of the variables just registered.
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes qA;

            //w05 sobota
            SCHEDULE[54] = m100Variables[0].GetInt64(ValueSelection.ActualValue, out qA);
            // Together with the line above this shows the mapping used in every schedule batch:
            // m100Variables[k] stands for address offsetAddress + k, and it is stored at
            // SCHEDULE[address + 1], so address 53 lands in SCHEDULE[54] and address 76 in
            // SCHEDULE[77].
            SCHEDULE[55] = m100Variables[1].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[56] = m100Variables[2].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[57] = m100Variables[3].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[58] = m100Variables[4].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[59] = m100Variables[5].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[60] = m100Variables[6].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[61] = m100Variables[7].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[62] = m100Variables[8].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[63] = m100Variables[9].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[64] = m100Variables[10].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[65] = m100Variables[11].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[66] = m100Variables[12].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[67] = m100Variables[13].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[68] = m100Variables[14].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[69] = m100Variables[15].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[70] = m100Variables[16].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[71] = m100Variables[17].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[72] = m100Variables[18].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[73] = m100Variables[19].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[74] = m100Variables[20].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[75] = m100Variables[21].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[76] = m100Variables[22].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[77] = m100Variables[23].GetInt64(ValueSelection.ActualValue, out qA);

            //?? nikdy ??
            offsetAddress += 24;
            // Both bounds advance by 24, so this batch reads addresses 77..100 into
            // SCHEDULE[78..101], directly after the previous block with no gap or overlap.
            lastAddress += 24;
            CreateAndRegisterVariables100(offsetAddress, lastAddress - offsetAddress + 1);
            mDriver.UpdateItem(mStatusItem);
            SCHEDULE[78] = m100Variables[0].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[79] = m100Variables[1].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[80] = m100Variables[2].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[81] = m100Variables[3].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[82] = m100Variables[4].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[83] = m100Variables[5].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[84] = m100Variables[6].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[85] = m100Variables[7].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[86] = m100Variables[8].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[87] = m100Variables[9].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[88] = m100Variables[10].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[89] = m100Variables[11].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[90] = m100Variables[12].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[91] = m100Variables[13].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[92] = m100Variables[14].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[93] = m100Variables[15].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[94] = m100Variables[16].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[95] = m100Variables[17].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[96] = m100Variables[18].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[97] = m100Variables[19].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[98] = m100Variables[20].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[99] = m100Variables[21].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[100] = m100Variables[22].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[101] = m100Variables[23].GetInt64(ValueSelection.ActualValue, out qA);

            //pondelok
            offsetAddress += 24;
            // Third 24-register block: addresses 101..124 go into SCHEDULE[102..125].
            lastAddress += 24;
            CreateAndRegisterVariables100(offsetAddress, lastAddress - offsetAddress + 1);
            mDriver.UpdateItem(mStatusItem);
            SCHEDULE[102] = m100Variables[0].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[103] = m100Variables[1].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[104] = m100Variables[2].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[105] = m100Variables[3].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[106] = m100Variables[4].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[107] = m100Variables[5].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[108] = m100Variables[6].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[109] = m100Variables[7].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[110] = m100Variables[8].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[111] = m100Variables[9].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[112] = m100Variables[10].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[113] = m100Variables[11].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[114] = m100Variables[12].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[115] = m100Variables[13].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[116] = m100Variables[14].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[117] = m100Variables[15].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[118] = m100Variables[16].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[119] = m100Variables[17].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[120] = m100Variables[18].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[121] = m100Variables[19].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[122] = m100Variables[20].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[123] = m100Variables[21].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[124] = m100Variables[22].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[125] = m100Variables[23].GetInt64(ValueSelection.ActualValue, out qA);

            //prazdniny
            offsetAddress += 24;
            // The last schedule block is shorter: lastAddress is derived from the new start
            // instead of advancing by 24, giving addresses 125..136, a count of 12, stored in
            // SCHEDULE[126..137]. Across the four batches 24 + 24 + 24 + 12 = 84 registers are
            // read.
            lastAddress = offsetAddress + 12 - 1;
            CreateAndRegisterVariables100(offsetAddress, lastAddress - offsetAddress + 1);
            mDriver.UpdateItem(mStatusItem);
            SCHEDULE[126] = m100Variables[0].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[127] = m100Variables[1].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[128] = m100Variables[2].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[129] = m100Variables[3].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[130] = m100Variables[4].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[131] = m100Variables[5].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[132] = m100Variables[6].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[133] = m100Variables[7].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[134] = m100Variables[8].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[135] = m100Variables[9].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[136] = m100Variables[10].GetInt64(ValueSelection.ActualValue, out qA);
            SCHEDULE[137] = m100Variables[11].GetInt64(ValueSelection.ActualValue, out qA);

            // sortprogram runs once all 84 schedule values are in SCHEDULE and while the lock
            // taken at the top is still held.
            sortprogram();

            // to prevent possible conflict in device reads
            Monitor.Exit(this);

            // nastavenie programu - vykurovanie
            Grafy.FormTimeprogram.programtype = "HeatCool";

            // jednorazovo nacitat konfiguracne parametre, aby sa ulozili do premennych programu
            // odchytenie datumu-casu
            // nastavenie odchytu
            offsetAddress = 11;
            // Configuration batch: addresses 11..19, a count of 9. It runs after Monitor.Exit, so
            // it is not inside the lock that covered the schedule reads.
            lastAddress = 19;
            // After this call the code treats m100Variables[k] as address 11 + k; the setpoints
            // below use indices 3..8, which are addresses 14..19, and indices 0..2 are not read
            // here.
            CreateAndRegisterVariables100(offsetAddress, lastAddress - offsetAddress + 1);
            mDriver.UpdateItem(mStatusItem);
            // teraz by mali byt v premennych spravne hodnoty

            // nastavenie teploty - vykurovanie
            Int64 T_Komfort = m100Variables[3].GetInt64(ValueSelection.ActualValue, out qA);
            // The cast to Int16 keeps only the low 16 bits and reads them as signed, so a raw
            // 65036 becomes -500 while 2150 stays 2150; any raw value from 32768 to 65535 turns
            // negative.
            T_Komfort = (Int16)T_Komfort;
            // Dividing by 100 as a double gives two decimal places: 2150 becomes 21.5 and -500
            // becomes -5.0. The same cast and scale is applied to all six setpoints, heating at
            // indices 3..5 and cooling at indices 6..8.
            Grafy.FormTimeprogram.daycomfortheatingtemp = (double)(T_Komfort) / 100;

            // nastavenie teploty - vykurovanie
            Int64 T_Predkomfort = m100Variables[4].GetInt64(ValueSelection.ActualValue, out qA);
            T_Predkomfort = (Int16)T_Predkomfort;
            Grafy.FormTimeprogram.nightprecomfortheatingtemp = (double)(T_Predkomfort) / 100;

            // nastavenie teploty - vykurovanie
            Int64 T_UtlmKomfort = m100Variables[5].GetInt64(ValueSelection.ActualValue, out qA);
            T_UtlmKomfort = (Int16)T_UtlmKomfort;
            Grafy.FormTimeprogram.depressioneconomyheatingtemp = (double)(T_UtlmKomfort) / 100;

            // nastavenie teploty - chladenie
            Int64 T_Komfort_2 = m100Variables[6].GetInt64(ValueSelection.ActualValue, out qA);
            T_Komfort_2 = (Int16)T_Komfort_2;
            Grafy.FormTimeprogram.daycomfortcoolingtemp = (double)(T_Komfort_2) / 100;

            // nastavenie teploty - chladenie
            Int64 T_Predkomfort_2 = m100Variables[7].GetInt64(ValueSelection.ActualValue, out qA);
            T_Predkomfort_2 = (Int16)T_Predkomfort_2;
            Grafy.FormTimeprogram.nightprecomfortcoolingtemp = (double)(T_Predkomfort_2) / 100;

            // nastavenie teploty - chladenie
            Int64 T_UtlmKomfort_2 = m100Variables[8].GetInt64(ValueSelection.ActualValue, out qA);
            T_UtlmKomfort_2 = (Int16)T_UtlmKomfort_2;
            Grafy.FormTimeprogram.depressioneconomycoolingtemp = (double)(T_UtlmKomfort_2) / 100;

            // nastavenie adresy modulu
            Grafy.FormTimeprogram.adresamodulubuffer = realadresamoduluUC300;
            // The module address and the module tag are passed to the timeprogram form unchanged.
            Grafy.FormTimeprogram.module = "FC";

            // nastavenie driveru
            Grafy.FormTimeprogram.mDriverBuffer = mDriver;
            // All of these static assignments happen before the new FormTimeprogram is
            // constructed, and the form is created without constructor arguments.
            Grafy.FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;

            // zobrazit okno
            Grafy.FormTimeprogram Z3 = new Grafy.FormTimeprogram();
            // Show opens the form modelessly, so the handler returns at once while the form stays
            // open; each further click overwrites the same static fields before another instance
            // is shown.
            Z3.Show();
        }

    }
}
