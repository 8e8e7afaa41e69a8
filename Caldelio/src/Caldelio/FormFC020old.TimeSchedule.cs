/*
 * Handles the time schedule menu click by reading four batches of device values into the SCHEDULE
 * array, arranging them with sortprogram, then reading six heating and cooling setpoints and
 * handing everything to a new Grafy.FormTimeprogram window. Each batch is fetched the same way:
 * CreateAndRegisterVariables100 is called with a start number and a count,
 * mDriver.UpdateItem(mStatusItem) follows, and values are copied out of mVariables from position 0
 * upward. SCHEDULE is shared form state, filled here at indices 54 to 137, and is passed on by
 * reference, so the new window works on the same array. The form is held under a monitor lock from
 * the first batch until sortprogram returns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using System.IO.Ports;
using System.Threading;


namespace Caldelio
{
    public partial class FormFC020old : Form
    {
             /// <summary>
             /// All reads run one after another inside this handler, so the new window is shown
             /// only after every schedule batch and all setpoints have been fetched.
             /// </summary>
             private void timeScheduleToolStripMenuItem_Click(object sender, EventArgs e)
             {

                 // The lock on this form covers all four schedule batches and sortprogram, so
                 // other code locking the same form waits until SCHEDULE is complete and arranged;
                 // it is released before the setpoint reads, which run unlocked.
                 System.Threading.Monitor.Enter(this);// zamknem na dobu spracovania formu
                 RuntimeValueAttributes meta;

                 // Start number 53 with count 24 puts the values in SCHEDULE[54] to SCHEDULE[77],
                 // following index = start + 1 + position, so mVariables[0] maps to 54 and
                 // mVariables[23] to 77.
                 CreateAndRegisterVariables100(53, 24);//pocet premennych spolu+1
                 // UpdateItem on the status item follows every register call before any of its
                 // values are read, and the same pairing repeats for each batch below.
                 mDriver.UpdateItem(mStatusItem);

                 SCHEDULE[54] = mVariables[0].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[55] = mVariables[1].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[56] = mVariables[2].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[57] = mVariables[3].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[58] = mVariables[4].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[59] = mVariables[5].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[60] = mVariables[6].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[61] = mVariables[7].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[62] = mVariables[8].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[63] = mVariables[9].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[64] = mVariables[10].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[65] = mVariables[11].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[66] = mVariables[12].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[67] = mVariables[13].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[68] = mVariables[14].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[69] = mVariables[15].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[70] = mVariables[16].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[71] = mVariables[17].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[72] = mVariables[18].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[73] = mVariables[19].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[74] = mVariables[20].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[75] = mVariables[21].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[76] = mVariables[22].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[77] = mVariables[23].GetInt64(ValueSelection.Value, out meta);

                 // The start advances by the previous count (53 + 24 = 77), which keeps the
                 // SCHEDULE ranges back to back; here mVariables[0] to [23] fill 78 to 101.
                 CreateAndRegisterVariables100(77, 24);
                 mDriver.UpdateItem(mStatusItem);

                 SCHEDULE[78] = mVariables[0].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[79] = mVariables[1].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[80] = mVariables[2].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[81] = mVariables[3].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[82] = mVariables[4].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[83] = mVariables[5].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[84] = mVariables[6].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[85] = mVariables[7].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[86] = mVariables[8].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[87] = mVariables[9].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[88] = mVariables[10].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[89] = mVariables[11].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[90] = mVariables[12].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[91] = mVariables[13].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[92] = mVariables[14].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[93] = mVariables[15].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[94] = mVariables[16].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[95] = mVariables[17].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[96] = mVariables[18].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[97] = mVariables[19].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[98] = mVariables[20].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[99] = mVariables[21].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[100] = mVariables[22].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[101] = mVariables[23].GetInt64(ValueSelection.Value, out meta);

                 //cas pracovne dny/-//-/
                 CreateAndRegisterVariables100(101, 24);
                 mDriver.UpdateItem(mStatusItem);

                 // With start 101, mVariables[5] goes to SCHEDULE[107] (101 + 1 + 5).
                 SCHEDULE[102] = mVariables[0].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[103] = mVariables[1].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[104] = mVariables[2].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[105] = mVariables[3].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[106] = mVariables[4].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[107] = mVariables[5].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[108] = mVariables[6].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[109] = mVariables[7].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[110] = mVariables[8].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[111] = mVariables[9].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[112] = mVariables[10].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[113] = mVariables[11].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[114] = mVariables[12].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[115] = mVariables[13].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[116] = mVariables[14].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[117] = mVariables[15].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[118] = mVariables[16].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[119] = mVariables[17].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[120] = mVariables[18].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[121] = mVariables[19].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[122] = mVariables[20].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[123] = mVariables[21].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[124] = mVariables[22].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[125] = mVariables[23].GetInt64(ValueSelection.Value, out meta);

                 //cas volny den sobota
                 CreateAndRegisterVariables100(125, 12);
                 mDriver.UpdateItem(mStatusItem);
                 
		         // Only 12 values are requested in this batch, so only mVariables[0] to [11] are
		         // read, filling 126 to 137; across the four batches 84 SCHEDULE entries are set.
		         SCHEDULE[126] = mVariables[0].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[127] = mVariables[1].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[128] = mVariables[2].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[129] = mVariables[3].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[130] = mVariables[4].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[131] = mVariables[5].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[132] = mVariables[6].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[133] = mVariables[7].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[134] = mVariables[8].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[135] = mVariables[9].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[136] = mVariables[10].GetInt64(ValueSelection.Value, out meta);
                 SCHEDULE[137] = mVariables[11].GetInt64(ValueSelection.Value, out meta);

                 //usporiadanie casoveho programu do tabuliek
                 sortprogram(); 
                 
                 //odomknem form
                 System.Threading.Monitor.Exit(this);

                 // From here on the lock is no longer held. The settings below are assigned
                 // through the type name Grafy.FormTimeprogram, so they are static members set on
                 // the type, not on the window instance created later.
                 Grafy.FormTimeprogram.programtype = "HeatCool";

                 // A separate read with start 11 and count 9; the six setpoints are taken from
                 // positions 3 to 8, three for heating followed by three for cooling.
                 CreateAndRegisterVariables100(11, 9);
                 mDriver.UpdateItem(mStatusItem);

                 long t;
                 // The cast to short keeps the low 16 bits as a signed value, so a raw 65436
                 // becomes -100 and then -1.0 after dividing by 100, while a raw 2150 gives 21.5.
                 // Dividing the double keeps the fraction that integer division would drop.
                 t = (short)mVariables[3].GetInt64(ValueSelection.Value, out meta);
                 Grafy.FormTimeprogram.daycomfortheatingtemp =(Convert.ToDouble(t))/100;

                 t = (short)mVariables[4].GetInt64(ValueSelection.Value, out meta);
                 Grafy.FormTimeprogram.nightprecomfortheatingtemp = (Convert.ToDouble(t))/100;

                 t = (short)mVariables[5].GetInt64(ValueSelection.Value, out meta);
                 Grafy.FormTimeprogram.depressioneconomyheatingtemp =(Convert.ToDouble(t))/100;
                 
                 t = (short)mVariables[6].GetInt64(ValueSelection.Value, out meta);
                 Grafy.FormTimeprogram.daycomfortcoolingtemp = (Convert.ToDouble(t))/100;

                 t = (short)mVariables[7].GetInt64(ValueSelection.Value, out meta);
                 Grafy.FormTimeprogram.nightprecomfortcoolingtemp = (Convert.ToDouble(t))/100;

                 t = (short)mVariables[8].GetInt64(ValueSelection.Value, out meta);
                 Grafy.FormTimeprogram.depressioneconomycoolingtemp = (Convert.ToDouble(t))/100;

                 
                 // These static inputs are assigned before the window is constructed and shown, so
                 // they are already in place when the new instance exists; the module address and
                 // this form's driver are passed as they are.
                 Grafy.FormTimeprogram.adresamodulubuffer = adresamoduluFC020;
                 Grafy.FormTimeprogram.module = "FC";
                 Grafy.FormTimeprogram.mDriverBuffer = this.mDriver;
                 // SCHEDULE is an array, so the window receives a reference to the same storage,
                 // not a copy, and later changes on either side are visible to both.
                 Grafy.FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;//posielam pole casoveho programu podf vytvorene z registrov
                 Grafy.FormTimeprogram FormTimeprogram0 = new Grafy.FormTimeprogram();
                 // Show opens the window without blocking and returns at once, so the handler ends
                 // while the window stays open.
                 FormTimeprogram0.Show();

             }
    }
}
