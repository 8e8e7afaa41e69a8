/*
 * Reads 84 time-schedule values from the driver into SCHEDULE in four batches, lets sortprogram
 * rearrange them, and then opens a Grafy.FormTimeprogram window that receives the module address,
 * the driver and SCHEDULE through its static fields. The reads and sortprogram run while the
 * Monitor lock on this form is held, and the lock is released before the window is shown. The
 * other two handlers switch the form between a narrow and a wide fixed size. The wide size grows
 * taller and shows GbInitialization only when FormMain.heslo is 1, and the narrow size always
 * hides that group box.
 */
namespace Caldelio
{
	using ESG.RcWare.SCADA.Runtime.Shared.Data;
	using Galsavel;
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class FormFC091 : System.Windows.Forms.Form
	{
		/// <summary>
		/// The static fields of Grafy.FormTimeprogram are assigned after the reads and sortprogram,
		/// just before the instance is created and shown. If any read throws, the exception leaves
		/// the method after the finally block, so no window is opened.
		/// </summary>
		private void timeScheduleToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The lock is taken before the try, so the finally only exits a lock that was actually
			// entered. Other code that locks on this form waits until all four batches and
			// sortprogram finish.
			System.Threading.Monitor.Enter(this);

			//nacitani casoveho programu - okruhy
			try
			{



				// Each batch follows the same pattern. The first argument is one below the first
				// SCHEDULE index filled, and the second is how many m100Variables entries are then
				// read, so (53, 24) fills SCHEDULE[54] through SCHEDULE[77]. mStatusItem is
				// updated through the driver after each batch call and before any of its values
				// are read.
				CreateAndRegisterVariables100(53, 24);
				mDriver.UpdateItem(mStatusItem);

				// Receives the attributes of each read; every GetInt64 call overwrites it, and
				// this method does not inspect it.
				ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes rA;

				// Each value is taken as the original reading with no transformation. The
				// m100Variables indexes restart at 0 for every batch, while the SCHEDULE index
				// keeps climbing across batches.
				SCHEDULE[54] = m100Variables[0].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[55] = m100Variables[1].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[56] = m100Variables[2].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[57] = m100Variables[3].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[58] = m100Variables[4].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[59] = m100Variables[5].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[60] = m100Variables[6].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[61] = m100Variables[7].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[62] = m100Variables[8].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[63] = m100Variables[9].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[64] = m100Variables[10].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[65] = m100Variables[11].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[66] = m100Variables[12].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[67] = m100Variables[13].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[68] = m100Variables[14].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[69] = m100Variables[15].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[70] = m100Variables[16].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[71] = m100Variables[17].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[72] = m100Variables[18].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[73] = m100Variables[19].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[74] = m100Variables[20].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[75] = m100Variables[21].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[76] = m100Variables[22].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[77] = m100Variables[23].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);

				// Second batch: offset 77 and 24 values fill SCHEDULE[78] through SCHEDULE[101].
				// The offset equals the last index written by the previous batch, which keeps the
				// ranges contiguous with no gap or overlap.
				CreateAndRegisterVariables100(77, 24);
				mDriver.UpdateItem(mStatusItem);

				SCHEDULE[78] = m100Variables[0].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[79] = m100Variables[1].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[80] = m100Variables[2].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[81] = m100Variables[3].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[82] = m100Variables[4].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[83] = m100Variables[5].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[84] = m100Variables[6].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[85] = m100Variables[7].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[86] = m100Variables[8].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[87] = m100Variables[9].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[88] = m100Variables[10].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[89] = m100Variables[11].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[90] = m100Variables[12].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[91] = m100Variables[13].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[92] = m100Variables[14].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[93] = m100Variables[15].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[94] = m100Variables[16].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[95] = m100Variables[17].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[96] = m100Variables[18].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[97] = m100Variables[19].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[98] = m100Variables[20].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[99] = m100Variables[21].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[100] = m100Variables[22].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[101] = m100Variables[23].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);

				// Third batch: offset 101 and 24 values fill SCHEDULE[102] through SCHEDULE[125].
				CreateAndRegisterVariables100(101, 24);
				mDriver.UpdateItem(mStatusItem);

				SCHEDULE[102] = m100Variables[0].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[103] = m100Variables[1].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[104] = m100Variables[2].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[105] = m100Variables[3].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[106] = m100Variables[4].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[107] = m100Variables[5].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[108] = m100Variables[6].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[109] = m100Variables[7].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[110] = m100Variables[8].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[111] = m100Variables[9].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[112] = m100Variables[10].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[113] = m100Variables[11].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[114] = m100Variables[12].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[115] = m100Variables[13].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[116] = m100Variables[14].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[117] = m100Variables[15].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[118] = m100Variables[16].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[119] = m100Variables[17].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[120] = m100Variables[18].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[121] = m100Variables[19].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[122] = m100Variables[20].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[123] = m100Variables[21].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[124] = m100Variables[22].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[125] = m100Variables[23].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);

				// The last batch reads only 12 values, so m100Variables[0] through [11] land in
				// SCHEDULE[126] through SCHEDULE[137]. In total 24 + 24 + 24 + 12 = 84 entries,
				// indexes 54 through 137, are read here, and this method writes no SCHEDULE index
				// outside that range.
				CreateAndRegisterVariables100(125, 12);
				mDriver.UpdateItem(mStatusItem);

				SCHEDULE[126] = m100Variables[0].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[127] = m100Variables[1].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[128] = m100Variables[2].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[129] = m100Variables[3].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[130] = m100Variables[4].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[131] = m100Variables[5].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[132] = m100Variables[6].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[133] = m100Variables[7].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[134] = m100Variables[8].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[135] = m100Variables[9].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[136] = m100Variables[10].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[137] = m100Variables[11].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);

				//preraceni poli programu do statickych poli
				sortprogram();
			}

			finally
			{
				//zajisteni thread save
				System.Threading.Monitor.Exit(this);
			}

			// The hand-off to the time-program window goes through static fields rather than
			// constructor arguments, and it runs after the lock has been released. The module
			// string is set to "FC" and the program type to "Analog", alongside the real module
			// address, the driver and the SCHEDULE values just read.
			Grafy.FormTimeprogram.adresamodulubuffer = realadresamoduluFC091;
			Grafy.FormTimeprogram.module = "FC";
			Grafy.FormTimeprogram.programtype = "Analog";
			Grafy.FormTimeprogram.mDriverBuffer = mDriver;
			Grafy.FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;

			// Show returns at once rather than waiting like ShowDialog, so the handler ends while
			// the window stays open. Each further click creates and shows another instance.
			Grafy.FormTimeprogram f = new Grafy.FormTimeprogram();
			f.Show();
		}
		/// <summary>
		/// Switches to the wide layout. Setting MaximumSize, MinimumSize and Size to the same value
		/// fixes the form at 725 by 515 plus bordersize, so the user cannot drag it to another
		/// size; with a bordersize of 16 that is 741 by 531. The maximise button is hidden and the
		/// minimise button is shown, so only the opposite switch is offered.
		/// </summary>
		private void PbMaxSize_Click(object sender, System.EventArgs e)
		{
			FormFC091 f = this;

			f.MaximumSize = new Size(725 + bordersize, 515 + bordersize);
			f.MinimumSize = new Size(725 + bordersize, 515 + bordersize);
			f.Size = new Size(725 + bordersize, 515 + bordersize);
			PbMaxSize.Visible = false;
			PbMinSize.Visible = true;

			// When FormMain.heslo is 1, the height just set is replaced with 640 plus bordersize,
			// and GbInitialization is made visible. For any other value the group box keeps its
			// current visibility, which after PbMinSize_Click is hidden.
			if (FormMain.heslo == 1)
			{
				f.MaximumSize = new Size(725 + bordersize, 640 + bordersize);
				f.MinimumSize = new Size(725 + bordersize, 640 + bordersize);
				f.Size = new Size(725 + bordersize, 640 + bordersize);
				GbInitialization.Visible = true;

			}


		}
		/// <summary>
		/// Switches back to the narrow layout, fixed at 320 by 515 plus bordersize by the same
		/// equal minimum, maximum and size. This is the height the wide layout uses when
		/// FormMain.heslo is not 1, and the button visibility is swapped the other way.
		/// </summary>
		private void PbMinSize_Click(object sender, System.EventArgs e)
		{
			FormFC091 f = this;

			f.MaximumSize = new Size(320 + bordersize, 515 + bordersize);
			f.MinimumSize = new Size(320 + bordersize, 515 + bordersize);
			f.Size = new Size(320 + bordersize, 515 + bordersize);
			PbMinSize.Visible = false;
			PbMaxSize.Visible = true;

			// Hidden unconditionally, because the narrow height drops the 125 extra pixels (640
			// minus 515) that the wide layout adds when the group box is shown.
			GbInitialization.Visible = false;



		}
	}
}
