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
		/// Reads the schedule block in four batches, reorders it, then opens the schedule editor on
		/// the result.
		/// </summary>
		private void timeScheduleToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// Locks on the form from the first block request until after sortprogram, so the batch
			// variables and SCHEDULE are not changed halfway through a read.
			System.Threading.Monitor.Enter(this);

			//nacitani casoveho programu - okruhy
			try
			{



				// Each call rebuilds m100Variables for a new block, so a batch has to be copied
				// out before the next call. SCHEDULE index is start + 1 + position: start 53 with
				// 24 values fills 54..77, 77 fills 78..101, 101 fills 102..125, and 125 with 12
				// fills 126..137. That is 84 entries in all.
				CreateAndRegisterVariables100(53, 24);
				// The update must follow the registration, or the reads below return values from
				// before this batch.
				mDriver.UpdateItem(mStatusItem);

				// The attributes are written by every read and never checked, so one variable
				// serves for all of them.
				ESG.RcWare.SCADA.Runtime.Shared.Data.RuntimeValueAttributes rA;

				// These are original values with no transformation, so SCHEDULE keeps the module's
				// raw numbers.
				SCHEDULE[54] = (long)m100Variables[0].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[55] = (long)m100Variables[1].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[56] = (long)m100Variables[2].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[57] = (long)m100Variables[3].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[58] = (long)m100Variables[4].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[59] = (long)m100Variables[5].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[60] = (long)m100Variables[6].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[61] = (long)m100Variables[7].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[62] = (long)m100Variables[8].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[63] = (long)m100Variables[9].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[64] = (long)m100Variables[10].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[65] = (long)m100Variables[11].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[66] = (long)m100Variables[12].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[67] = (long)m100Variables[13].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[68] = (long)m100Variables[14].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[69] = (long)m100Variables[15].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[70] = (long)m100Variables[16].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[71] = (long)m100Variables[17].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[72] = (long)m100Variables[18].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[73] = (long)m100Variables[19].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[74] = (long)m100Variables[20].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[75] = (long)m100Variables[21].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[76] = (long)m100Variables[22].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[77] = (long)m100Variables[23].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);

				// The start is the previous start plus 24, so the batches join without gaps or
				// overlaps. Changing a batch size means shifting every later start and target
				// index.
				CreateAndRegisterVariables100(77, 24);
				mDriver.UpdateItem(mStatusItem);

				SCHEDULE[78] = (long)m100Variables[0].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[79] = (long)m100Variables[1].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[80] = (long)m100Variables[2].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[81] = (long)m100Variables[3].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[82] = (long)m100Variables[4].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[83] = (long)m100Variables[5].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[84] = (long)m100Variables[6].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[85] = (long)m100Variables[7].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[86] = (long)m100Variables[8].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[87] = (long)m100Variables[9].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[88] = (long)m100Variables[10].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[89] = (long)m100Variables[11].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[90] = (long)m100Variables[12].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[91] = (long)m100Variables[13].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[92] = (long)m100Variables[14].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[93] = (long)m100Variables[15].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[94] = (long)m100Variables[16].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[95] = (long)m100Variables[17].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[96] = (long)m100Variables[18].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[97] = (long)m100Variables[19].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[98] = (long)m100Variables[20].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[99] = (long)m100Variables[21].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[100] = (long)m100Variables[22].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[101] = (long)m100Variables[23].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);

				CreateAndRegisterVariables100(101, 24);
				mDriver.UpdateItem(mStatusItem);

				SCHEDULE[102] = (long)m100Variables[0].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[103] = (long)m100Variables[1].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[104] = (long)m100Variables[2].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[105] = (long)m100Variables[3].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[106] = (long)m100Variables[4].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[107] = (long)m100Variables[5].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[108] = (long)m100Variables[6].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[109] = (long)m100Variables[7].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[110] = (long)m100Variables[8].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[111] = (long)m100Variables[9].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[112] = (long)m100Variables[10].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[113] = (long)m100Variables[11].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[114] = (long)m100Variables[12].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[115] = (long)m100Variables[13].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[116] = (long)m100Variables[14].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[117] = (long)m100Variables[15].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[118] = (long)m100Variables[16].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[119] = (long)m100Variables[17].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[120] = (long)m100Variables[18].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[121] = (long)m100Variables[19].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[122] = (long)m100Variables[20].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[123] = (long)m100Variables[21].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[124] = (long)m100Variables[22].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[125] = (long)m100Variables[23].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);

				// The last batch is half size. Reading m100Variables beyond index 11 here would go
				// past the 12 values requested.
				CreateAndRegisterVariables100(125, 12);
				mDriver.UpdateItem(mStatusItem);

				SCHEDULE[126] = (long)m100Variables[0].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[127] = (long)m100Variables[1].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[128] = (long)m100Variables[2].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[129] = (long)m100Variables[3].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[130] = (long)m100Variables[4].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[131] = (long)m100Variables[5].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[132] = (long)m100Variables[6].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[133] = (long)m100Variables[7].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[134] = (long)m100Variables[8].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[135] = (long)m100Variables[9].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[136] = (long)m100Variables[10].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);
				SCHEDULE[137] = (long)m100Variables[11].GetInt64(ValueSelection.ivsOriginal, out rA, ValueTransformation.ivtNoTransformation);

				//preraceni poli programu do statickych poli
				sortprogram();
			}

			finally
			{
				//zajisteni thread save
				System.Threading.Monitor.Exit(this);
			}

			// The editor is set up through static fields on its type. Every editor instance shares
			// them, so opening a schedule from another module overwrites these values.
			Grafy.FormTimeprogram.adresamodulubuffer = realadresamoduluFC091;
			Grafy.FormTimeprogram.module = "FC";
			Grafy.FormTimeprogram.programtype = "Analog";
			Grafy.FormTimeprogram.mDriverBuffer = mDriver;
			// The editor receives SCHEDULE itself, not a separate copy made here.
			Grafy.FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;

			Grafy.FormTimeprogram f = new Grafy.FormTimeprogram();
			// Show is modeless, so this handler returns straight away and the lock was already
			// released above.
			f.Show();
		}
		/// <summary>
		/// Switches to the extended window. Setting minimum, maximum and size to the same value
		/// fixes the window at that size, so the user cannot drag it.
		/// </summary>
		private void PbMaxSize_Click(object sender, System.EventArgs e)
		{
			FormFC091 f = this;

			// Each dimension gets bordersize added. For example, 725 by 515 becomes 725 +
			// bordersize by 515 + bordersize.
			f.MaximumSize = new Size(725 + bordersize, 515 + bordersize);
			f.MinimumSize = new Size(725 + bordersize, 515 + bordersize);
			f.Size = new Size(725 + bordersize, 515 + bordersize);
			PbMaxSize.Visible = false;
			PbMinSize.Visible = true;

			// Only heslo equal to 1 adds 125 pixels of height (640 - 515) and shows the
			// initialization panel. Any other value keeps the 515 height, and the panel is not
			// touched here.
			if (FormMain.heslo == 1)
			{
				f.MaximumSize = new Size(725 + bordersize, 640 + bordersize);
				f.MinimumSize = new Size(725 + bordersize, 640 + bordersize);
				f.Size = new Size(725 + bordersize, 640 + bordersize);
				GbInitialization.Visible = true;

			}


		}
		/// <summary>
		/// Switches back to the compact window, 320 wide and 515 high plus bordersize, again fixed
		/// in both directions.
		/// </summary>
		private void PbMinSize_Click(object sender, System.EventArgs e)
		{
			FormFC091 f = this;

			f.MaximumSize = new Size(320 + bordersize, 515 + bordersize);
			f.MinimumSize = new Size(320 + bordersize, 515 + bordersize);
			f.Size = new Size(320 + bordersize, 515 + bordersize);
			PbMinSize.Visible = false;
			PbMaxSize.Visible = true;

			// The panel is hidden whatever heslo is, so it can only become visible again through
			// the extended view.
			GbInitialization.Visible = false;



		}
	}
}
