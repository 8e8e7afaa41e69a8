/*
 * Handles a menu click on the form by reading a time schedule and six temperature setpoints from
 * the controller, then opening an editor for them. The 84 schedule entries are read in four
 * windows of variables: for each window the handler registers it, refreshes it through mDriver and
 * mStatusItem, and copies the values from m100Variables into SCHEDULE. All four windows and the
 * call to sortprogram run under a monitor lock on the form. After the lock is released, a fifth
 * window yields six signed setpoints in hundredths of a degree. These are converted to degrees
 * and, together with SCHEDULE, the driver and module details, placed in static fields of
 * FormTimeprogram before a new editor instance is shown.
 */
namespace Caldelio {
    using System;
    using System.Runtime;
    using ESG.RcWare.SCADA.Runtime.Shared.Data;
    using System.Threading;
    using System.Windows.Forms;
    using Grafy;

    public partial class FormFC010 : Form {

        /// <summary>
        /// Menu handler. Reads 84 schedule values and six temperature setpoints from the
        /// controller, then opens a non-modal schedule editor with those values.
        /// </summary>
        private void timeScheduleToolStripMenuItem_Click(object sender, EventArgs e) {
            // Every read overwrites this out value, so it only ever holds the attributes of the
            // most recent read.
            RuntimeValueAttributes mReadAttributes;
            // Serialises the four schedule block reads and the sort with any other code that locks
            // this form instance. The setpoint reads further down happen after the lock is
            // released.
            System.Threading.Monitor.Enter(this);
            // The finally block releases the monitor even if a cast or read throws partway through
            // a block. In that case the entries copied before the failure stay in SCHEDULE,
            // sortprogram is not called, and the exception leaves the handler before any editor is
            // opened.
            try {
            // Each block follows the same order: register a window of variables, refresh through
            // the driver, then copy the values out. m100Variables is read from index 0 again after
            // every registration, so a block must be copied into SCHEDULE before the next
            // CreateAndRegisterVariables100 call.
            CreateAndRegisterVariables100(53, 24);
            // The reads below take ValueSelection.Controller, so this refresh has to come before
            // them.
            mDriver.UpdateItem(mStatusItem);

            // In every block the SCHEDULE index is the first registration argument plus one plus
            // the variable index. Here start 53 fills SCHEDULE[54] through SCHEDULE[77].
            SCHEDULE[54] = ((Int64CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // Every read in this file uses the same explicit cast. If the element at an index is
            // not an Int64CommunicationVariable, the cast throws InvalidCastException, and the
            // finally block still releases the lock.
            SCHEDULE[55] = ((Int64CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // Traced with the rule above: start 53 plus one plus variable index 2 gives
            // SCHEDULE[56].
            SCHEDULE[56] = ((Int64CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[57] = ((Int64CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[58] = ((Int64CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[59] = ((Int64CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[60] = ((Int64CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[61] = ((Int64CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[62] = ((Int64CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[63] = ((Int64CommunicationVariable)m100Variables[9]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[64] = ((Int64CommunicationVariable)m100Variables[10]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[65] = ((Int64CommunicationVariable)m100Variables[11]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // Index 12 is the midpoint of the 24-variable window, and 53 + 1 + 12 = 66.
            SCHEDULE[66] = ((Int64CommunicationVariable)m100Variables[12]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[67] = ((Int64CommunicationVariable)m100Variables[13]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[68] = ((Int64CommunicationVariable)m100Variables[14]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[69] = ((Int64CommunicationVariable)m100Variables[15]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[70] = ((Int64CommunicationVariable)m100Variables[16]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[71] = ((Int64CommunicationVariable)m100Variables[17]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[72] = ((Int64CommunicationVariable)m100Variables[18]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[73] = ((Int64CommunicationVariable)m100Variables[19]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[74] = ((Int64CommunicationVariable)m100Variables[20]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[75] = ((Int64CommunicationVariable)m100Variables[21]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[76] = ((Int64CommunicationVariable)m100Variables[22]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // Index 23 is the last of the 24 registered variables, and 53 + 1 + 23 = 77. The next
            // block's start, 77, equals this last SCHEDULE index, which keeps the windows
            // contiguous.
            SCHEDULE[77] = ((Int64CommunicationVariable)m100Variables[23]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);



            // The start moves up by 24 each time (53, 77, 101, 125), so the blocks meet without
            // gaps or overlap. This one fills SCHEDULE[78] through SCHEDULE[101].
            CreateAndRegisterVariables100(77, 24);
            // Each window needs its own refresh. The previous UpdateItem ran before these 24
            // variables were registered, so reading without this call would skip the ordering the
            // first block relies on.
            mDriver.UpdateItem(mStatusItem);
            // 77 + 1 + 0 = 78, so this block continues directly after SCHEDULE[77] from the first
            // block.
            SCHEDULE[78] = ((Int64CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[79] = ((Int64CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[80] = ((Int64CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[81] = ((Int64CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[82] = ((Int64CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[83] = ((Int64CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[84] = ((Int64CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[85] = ((Int64CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[86] = ((Int64CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[87] = ((Int64CommunicationVariable)m100Variables[9]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[88] = ((Int64CommunicationVariable)m100Variables[10]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // 77 + 1 + 11 = 89.
            SCHEDULE[89] = ((Int64CommunicationVariable)m100Variables[11]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[90] = ((Int64CommunicationVariable)m100Variables[12]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[91] = ((Int64CommunicationVariable)m100Variables[13]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[92] = ((Int64CommunicationVariable)m100Variables[14]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[93] = ((Int64CommunicationVariable)m100Variables[15]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[94] = ((Int64CommunicationVariable)m100Variables[16]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[95] = ((Int64CommunicationVariable)m100Variables[17]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[96] = ((Int64CommunicationVariable)m100Variables[18]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[97] = ((Int64CommunicationVariable)m100Variables[19]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[98] = ((Int64CommunicationVariable)m100Variables[20]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[99] = ((Int64CommunicationVariable)m100Variables[21]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[100] = ((Int64CommunicationVariable)m100Variables[22]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // 77 + 1 + 23 = 101, which matches the start passed to the next registration.
            SCHEDULE[101] = ((Int64CommunicationVariable)m100Variables[23]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);

            // Fills SCHEDULE[102] through SCHEDULE[125].
            CreateAndRegisterVariables100(101, 24);
            // Refreshes the third window, which starts at 101, before its 24 reads.
            mDriver.UpdateItem(mStatusItem);
            // 101 + 1 + 0 = 102, the first entry after the second block.
            SCHEDULE[102] = ((Int64CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[103] = ((Int64CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[104] = ((Int64CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[105] = ((Int64CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[106] = ((Int64CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[107] = ((Int64CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[108] = ((Int64CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[109] = ((Int64CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[110] = ((Int64CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[111] = ((Int64CommunicationVariable)m100Variables[9]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[112] = ((Int64CommunicationVariable)m100Variables[10]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // 101 + 1 + 11 = 113.
            SCHEDULE[113] = ((Int64CommunicationVariable)m100Variables[11]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[114] = ((Int64CommunicationVariable)m100Variables[12]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[115] = ((Int64CommunicationVariable)m100Variables[13]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[116] = ((Int64CommunicationVariable)m100Variables[14]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[117] = ((Int64CommunicationVariable)m100Variables[15]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[118] = ((Int64CommunicationVariable)m100Variables[16]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[119] = ((Int64CommunicationVariable)m100Variables[17]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[120] = ((Int64CommunicationVariable)m100Variables[18]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[121] = ((Int64CommunicationVariable)m100Variables[19]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[122] = ((Int64CommunicationVariable)m100Variables[20]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[123] = ((Int64CommunicationVariable)m100Variables[21]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[124] = ((Int64CommunicationVariable)m100Variables[22]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // 101 + 1 + 23 = 125, which again equals the next block's start.
            SCHEDULE[125] = ((Int64CommunicationVariable)m100Variables[23]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);

            // The last block has only 12 variables, so only indices 0 to 11 are read. It fills
            // SCHEDULE[126] through SCHEDULE[137], for 84 entries in total (24 + 24 + 24 + 12).
            CreateAndRegisterVariables100(125, 12);
            // The refresh follows a registration of only 12 variables, so the reads below stop at
            // index 11.
            mDriver.UpdateItem(mStatusItem);
            // 125 + 1 + 0 = 126, the first entry of the shorter final block.
            SCHEDULE[126] = ((Int64CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[127] = ((Int64CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[128] = ((Int64CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[129] = ((Int64CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[130] = ((Int64CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[131] = ((Int64CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // 125 + 1 + 5 = 131, at the middle of the 12-entry block.
            SCHEDULE[132] = ((Int64CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[133] = ((Int64CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[134] = ((Int64CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[135] = ((Int64CommunicationVariable)m100Variables[9]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            SCHEDULE[136] = ((Int64CommunicationVariable)m100Variables[10]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // 125 + 1 + 11 = 137, the highest SCHEDULE index this handler writes. The lowest is
            // 54, so the range holds 137 - 54 + 1 = 84 entries.
            SCHEDULE[137] = ((Int64CommunicationVariable)m100Variables[11]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);


            // Runs only after all 84 entries are filled, and still inside the lock.
            sortprogram();


            } finally {
            // Monitor.Enter is called before the try, so this Exit only runs once the lock is
            // held. If Enter were moved inside the try and then failed, Exit would throw
            // SynchronizationLockException.
            System.Threading.Monitor.Exit(this);
            }

            // The editor's settings are static fields, so every FormTimeprogram instance shares
            // them. Opening the editor again overwrites the values another open editor was given.
            FormTimeprogram.programtype = "HeatCool";

            // Registers nine variables but reads only indices 3 to 8. Indices 3 to 5 are the
            // heating setpoints and 6 to 8 are the cooling setpoints, in the order day comfort,
            // night precomfort and depression economy.
            CreateAndRegisterVariables100(11, 9);
            // Refreshes the setpoint window that starts at 11. The setpoint reads below also
            // depend on this refresh coming first.
            mDriver.UpdateItem(mStatusItem);
            // The cast keeps the low 16 bits as a signed value, so a register above 32767 becomes
            // a negative temperature. Dividing by 100 then gives degrees with two decimals. For
            // example, 2150 becomes 21.50, and 65036 becomes -500, which becomes -5.00.
            long tempHE1 = (short)((Int64CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // The short cast limits tempHE1 to -32768 through 32767, so after dividing by 100.0
            // this setpoint lies between -327.68 and 327.67 degrees.
            FormTimeprogram.daycomfortheatingtemp = Convert.ToDouble(tempHE1) / 100.0;
            // Index 4 is one past the day comfort heating setpoint, and the same cast and scaling
            // apply.
            long tempHE2 = (short)((Int64CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // Stored in a static field, so the value is already set when the editor is created
            // below.
            FormTimeprogram.nightprecomfortheatingtemp = Convert.ToDouble(tempHE2) / 100.0;
            // Index 5 is the last heating setpoint, and the same 16-bit sign handling applies.
            long tempHE3 = (short)((Int64CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // For example, a register value of 1800 gives 18.00 here.
            FormTimeprogram.depressioneconomyheatingtemp = Convert.ToDouble(tempHE3) / 100.0;
            // Cooling setpoints start at index 6, directly after the three heating ones.
            long tempCO1 = (short)((Int64CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // A register value of 2600 gives 26.00 degrees in this field.
            FormTimeprogram.daycomfortcoolingtemp = Convert.ToDouble(tempCO1) / 100.0;
            // The register at index 7 goes through the same signed 16-bit cast.
            long tempCO2 = (short)((Int64CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // The division uses the double literal 100.0, so two decimal places are kept rather
            // than truncated, for example 2450 gives 24.50.
            FormTimeprogram.nightprecomfortcoolingtemp = Convert.ToDouble(tempCO2) / 100.0;
            // Index 8 is the highest index read from this nine-variable window.
            long tempCO3 = (short)((Int64CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.Controller, out mReadAttributes, ValueTransformation.ControllerToHmi);
            // The last setpoint assignment. Indices 0 to 2 of this window are registered and
            // refreshed but never read.
            FormTimeprogram.depressioneconomycoolingtemp = Convert.ToDouble(tempCO3) / 100.0;


            // Everything the editor is given is assigned before the instance is created.
            FormTimeprogram.adresamodulubuffer = realadresamoduluFC010;
            // The module tag is set together with the address taken from realadresamoduluFC010
            // just above, so both refer to this form.
            FormTimeprogram.module = "FC";
            // The editor is given this form's own driver instance rather than a separate one.
            FormTimeprogram.mDriverBuffer = mDriver;
            // Handed over after sortprogram has run on SCHEDULE inside the lock, so the editor
            // receives the entries in their post-sort state.
            FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;
            // Each click creates another editor instance. Nothing here closes or reuses an editor
            // opened by an earlier click.
            var form = new FormTimeprogram();
            // Show rather than ShowDialog, so this handler returns at once while the editor stays
            // open.
            form.Show();

        }

    }
}
