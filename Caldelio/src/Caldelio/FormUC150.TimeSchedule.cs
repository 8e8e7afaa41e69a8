/*
 * Opens the time-program window for this module from a menu click. While holding a Monitor lock on
 * the form, it loads four blocks of values through m100Variables into SCHEDULE slots 54–137, calls
 * sortprogram, then reads six setpoints and stores each one divided by 100 in static fields of
 * FormTimeprogram. After releasing the lock it hands the module address, the "FC" tag, the driver
 * and SCHEDULE to further FormTimeprogram statics, then creates and shows the window. Each block
 * read needs a CreateAndRegisterVariables100 call and an mDriver.UpdateItem call first, because
 * every block reads m100Variables again from index 0.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using Grafy;


namespace Caldelio {
  public partial class FormUC150 : Form {
    /// <summary>
    /// Runs on the UI thread as a menu handler. The lock is taken on this form instance, so any
    /// other code that locks the form waits until all the reads below have finished.
    /// </summary>
    private void timeScheduleToolStripMenuItem_Click( object sender, EventArgs e ) {
      // The lock covers the schedule blocks, the sort and the setpoint read. Monitor.Exit runs in
      // the finally block.
      Monitor.Enter( this );
      // Everything from the first registration through the last setpoint read is inside the try.
      // If any call throws, the finally still releases the lock, and the code after it (the static
      // hand-off and f.Show) never runs.
      try {
      // Registers 24 variables starting at 53. The SCHEDULE slot each one fills is that start plus
      // 1 plus its m100Variables index, so index 0 goes to slot 53 + 1 + 0 = 54 and index 23 goes
      // to slot 77.
      CreateAndRegisterVariables100( 53, 24 );
      // This UpdateItem call comes after each registration and before the reads that use the newly
      // registered variables. Moving it below the reads would change the point in the sequence at
      // which it runs.
      mDriver.UpdateItem( mStatusItem );

      RuntimeValueAttributes r;
      // All reads pass ValueSelection.WriteStatus and ValueTransformation.AutoNoDate. Schedule
      // values are stored as the full Int64, with no narrowing, unlike the setpoints further down.
      SCHEDULE[0 + 54] = m100Variables[0].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 55] = m100Variables[1].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 56] = m100Variables[2].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 57] = m100Variables[3].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 58] = m100Variables[4].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 59] = m100Variables[5].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 60] = m100Variables[6].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 61] = m100Variables[7].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 62] = m100Variables[8].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 63] = m100Variables[9].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 64] = m100Variables[10].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 65] = m100Variables[11].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 66] = m100Variables[12].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 67] = m100Variables[13].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 68] = m100Variables[14].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 69] = m100Variables[15].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 70] = m100Variables[16].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 71] = m100Variables[17].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 72] = m100Variables[18].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 73] = m100Variables[19].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 74] = m100Variables[20].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 75] = m100Variables[21].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 76] = m100Variables[22].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 77] = m100Variables[23].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );

      // Second block, starting at 77 with 24 variables, so index 0 maps to slot 78 and index 23 to
      // slot 101. The first block's values are already copied into SCHEDULE, so reusing
      // m100Variables from index 0 does not lose them.
      CreateAndRegisterVariables100( 77, 24 );
      mDriver.UpdateItem( mStatusItem );

      // The slot numbers continue straight on from the previous block (77 → 78), so SCHEDULE has
      // no gap between blocks.
      SCHEDULE[0 + 78] = m100Variables[0].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 79] = m100Variables[1].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 80] = m100Variables[2].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 81] = m100Variables[3].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 82] = m100Variables[4].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 83] = m100Variables[5].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 84] = m100Variables[6].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 85] = m100Variables[7].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 86] = m100Variables[8].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 87] = m100Variables[9].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 88] = m100Variables[10].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 89] = m100Variables[11].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 90] = m100Variables[12].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 91] = m100Variables[13].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 92] = m100Variables[14].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 93] = m100Variables[15].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 94] = m100Variables[16].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 95] = m100Variables[17].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 96] = m100Variables[18].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 97] = m100Variables[19].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 98] = m100Variables[20].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 99] = m100Variables[21].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 100] = m100Variables[22].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 101] = m100Variables[23].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );

      // Third block, starting at 101 with 24 variables, filling slots 102–125.
      CreateAndRegisterVariables100( 101, 24 );
      mDriver.UpdateItem( mStatusItem );

      SCHEDULE[0 + 102] = m100Variables[0].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 103] = m100Variables[1].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 104] = m100Variables[2].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 105] = m100Variables[3].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 106] = m100Variables[4].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 107] = m100Variables[5].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 108] = m100Variables[6].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 109] = m100Variables[7].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 110] = m100Variables[8].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 111] = m100Variables[9].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 112] = m100Variables[10].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 113] = m100Variables[11].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 114] = m100Variables[12].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 115] = m100Variables[13].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 116] = m100Variables[14].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 117] = m100Variables[15].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 118] = m100Variables[16].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 119] = m100Variables[17].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 120] = m100Variables[18].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 121] = m100Variables[19].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 122] = m100Variables[20].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 123] = m100Variables[21].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 124] = m100Variables[22].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 125] = m100Variables[23].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );

      // Last block, starting at 125, has only 12 variables. They fill slots 126–137, so across the
      // four blocks 24 + 24 + 24 + 12 = 84 values land in slots 54–137.
      CreateAndRegisterVariables100( 125, 12 );
      mDriver.UpdateItem( mStatusItem );


      // Only indices 0–11 are read here, which matches the count of 12 registered just above.
      SCHEDULE[0 + 126] = m100Variables[0].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 127] = m100Variables[1].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 128] = m100Variables[2].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 129] = m100Variables[3].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 130] = m100Variables[4].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 131] = m100Variables[5].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 132] = m100Variables[6].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 133] = m100Variables[7].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 134] = m100Variables[8].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 135] = m100Variables[9].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 136] = m100Variables[10].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      SCHEDULE[0 + 137] = m100Variables[11].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate );
      
      // Runs only after all 84 slots are loaded and while the lock is still held. Anything that
      // sortprogram does to SCHEDULE is therefore what FormTimeprogram receives later.
      sortprogram();

      // Set inside the lock, before the setpoints are read, together with the other static values
      // for the new window.
      FormTimeprogram.programtype = "HeatCool";
      // Registers 9 variables starting at 11, again reusing m100Variables from index 0. Of these,
      // the reads below use indices 3–8.
      CreateAndRegisterVariables100( 11, 9 );
      mDriver.UpdateItem( mStatusItem );
      // The (Int16) cast keeps only the low 16 bits and treats them as signed, and the result is
      // then divided by 100. For example, a raw 2150 becomes 21.5, while a raw 65036 (0xFE0C)
      // becomes -500 and then -5.0.
      Int64 dayHeating = (Int16)(m100Variables[3].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate ));
      FormTimeprogram.daycomfortheatingtemp = Convert.ToDouble( dayHeating ) / 100;

      // Index 4 goes through the same signed 16-bit narrowing and divide-by-100 scaling as index 3
      // above.
      Int64 nightHeating = (Int16)(m100Variables[4].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate ));
      FormTimeprogram.nightprecomfortheatingtemp = Convert.ToDouble( nightHeating ) / 100;

      // Index 5, scaled in the same way.
      Int64 depressionHeating = (Int16)(m100Variables[5].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate ));
      FormTimeprogram.depressioneconomyheatingtemp = Convert.ToDouble( depressionHeating ) / 100;

      // Indices 6–8 hold the three cooling values, in the same order as the three heating values
      // at indices 3–5.
      Int64 dayCooling = (Int16)(m100Variables[6].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate ));
      FormTimeprogram.daycomfortcoolingtemp = Convert.ToDouble( dayCooling ) / 100;

      // Index 7, same narrowing and scaling.
      Int64 nightCooling = (Int16)(m100Variables[7].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate ));
      FormTimeprogram.nightprecomfortcoolingtemp = Convert.ToDouble( nightCooling ) / 100;

      // Index 8, the last value read under the lock.
      Int64 depressionCooling = (Int16)(m100Variables[8].GetInt64( ValueSelection.WriteStatus, out r, ValueTransformation.AutoNoDate ));
      FormTimeprogram.depressioneconomycoolingtemp = Convert.ToDouble( depressionCooling ) / 100;
      } finally {
        // Releases the lock taken at the top. The FormTimeprogram fields set below are assigned
        // after this point.
        Monitor.Exit( this );
      }

      // These static fields are assigned before the new FormTimeprogram is constructed, so they
      // hold this module's values at the moment it is created and shown. Because they are static,
      // another call that assigns them again overwrites what this call stored.
      FormTimeprogram.adresamodulubuffer = realadresamoduluUC150;
      // Fixed tag "FC" for this handler, set next to the programtype "HeatCool" chosen inside the
      // lock.
      FormTimeprogram.module = "FC";
      // Passes this form's driver instance, the same one used for every UpdateItem call above.
      FormTimeprogram.mDriverBuffer = mDriver;
      // SCHEDULEBUFFER is given SCHEDULE itself, the variable that now holds slots 54–137 as
      // loaded and sorted above.
      FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;

      // A new window is created on every click. Nothing here checks whether one is already open.
      FormTimeprogram f = new FormTimeprogram();
      // Show opens the window without blocking, so this handler returns at once and both forms
      // stay usable.
      f.Show();


    }

  }

}
