/*
 * Opening the time-program editor first fetches 84 schedule registers from the controller in four
 * blocks and stores them in SCHEDULE[54] to SCHEDULE[137]. It then sorts them with sortprogram
 * while holding a lock on the form. Next it reads six heating and cooling setpoints. These
 * setpoints, the controller's station address, the Modbus driver and the schedule buffer are
 * placed in static fields of Grafy.FormTimeprogram before a new editor window is created. Every
 * block read follows the same order: CreateAndRegisterVariables100 registers a fresh range,
 * mDriver.UpdateItem(mStatusItem) polls it, and the values are copied out of m100Variables. The
 * next registration replaces both m100Variables and mStatusItem, which is why the values are
 * copied out before it.
 */
namespace Caldelio
{
	using System;
	using System.Windows.Forms;
	
	// Updating includes
	using Microsoft.Win32;
	using ESG.RcWare.SCADA.Runtime.Shared.Data;
	
	public partial class FormUC211 : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Reads the weekly schedule in four blocks, sorts it, reads six setpoints, then opens the
		/// time-program editor with this controller's address, driver and schedule.
		/// </summary>
		private void timeScheduleToolStripMenuItem_Click(object sender, System.EventArgs e)
		{	
			// The lock covers only the schedule read and the sort. It is released before the
			// setpoint reads and before the editor opens.
			System.Threading.Monitor.Enter(this); 
			
			// cteni dni v tydnu
			CreateAndRegisterVariables100(53, 24);
			// The update must run after the block is registered and before its values are read.
			// Every block reuses indices 0 to 23 of m100Variables, so each block's values have to
			// be copied into SCHEDULE before the next block is registered.
			mDriver.UpdateItem(mStatusItem);
			
			// One attributes variable is reused for every read below. Each GetInt64 call
			// overwrites it, and this method never inspects its quality flags, so a value from a
			// failed read is stored into SCHEDULE like any other.
			ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes valueAttributes ;
			// The schedule values are kept as full Int64 results with no Int16 cast, unlike the
			// setpoints further down. A raw register of 65535 is therefore stored as 65535, not as
			// -1.
			Int64 sample ;
			sample = m100Variables[0].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			// Each block is stored one slot past its start register. Value i of the block at 53
			// goes to SCHEDULE[54 + i], so index 0 fills 54 and index 23 fills 77.
			SCHEDULE[54] = sample;
			// m100Variables[1] maps to register 54, so register r of this block always lands in
			// SCHEDULE[r + 1].
			sample = m100Variables[1].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[55] = sample;
			sample = m100Variables[2].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[56] = sample;
			sample = m100Variables[3].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[57] = sample;
			sample = m100Variables[4].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[58] = sample;
			sample = m100Variables[5].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[59] = sample;
			sample = m100Variables[6].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[60] = sample;
			sample = m100Variables[7].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[61] = sample;
			sample = m100Variables[8].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[62] = sample;
			sample = m100Variables[9].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[63] = sample;
			sample = m100Variables[10].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[64] = sample;
			sample = m100Variables[11].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[65] = sample;
			// Index 12 is register 65 and is stored at SCHEDULE[66]. The offset of one is the same
			// for every index in the block.
			sample = m100Variables[12].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[66] = sample;
			sample = m100Variables[13].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[67] = sample;
			sample = m100Variables[14].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[68] = sample;
			sample = m100Variables[15].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[69] = sample;
			sample = m100Variables[16].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[70] = sample;
			sample = m100Variables[17].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[71] = sample;
			sample = m100Variables[18].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[72] = sample;
			sample = m100Variables[19].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[73] = sample;
			sample = m100Variables[20].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[74] = sample;
			sample = m100Variables[21].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[75] = sample;
			sample = m100Variables[22].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[76] = sample;
			// Index 23 is the last valid index of this 24-register block. It reads register 76 and
			// fills SCHEDULE[77].
			sample = m100Variables[23].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[77] = sample;

			
			// cteni dni v tydnu
			CreateAndRegisterVariables100(77, 24);
			// This polls registers 77 to 100. The first block ended at register 76, so the two
			// ranges meet without a gap or an overlap.
			mDriver.UpdateItem(mStatusItem);
			
			// With the same rule, register 77 goes to SCHEDULE[78], next to the SCHEDULE[77]
			// filled by the previous block.
			sample = m100Variables[0].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[78] = sample;
			sample = m100Variables[1].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[79] = sample;
			sample = m100Variables[2].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[80] = sample;
			sample = m100Variables[3].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[81] = sample;
			sample = m100Variables[4].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[82] = sample;
			sample = m100Variables[5].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[83] = sample;
			sample = m100Variables[6].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[84] = sample;
			sample = m100Variables[7].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[85] = sample;
			sample = m100Variables[8].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[86] = sample;
			sample = m100Variables[9].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[87] = sample;
			sample = m100Variables[10].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[88] = sample;
			sample = m100Variables[11].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[89] = sample;
			// Index 12 here is register 89 and lands in SCHEDULE[90].
			sample = m100Variables[12].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[90] = sample;
			sample = m100Variables[13].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[91] = sample;
			sample = m100Variables[14].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[92] = sample;
			sample = m100Variables[15].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[93] = sample;
			sample = m100Variables[16].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[94] = sample;
			sample = m100Variables[17].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[95] = sample;
			sample = m100Variables[18].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[96] = sample;
			sample = m100Variables[19].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[97] = sample;
			sample = m100Variables[20].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[98] = sample;
			sample = m100Variables[21].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[99] = sample;
			sample = m100Variables[22].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[100] = sample;
			// Register 100, the end of the second block, fills SCHEDULE[101].
			sample = m100Variables[23].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[101] = sample;
			
			// cteni dni v tydnu
			CreateAndRegisterVariables100(101, 24);
			// This polls registers 101 to 124, following straight on from the second block.
			mDriver.UpdateItem(mStatusItem);
			
			// Register 101 goes to SCHEDULE[102]. Across the first three blocks the target index
			// is the block start plus i plus 1.
			sample = m100Variables[0].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[102] = sample;
			sample = m100Variables[1].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[103] = sample;
			sample = m100Variables[2].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[104] = sample;
			sample = m100Variables[3].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[105] = sample;
			sample = m100Variables[4].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[106] = sample;
			sample = m100Variables[5].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[107] = sample;
			sample = m100Variables[6].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[108] = sample;
			sample = m100Variables[7].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[109] = sample;
			sample = m100Variables[8].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[110] = sample;
			sample = m100Variables[9].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[111] = sample;
			sample = m100Variables[10].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[112] = sample;
			sample = m100Variables[11].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[113] = sample;
			// Index 12 is register 113 and is stored at SCHEDULE[114].
			sample = m100Variables[12].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[114] = sample;
			sample = m100Variables[13].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[115] = sample;
			sample = m100Variables[14].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[116] = sample;
			sample = m100Variables[15].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[117] = sample;
			sample = m100Variables[16].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[118] = sample;
			sample = m100Variables[17].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[119] = sample;
			sample = m100Variables[18].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[120] = sample;
			sample = m100Variables[19].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[121] = sample;
			sample = m100Variables[20].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[122] = sample;
			sample = m100Variables[21].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[123] = sample;
			sample = m100Variables[22].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[124] = sample;
			// Register 124 fills SCHEDULE[125], the last slot written by the third block.
			sample = m100Variables[23].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[125] = sample;
			
			// The last block is only 12 values long, so only indices 0 to 11 are valid here. The
			// four blocks together give 84 entries, SCHEDULE[54] to SCHEDULE[137].
			CreateAndRegisterVariables100(125, 12);
			// This polls the 12 registers 125 to 136. After this call m100Variables has only 12
			// elements, so index 12 or higher would throw IndexOutOfRangeException.
			mDriver.UpdateItem(mStatusItem);
			
			// Register 125 goes to SCHEDULE[126].
			sample = m100Variables[0].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[126] = sample;
			sample = m100Variables[1].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[127] = sample;
			sample = m100Variables[2].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[128] = sample;
			sample = m100Variables[3].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[129] = sample;
			sample = m100Variables[4].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[130] = sample;
			sample = m100Variables[5].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[131] = sample;
			sample = m100Variables[6].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[132] = sample;
			sample = m100Variables[7].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[133] = sample;
			sample = m100Variables[8].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[134] = sample;
			sample = m100Variables[9].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[135] = sample;
			sample = m100Variables[10].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[136] = sample;
			// Index 11 is register 136 and fills SCHEDULE[137], the highest schedule slot this
			// method writes. Slots above 137 and below 54 are not touched here.
			sample = m100Variables[11].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			SCHEDULE[137] = sample;

			// This runs after the final block is stored, so the sort sees all 84 entries. It also
			// runs while the lock is still held.
			sortprogram();
			
			// From this point the setpoint reads and the static assignments run without the lock.
			// Only the schedule reads and the sort are serialized with other code that locks on
			// this form.
			System.Threading.Monitor.Exit(this);
			
			// These editor inputs are static fields. They are shared by every editor window and
			// replaced on each click, so they must all be set before the form below is created.
			Grafy.FormTimeprogram.programtype = "HeatCool";
			
			// temperature
			CreateAndRegisterVariables100(11, 9);
			// This polls registers 11 to 19, which gives nine values at indices 0 to 8. Indices 0
			// to 2 (registers 11 to 13) are fetched but not used. The six setpoints come from
			// indices 3 to 8, which are registers 14 to 19.
			mDriver.UpdateItem(mStatusItem);
			
			// The cast to Int16 keeps the register's sign, so a raw 65036 becomes -500 before
			// scaling. Without it, a negative setpoint would read as a large positive one.
			Int64 co = (Int16)m100Variables[3].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			// Setpoints arrive in hundredths of a degree, so a raw 2150 gives 21.50.
			Grafy.FormTimeprogram.daycomfortheatingtemp = Convert.ToDouble(co) / 100;
			// Index 4 is register 15. The same steps apply: the Int16 cast keeps the sign, and
			// dividing by 100 scales the value, so a raw 1800 becomes 18.0.
			Int64 cdbuf = (Int16)m100Variables[4].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			Grafy.FormTimeprogram.nightprecomfortheatingtemp = Convert.ToDouble(cdbuf) / 100;
			// Index 5 is register 16, the last of the three heating setpoints.
			Int64 cbuf = (Int16)m100Variables[5].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			Grafy.FormTimeprogram.depressioneconomyheatingtemp = Convert.ToDouble(cbuf) / 100;
			// Index 6 is register 17, the first of the three cooling setpoints. Cooling values are
			// scaled the same way, so a raw 2600 gives 26.0.
			Int64 cbufdb = (Int16)m100Variables[6].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			Grafy.FormTimeprogram.daycomfortcoolingtemp = Convert.ToDouble(cbufdb) / 100;
			// Index 7 is register 18.
			Int64 cbufd = (Int16)m100Variables[7].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			Grafy.FormTimeprogram.nightprecomfortcoolingtemp = Convert.ToDouble(cbufd) / 100;
			// Index 8 is register 19, the last value of this block. A raw 65336 is cast to -200
			// and becomes -2.0.
			Int64 cbufdbuf = (Int16)m100Variables[8].GetInt64(ValueSelection.Original, out valueAttributes, ValueTransformation.Standard);
			Grafy.FormTimeprogram.depressioneconomycoolingtemp = Convert.ToDouble(cbufdbuf) / 100;
			
			// The address, module type, driver and schedule buffer go to the editor through the
			// same static fields, so a second click retargets any editor that reads them later.
			Grafy.FormTimeprogram.adresamodulubuffer = realadresamoduluUC211;
			// The module tag is a fixed string, like programtype above. Both are passed to the
			// editor exactly as written.
			Grafy.FormTimeprogram.module = "FC";
			// The editor receives this form's driver instance. Any communication it starts goes
			// through the same channel and driver that this form set up in
			// CreateAndOpenChannelAndDriver.
			Grafy.FormTimeprogram.mDriverBuffer = mDriver;
			// The editor gets the buffer that was filled and sorted above. Its schedule entries
			// are at positions 54 to 137.
			Grafy.FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;
			
			// The constructor runs only after every static input has been set. Each click creates
			// another editor window, and windows opened by earlier clicks remain open.
			Grafy.FormTimeprogram frmCHILD = new Grafy.FormTimeprogram();
			// Show is non-modal, so the handler returns at once while the editor stays open.
			frmCHILD.Show();
		}
	}
}
