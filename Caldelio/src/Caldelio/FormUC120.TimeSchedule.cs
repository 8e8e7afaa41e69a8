/*
 * Handles a menu click that reads a time-schedule table and six temperature set points through the
 * driver and opens a schedule window with them. While holding a lock on the form, four rounds of
 * register, update and read fill SCHEDULE slots 54 to 137 with 84 Int64 values, and sortprogram
 * then runs on the filled array. After the lock is released, a fifth round reads the set points,
 * scales them by 1/100 and stores them in static fields of Grafy.FormTimeprogram. The module
 * address, the driver and the SCHEDULE array are also stored there. All of these statics are
 * assigned before that form is constructed and shown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Threading;

using ESG.RcWare.SCADA.Runtime.Shared.Data;


namespace Caldelio
{
    /// <summary>
    /// Summary description for FormUC120.
    /// </summary>
    public partial class FormUC120:System.Windows.Forms.Form
    {
       /// <summary>
       /// Runs on the UI thread as a click handler and does every driver round trip synchronously
       /// before the window opens.
       /// </summary>
       private void timeScheduleToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
       // The lock on this form covers only the four schedule rounds and sortprogram, up to the
       // matching Monitor.Exit; the set-point round further down runs outside it.
       Monitor.Enter(this);
      
    //casovy program prestupu tepla
       
    CreateAndRegisterVariables100(53, 24);
    // Each round keeps the same order: CreateAndRegisterVariables100, then UpdateItem on
    // mStatusItem, then the reads from m100Variables, so the reads always come after the update
    // call of their own round.
    mDriver.UpdateItem(mStatusItem);// SEND
       
      // Shared out target for every schedule read; each GetInt64 call overwrites it, and none of
      // the schedule lines below looks at it.
      RuntimeValueAttributes attrs;

   // The slot is the first argument of the preceding CreateAndRegisterVariables100 plus one plus
   // the variable index: 53 + 1 + 0 = 54 here, and m100Variables[23] lands in 53 + 1 + 23 = 77.
   // The values are stored as raw Int64 without scaling.
   SCHEDULE[54] = m100Variables[0].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[55] = m100Variables[1].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[56] = m100Variables[2].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[57] = m100Variables[3].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[58] = m100Variables[4].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[59] = m100Variables[5].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[60] = m100Variables[6].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[61] = m100Variables[7].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[62] = m100Variables[8].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[63] = m100Variables[9].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[64] = m100Variables[10].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[65] = m100Variables[11].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default); 
 SCHEDULE[66] = m100Variables[12].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[67] = m100Variables[13].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[68] = m100Variables[14].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
SCHEDULE[69] = m100Variables[15].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[70] = m100Variables[16].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[71] = m100Variables[17].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[72] = m100Variables[18].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[73] = m100Variables[19].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[74] = m100Variables[20].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[75] = m100Variables[21].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[76] = m100Variables[22].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[77] = m100Variables[23].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);

// Second round of 24 values, following the same offset rule: 77 + 1 + 0 = 78 through 77 + 1 + 23 =
// 101, continuing directly after the first round with no gap or overlap.
CreateAndRegisterVariables100(77, 24);//77 v pametech
 mDriver.UpdateItem(mStatusItem);// SEND
       
 // m100Variables now holds the entries from the second registration, so index 0 again maps to the
 // first new value rather than the one stored in slot 54.
 SCHEDULE[78] = m100Variables[0].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[79] = m100Variables[1].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[80] = m100Variables[2].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[81] = m100Variables[3].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[82] = m100Variables[4].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[83] = m100Variables[5].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[84] = m100Variables[6].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[85] = m100Variables[7].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[86] = m100Variables[8].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[87] = m100Variables[9].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[88] = m100Variables[10].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[89] = m100Variables[11].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default); 
 SCHEDULE[90] = m100Variables[12].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[91] = m100Variables[13].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[92] = m100Variables[14].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
SCHEDULE[93] = m100Variables[15].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[94] = m100Variables[16].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[95] = m100Variables[17].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[96] = m100Variables[18].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[97] = m100Variables[19].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[98] = m100Variables[20].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[99] = m100Variables[21].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[100] = m100Variables[22].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[101] = m100Variables[23].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);

// Third round of 24 values: 101 + 1 + 0 = 102 through 101 + 1 + 23 = 125.
CreateAndRegisterVariables100(101, 24);//101 v pametech
 mDriver.UpdateItem(mStatusItem);// SEND
       
SCHEDULE[102] = m100Variables[0].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[103] = m100Variables[1].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[104] = m100Variables[2].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[105] = m100Variables[3].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[106] = m100Variables[4].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[107] = m100Variables[5].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[108] = m100Variables[6].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[109] = m100Variables[7].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[110] = m100Variables[8].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[111] = m100Variables[9].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[112] = m100Variables[10].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[113] = m100Variables[11].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default); 
 SCHEDULE[114] = m100Variables[12].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[115] = m100Variables[13].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[116] = m100Variables[14].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
SCHEDULE[117] = m100Variables[15].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[118] = m100Variables[16].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[119] = m100Variables[17].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[120] = m100Variables[18].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[121] = m100Variables[19].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[122] = m100Variables[20].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[123] = m100Variables[21].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[124] = m100Variables[22].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[125] = m100Variables[23].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);

// The last round asks for only 12 values, and only m100Variables[0] to [11] are read: 125 + 1 + 0
// = 126 through 125 + 1 + 11 = 137. In total 24 + 24 + 24 + 12 = 84 slots are filled.
CreateAndRegisterVariables100(125, 12);
 mDriver.UpdateItem(mStatusItem);// SEND
       
 // Slots beyond 137 and below 54 are not written by this handler and keep whatever SCHEDULE
 // already held.
 SCHEDULE[126] = m100Variables[0].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[127] = m100Variables[1].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[128] = m100Variables[2].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[129] = m100Variables[3].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[130] = m100Variables[4].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[131] = m100Variables[5].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[132] = m100Variables[6].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[133] = m100Variables[7].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[134] = m100Variables[8].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[135] = m100Variables[9].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[136] = m100Variables[10].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default);
 SCHEDULE[137] = m100Variables[11].GetInt64(ValueSelection.Value_0, out attrs, ValueTransformation.Default); 

 // sortprogram runs after all 84 slots are filled and while the lock is still held, so it sees one
 // complete set of values from this click.
 sortprogram();
   
   // From here on, SCHEDULE is no longer guarded by this lock, although the same array is handed
   // to the timeprogram form below.
   Monitor.Exit(this);
    
//cislo casoveho programu
Grafy.FormTimeprogram.programtype = "HeatCool"; 


// Fifth round for the set points. Of the nine variables requested, only indexes 3 to 8 are read
// below, six values in all.
CreateAndRegisterVariables100(11, 9);
mDriver.UpdateItem(mStatusItem);
   
       
RuntimeValueAttributes attrs12;
// The cast to Int16 keeps only the low 16 bits as a signed value in the default unchecked context,
// and dividing by 100 gives the temperature. For example, raw 2150 gives 21.5, while raw 65036
// becomes -500 and then -5.0.
long dayHeating=(System.Int16)m100Variables[3].GetInt64(ValueSelection.Value_0, out attrs12, ValueTransformation.Default);
Grafy.FormTimeprogram.daycomfortheatingtemp=(Convert.ToDouble(dayHeating)/100);

       
RuntimeValueAttributes attrs13;
// The same signed 16-bit cast and division by 100 apply to m100Variables[4]; each set point has
// its own attrs variable, but none of them is read afterward.
long nightHeating=(System.Int16)m100Variables[4].GetInt64(ValueSelection.Value_0, out attrs13, ValueTransformation.Default);
Grafy.FormTimeprogram.nightprecomfortheatingtemp=(Convert.ToDouble(nightHeating)/100);

       
RuntimeValueAttributes attrs14;
// m100Variables[5] is scaled the same way and stored as the depression/economy heating value.
long depressionHeating=(System.Int16)m100Variables[5].GetInt64(ValueSelection.Value_0, out attrs14, ValueTransformation.Default);
Grafy.FormTimeprogram.depressioneconomyheatingtemp=(Convert.ToDouble(depressionHeating)/100);

       
RuntimeValueAttributes attrs15;
// The three cooling set points, m100Variables[6] to [8], are decoded exactly like the three
// heating ones, with the same sign handling and the same factor of 100.
long dayCooling=(System.Int16)m100Variables[6].GetInt64(ValueSelection.Value_0, out attrs15, ValueTransformation.Default);
Grafy.FormTimeprogram.daycomfortcoolingtemp=(Convert.ToDouble(dayCooling)/100);

       
RuntimeValueAttributes attrs16;
long nightCooling=(System.Int16)m100Variables[7].GetInt64(ValueSelection.Value_0, out attrs16, ValueTransformation.Default);
Grafy.FormTimeprogram.nightprecomfortcoolingtemp=(Convert.ToDouble(nightCooling)/100);

       
RuntimeValueAttributes attrs17;
// The last set point read, m100Variables[8]; entries 0, 1 and 2 of this round are left unread.
long depressionCooling=(System.Int16)m100Variables[8].GetInt64(ValueSelection.Value_0, out attrs17, ValueTransformation.Default);
Grafy.FormTimeprogram.depressioneconomycoolingtemp=(Convert.ToDouble(depressionCooling)/100);

        
// These are static fields, so every Grafy.FormTimeprogram instance sees them, and a later click
// overwrites them for any window that is still open.
Grafy.FormTimeprogram.adresamodulubuffer=realadresamoduluUC120; 
Grafy.FormTimeprogram.module="FC"; //typ modulu
Grafy.FormTimeprogram.mDriverBuffer=mDriver;
// An array assignment copies the reference only, so the timeprogram form works on the same
// SCHEDULE instance this form filled and sorted, not on a copy.
Grafy.FormTimeprogram.SCHEDULEBUFFER=SCHEDULE;


// Show opens the window without blocking, so the handler returns at once while the new form keeps
// using the statics set above.
Grafy.FormTimeprogram time=new Grafy.FormTimeprogram();
time.Show();
}

       
    }
}
