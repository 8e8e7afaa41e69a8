/*
 * Converts resistance readings from Ni1000, Ni1001, Pt100, Pt500 and Pt1000 sensors into
 * temperatures, and reads a module's settings registers into the form's controls. The converters
 * parse a string into the doublevalue field and leave the temperature in the teplotacidla field.
 * They use piecewise-linear interpolation between table points 10 °C apart and clamp the result to
 * -20..100. Every register read follows the same three steps: CreateAndRegisterVariables with the
 * register number, mDriver.UpdateItem on mStatusItem, then a raw GetInt64 from mStatus. Results
 * mostly pass through the shared longvalue field and are decoded by bit masks, shifts or a 0-4095
 * to 0-10 V scale. readnastaveni chains the settings reads in an order where later reads overwrite
 * control text set by earlier ones.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

using ESG.RcWare.SCADA.Runtime.Shared.Data;


namespace Caldelio
{
	/// <summary>
	/// FormMultiIO supports old multi-I/O modules.
	/// </summary>
	public partial class FormMultiIO : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Form constructor. It receives the reference to frmTransfer. This enables access to frmTransfer's functions.
		/// It initializes global variables and calls the function CreateAndOpenChannelAndDriver.
		/// </summary>
		/// <param name="frmTransfer">Reference to the class FormTransferChannel</param>
		public FormMultiIO(FormTransferChannel frmTransfer)
		{
			// The channel comes from the static FormTransferChannel.kanal, not from the
			// frmTransfer instance passed in.
			channel = FormTransferChannel.kanal;
			this.frmTransfer = frmTransfer;
			// InitializeComponent runs before CreateAndOpenChannelAndDriver, so every control
			// exists by the time the channel and driver are opened.
			InitializeComponent();
			// creating channel, driver, ...
			CreateAndOpenChannelAndDriver();
		}



		/// <summary>
		/// The user can calibrate the analog inputs if the input is shifted.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			// Clearing first makes the box show only the messages of this calibration run.
			TbInitialization.Text="";
			kalibruj10();
			TbInitialization.AppendText("Calibration end!\r\n");
			
			TbInitialization.AppendText("Creating protocol...\r\n");
			TbInitialization.AppendText("Finish!\r\n");
		}

		/// <summary>
		/// Function measures temperature from Ni1000 resistive temperature detector.
		/// </summary>
		private void vypocitejNi1000(string text)
		{
			doublevalue=Convert.ToDouble(text);
			// Table points are -20 °C at 913.5, 0 °C at 1000 and 100 °C at 1500. Any value at or
			// below the first point gives -20, and any value at or above the last gives 100.
			if (doublevalue<913.5)
				teplotacidla=-20;
			else if (doublevalue==913.5)
				teplotacidla=-20;
			else if ((doublevalue>913.5)&&(doublevalue<956.2))
			{
				// Each segment subtracts from the temperature at its upper table point the
				// fraction of 10 °C that the value lies below that point, i.e. rozdil/rozsah of
				// the segment.
				double rozsah =956.2-913.5;
				double rozdil = 956.2-doublevalue;
				// Below 0 °C the upper point is itself negative, so the result is -(upper
				// magnitude + fraction). Example: 935 gives rozsah 42.7 and rozdil 21.2, so -(10 +
				// 10/42.7*21.2) = -(10 + 4.96) = -14.96.
				teplotacidla=-1*(10+((10/rozsah)*rozdil));
			}
			else if (doublevalue==956.2)
				teplotacidla=-10;
			else if ((doublevalue>956.2)&&(doublevalue<1000))
			{
				double rozsah =1000-956.2;
				double rozdil = 1000-doublevalue;
				// Example: 978 gives rozsah 43.8 and rozdil 22, so -(0 + 10/43.8*22) = -5.02.
				teplotacidla=-1*(0+((10/rozsah)*rozdil));
			}
			else if (doublevalue==1000)
				teplotacidla=0;
			else if ((doublevalue>1000)&&(doublevalue<1044.8))
			{
				double rozsah =1044.8-1000;
				double rozdil = 1044.8-doublevalue;
				// Example: 1020 gives rozsah 44.8 and rozdil 24.8, so 10 - 10/44.8*24.8 = 10 -
				// 5.54 = 4.46.
				teplotacidla=10-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1044.8)
				teplotacidla=10;
			else if ((doublevalue>1044.8)&&(doublevalue<1090.7))
			{
				double rozsah =1090.7-1044.8;
				double rozdil = 1090.7-doublevalue;
				teplotacidla=20-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1090.7)
				teplotacidla=20;
			else if ((doublevalue>1090.7)&&(doublevalue<1137.6))
			{
				double rozsah =1137.6-1090.7;
				double rozdil = 1137.6-doublevalue;
				teplotacidla=30-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1137.6)
				teplotacidla=30;
			else if ((doublevalue>1137.6)&&(doublevalue<1185.7))
			{
				double rozsah =1185.7-1137.6;
				double rozdil = 1185.7-doublevalue;
				teplotacidla=40-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1185.7)
				teplotacidla=40;
			else if ((doublevalue>1185.7)&&(doublevalue<1235))
			{
				double rozsah =1235-1185.7;
				double rozdil = 1235-doublevalue;
				teplotacidla=50-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1235)
				teplotacidla=50;
			else if ((doublevalue>1235)&&(doublevalue<1285.4))
			{
				double rozsah =1285.4-1235;
				double rozdil = 1285.4-doublevalue;
				teplotacidla=60-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1285.4)
				teplotacidla=60;
			else if ((doublevalue>1285.4)&&(doublevalue<1337.1))
			{
				double rozsah =1337.1-1285.4;
				double rozdil = 1337.1-doublevalue;
				teplotacidla=70-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1337.1)
				teplotacidla=70;
			else if ((doublevalue>1337.1)&&(doublevalue<1390.1))
			{
				// The literal 53 is the same width as 1390.1 - 1337.1, the form used by the other
				// segments.
				double rozsah =53;
				double rozdil = 1390.1-doublevalue;
				teplotacidla=80-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1390.1)
				teplotacidla=80;
			else if ((doublevalue>1390.1)&&(doublevalue<1444.4))
			{
				double rozsah =1444.4-1390.1;
				double rozdil = 1444.4-doublevalue;
				teplotacidla=90-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1444.4)
				teplotacidla=90;
			else if ((doublevalue>1444.4)&&(doublevalue<1500))
			{
				double rozsah =1500-1444.4;
				double rozdil = 1500-doublevalue;
				teplotacidla=100-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1500)
				teplotacidla=100;
			else if (doublevalue>1500)
				teplotacidla=100;
		}

		/// <summary>
		/// Function measures temperature from Ni1001 resistive temperature detector. 
		/// </summary>
		private void vypocitejNi1001(string text)
		{
			// Parsing and NaN handling are the same as in vypocitejNi1000; only the table differs.
			doublevalue=Convert.ToDouble(text);
			// This table runs from 893 at -20 °C through 1000 at 0 °C to 1617.8 at 100 °C, so the
			// segments widen from 52.8 to 68.5 ohms.
			if (doublevalue<893)
				teplotacidla=-20;
			else if (doublevalue==893)
				teplotacidla=-20;
			else if ((doublevalue>893)&&(doublevalue<945.8))
			{
				double rozsah =945.8-893;
				double rozdil = 945.8-doublevalue;
				teplotacidla=-1*(10+((10/rozsah)*rozdil));
			}
			else if (doublevalue==945.8)
				teplotacidla=-10;
			else if ((doublevalue>945.8)&&(doublevalue<1000))
			{
				double rozsah =1000-945.8;
				double rozdil = 1000-doublevalue;
				teplotacidla=-1*(0+((10/rozsah)*rozdil));
			}
			else if (doublevalue==1000)
				teplotacidla=0;
			else if ((doublevalue>1000)&&(doublevalue<1055.5))
			{
				// The literals here and at 59.5, 61 and 68.5 further down are the widths of their
				// segments, e.g. 1055.5 - 1000 = 55.5.
				double rozsah =55.5;
				double rozdil = 1055.5-doublevalue;
				// Example: 1030 gives rozdil 25.5, so 10 - 10/55.5*25.5 = 10 - 4.59 = 5.41.
				teplotacidla=10-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1055.5)
				teplotacidla=10;
			else if ((doublevalue>1055.5)&&(doublevalue<1112.4))
			{
				double rozsah =1112.4-1055.5;
				double rozdil = 1112.4-doublevalue;
				teplotacidla=20-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1112.4)
				teplotacidla=20;
			else if ((doublevalue>1112.4)&&(doublevalue<1170.6))
			{
				double rozsah =1170.6-1112.4;
				double rozdil = 1170.6-doublevalue;
				teplotacidla=30-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1170.6)
				teplotacidla=30;
			else if ((doublevalue>1170.6)&&(doublevalue<1230.1))
			{
				double rozsah =59.5;
				double rozdil = 1230.1-doublevalue;
				teplotacidla=40-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1230.1)
				teplotacidla=40;
			else if ((doublevalue>1230.1)&&(doublevalue<1291.1))
			{
				double rozsah =61;
				double rozdil = 1291.1-doublevalue;
				teplotacidla=50-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1291.1)
				teplotacidla=50;
			else if ((doublevalue>1291.1)&&(doublevalue<1353.4))
			{
				double rozsah =1353.4-1291.1;
				double rozdil = 1353.4-doublevalue;
				teplotacidla=60-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1353.4)
				teplotacidla=60;
			else if ((doublevalue>1353.4)&&(doublevalue<1417.2))
			{
				double rozsah =1417.2-1353.4;
				double rozdil = 1417.2-doublevalue;
				teplotacidla=70-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1417.2)
				teplotacidla=70;
			else if ((doublevalue>1417.2)&&(doublevalue<1482.5))
			{
				double rozsah =1482.5-1417.2;
				double rozdil = 1482.5-doublevalue;
				teplotacidla=80-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1482.5)
				teplotacidla=80;
			else if ((doublevalue>1482.5)&&(doublevalue<1549.3))
			{
				double rozsah =1549.3-1482.5;
				double rozdil = 1549.3-doublevalue;
				teplotacidla=90-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1549.3)
				teplotacidla=90;
			else if ((doublevalue>1549.3)&&(doublevalue<1617.8))
			{
				double rozsah =68.5;
				double rozdil = 1617.8-doublevalue;
				teplotacidla=100-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1617.8)
				teplotacidla=100;
			else if (doublevalue>1617.8)
				teplotacidla=100;
		}

		/// <summary>
		/// Function measures temperature from Pt100 resistive temperature detector.
		/// </summary>
		private void vypocitejPt100(string text)
		{
			doublevalue=Convert.ToDouble(text);
			// Table points are -20 °C at 92.16, 0 °C at 100 and 100 °C at 138.51. Values outside
			// that range clamp to -20 or 100.
			if (doublevalue<92.16)
				teplotacidla=-20;
			else if (doublevalue==92.16)
				teplotacidla=-20;
			else if ((doublevalue>92.16)&&(doublevalue<96.09))
			{
				double rozsah =96.09-92.16;
				double rozdil = 96.09-doublevalue;
				teplotacidla=-1*(10+((10/rozsah)*rozdil));
			}
			else if (doublevalue==96.09)
				teplotacidla=-10;
			else if ((doublevalue>96.09)&&(doublevalue<100))
			{
				double rozsah =100-96.09;
				double rozdil = 100-doublevalue;
				// Example: 98 gives rozsah 3.91 and rozdil 2, so -(10/3.91*2) = -5.12.
				teplotacidla=-1*(0+((10/rozsah)*rozdil));
			}
			else if (doublevalue==100)
				teplotacidla=0;
			else if ((doublevalue>100)&&(doublevalue<103.9))
			{
				double rozsah =103.9-100;
				double rozdil = 103.9-doublevalue;
				// Example: 102 gives rozsah 3.9 and rozdil 1.9, so 10 - 10/3.9*1.9 = 10 - 4.87 =
				// 5.13.
				teplotacidla=10-((10/rozsah)*rozdil);
			}
			else if (doublevalue==103.9)
				teplotacidla=10;
			else if ((doublevalue>103.9)&&(doublevalue<107.79))
			{
				double rozsah =107.79-103.9;
				double rozdil = 107.79-doublevalue;
				teplotacidla=20-((10/rozsah)*rozdil);
			}
			else if (doublevalue==107.79)
				teplotacidla=20;
			else if ((doublevalue>107.79)&&(doublevalue<111.67))
			{
				double rozsah =111.67-107.79;
				double rozdil = 111.67-doublevalue;
				teplotacidla=30-((10/rozsah)*rozdil);
			}
			else if (doublevalue==111.67)
				teplotacidla=30;
			else if ((doublevalue>111.67)&&(doublevalue<115.54))
			{
				double rozsah =115.54-111.67;
				double rozdil = 115.54-doublevalue;
				teplotacidla=40-((10/rozsah)*rozdil);
			}
			else if (doublevalue==115.54)
				teplotacidla=40;
			else if ((doublevalue>115.54)&&(doublevalue<119.4))
			{
				double rozsah =119.4-115.54;
				double rozdil = 119.4-doublevalue;
				teplotacidla=50-((10/rozsah)*rozdil);
			}
			else if (doublevalue==119.4)
				teplotacidla=50;
			else if ((doublevalue>119.4)&&(doublevalue<123.24))
			{
				double rozsah =123.24-119.4;
				double rozdil = 123.24-doublevalue;
				teplotacidla=60-((10/rozsah)*rozdil);
			}
			else if (doublevalue==123.24)
				teplotacidla=60;
			else if ((doublevalue>123.24)&&(doublevalue<127.08))
			{
				double rozsah =127.08-123.24;
				double rozdil = 127.08-doublevalue;
				teplotacidla=70-((10/rozsah)*rozdil);
			}
			else if (doublevalue==127.08)
				teplotacidla=70;
			else if ((doublevalue>127.08)&&(doublevalue<130.9))
			{
				double rozsah =130.9-127.08;
				double rozdil = 130.9-doublevalue;
				teplotacidla=80-((10/rozsah)*rozdil);
			}
			else if (doublevalue==130.9)
				teplotacidla=80;
			else if ((doublevalue>130.9)&&(doublevalue<134.71))
			{
				double rozsah =134.71-130.9;
				double rozdil = 134.71-doublevalue;
				teplotacidla=90-((10/rozsah)*rozdil);
			}
			else if (doublevalue==134.71)
				teplotacidla=90;
			else if ((doublevalue>134.71)&&(doublevalue<138.51))
			{
				double rozsah =138.51-134.71;
				double rozdil = 138.51-doublevalue;
				// Top segment. A reading of 140 skips it and falls to the final branch, giving
				// 100.
				teplotacidla=100-((10/rozsah)*rozdil);
			}
			else if (doublevalue==138.51)
				teplotacidla=100;
			else if (doublevalue>138.51)
				teplotacidla=100;
		}

		/// <summary>
		/// Function measures temperature from Pt500 resistive temperature detector.
		/// </summary>
		private void vypocitejPt500(string text)
		{
			doublevalue=Convert.ToDouble(text);
			// Every table point is five times the matching Pt100 point (460.8 = 5 × 92.16, 692.55
			// = 5 × 138.51). Since only the ratio rozdil/rozsah matters, 510 here gives the same
			// 5.13 °C as 102 does for Pt100.
			if (doublevalue<460.8)
				teplotacidla=-20;
			else if (doublevalue==460.8)
				teplotacidla=-20;
			else if ((doublevalue>460.8)&&(doublevalue<480.45))
			{
				double rozsah =480.45-460.8;
				double rozdil = 480.45-doublevalue;
				teplotacidla=-1*(10+((10/rozsah)*rozdil));
			}
			else if (doublevalue==480.45)
				teplotacidla=-10;
			else if ((doublevalue>480.45)&&(doublevalue<500))
			{
				// This segment is 500 - 480.45 ohms wide, and 692.55 - 673.55 gives the
				// 19 used below.
				double rozsah =500-480.45;
				double rozdil = 500-doublevalue;
				teplotacidla=-1*(0+((10/rozsah)*rozdil));
			}
			else if (doublevalue==500)
				teplotacidla=0;
			else if ((doublevalue>500)&&(doublevalue<519.5))
			{
				// 19.5 is the segment width 519.5 - 500 written as a literal.
				double rozsah =19.5;
				double rozdil = 519.5-doublevalue;
				// Example: 510 gives rozdil 9.5, so 10 - 10/19.5*9.5 = 10 - 4.87 = 5.13.
				teplotacidla=10-((10/rozsah)*rozdil);
			}
			else if (doublevalue==519.5)
				teplotacidla=10;
			else if ((doublevalue>519.5)&&(doublevalue<538.95))
			{
				double rozsah =538.95-519.5;
				double rozdil = 538.95-doublevalue;
				teplotacidla=20-((10/rozsah)*rozdil);
			}
			else if (doublevalue==538.95)
				teplotacidla=20;
			else if ((doublevalue>538.95)&&(doublevalue<558.35))
			{
				double rozsah =558.35-538.95;
				double rozdil = 558.35-doublevalue;
				teplotacidla=30-((10/rozsah)*rozdil);
			}
			else if (doublevalue==558.35)
				teplotacidla=30;
			else if ((doublevalue>558.35)&&(doublevalue<577.7))
			{
				double rozsah =577.7-558.35;
				double rozdil = 577.7-doublevalue;
				teplotacidla=40-((10/rozsah)*rozdil);
			}
			else if (doublevalue==577.7)
				teplotacidla=40;
			else if ((doublevalue>577.7)&&(doublevalue<597))
			{
				double rozsah =597-577.7;
				double rozdil = 597-doublevalue;
				teplotacidla=50-((10/rozsah)*rozdil);
			}
			else if (doublevalue==597)
				teplotacidla=50;
			else if ((doublevalue>597)&&(doublevalue<616.2))
			{
				double rozsah =616.2-597;
				double rozdil = 616.2-doublevalue;
				teplotacidla=60-((10/rozsah)*rozdil);
			}
			else if (doublevalue==616.2)
				teplotacidla=60;
			else if ((doublevalue>616.2)&&(doublevalue<635.4))
			{
				double rozsah =635.4-616.2;
				double rozdil = 635.4-doublevalue;
				teplotacidla=70-((10/rozsah)*rozdil);
			}
			else if (doublevalue==635.4)
				teplotacidla=70;
			else if ((doublevalue>635.4)&&(doublevalue<654.5))
			{
				double rozsah =654.5-635.4;
				double rozdil = 654.5-doublevalue;
				teplotacidla=80-((10/rozsah)*rozdil);
			}
			else if (doublevalue==654.5)
				teplotacidla=80;
			else if ((doublevalue>654.5)&&(doublevalue<673.55))
			{
				double rozsah =673.55-654.5;
				double rozdil = 673.55-doublevalue;
				teplotacidla=90-((10/rozsah)*rozdil);
			}
			else if (doublevalue==673.55)
				teplotacidla=90;
			else if ((doublevalue>673.55)&&(doublevalue<692.55))
			{
				double rozsah =19;
				double rozdil = 692.55-doublevalue;
				teplotacidla=100-((10/rozsah)*rozdil);
			}
			else if (doublevalue==692.55)
				teplotacidla=100;
			else if (doublevalue>692.55)
				teplotacidla=100;
		}

		/// <summary>
		/// Function measures temperature from Pt1000 resistive temperature detector.
		/// </summary>
		private void vypocitejPt1000(string text)
		{
			doublevalue=Convert.ToDouble(text);
			// Every table point is ten times the matching Pt100 point (921.6 = 10 × 92.16, 1385.1
			// = 10 × 138.51), so equal ratios give equal temperatures.
			if (doublevalue<921.6)
				teplotacidla=-20;
			else if (doublevalue==921.6)
				teplotacidla=-20;
			else if ((doublevalue>921.6)&&(doublevalue<960.9))
			{
				double rozsah =960.9-921.6;
				double rozdil = 960.9-doublevalue;
				teplotacidla=-1*(10+((10/rozsah)*rozdil));
			}
			else if (doublevalue==960.9)
				teplotacidla=-10;
			else if ((doublevalue>960.9)&&(doublevalue<1000))
			{
				double rozsah =1000-960.9;
				double rozdil = 1000-doublevalue;
				teplotacidla=-1*(0+((10/rozsah)*rozdil));
			}
			else if (doublevalue==1000)
				teplotacidla=0;
			else if ((doublevalue>1000)&&(doublevalue<1039))
			{
				// 39 and the later 38 are the segment widths 1039 - 1000 and 1385.1 - 1347.1
				// written as literals.
				double rozsah =39;
				double rozdil = 1039-doublevalue;
				teplotacidla=10-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1039)
				teplotacidla=10;
			else if ((doublevalue>1039)&&(doublevalue<1077.9))
			{
				double rozsah =1077.9-1039;
				double rozdil = 1077.9-doublevalue;
				teplotacidla=20-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1077.9)
				teplotacidla=20;
			else if ((doublevalue>1077.9)&&(doublevalue<1116.7))
			{
				double rozsah =1116.7-1077.9;
				double rozdil = 1116.7-doublevalue;
				teplotacidla=30-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1116.7)
				teplotacidla=30;
			else if ((doublevalue>1116.7)&&(doublevalue<1155.4))
			{
				double rozsah =1155.4-1116.7;
				double rozdil = 1155.4-doublevalue;
				teplotacidla=40-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1155.4)
				teplotacidla=40;
			else if ((doublevalue>1155.4)&&(doublevalue<1194))
			{
				double rozsah =1194-1155.4;
				double rozdil = 1194-doublevalue;
				teplotacidla=50-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1194)
				teplotacidla=50;
			else if ((doublevalue>1194)&&(doublevalue<1232.4))
			{
				double rozsah =1232.4-1194;
				double rozdil = 1232.4-doublevalue;
				teplotacidla=60-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1232.4)
				teplotacidla=60;
			else if ((doublevalue>1232.4)&&(doublevalue<1270.8))
			{
				double rozsah =1270.8-1232.4;
				double rozdil = 1270.8-doublevalue;
				teplotacidla=70-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1270.8)
				teplotacidla=70;
			else if ((doublevalue>1270.8)&&(doublevalue<1309))
			{
				double rozsah =1309-1270.8;
				double rozdil = 1309-doublevalue;
				teplotacidla=80-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1309)
				teplotacidla=80;
			else if ((doublevalue>1309)&&(doublevalue<1347.1))
			{
				double rozsah =1347.1-1309;
				double rozdil = 1347.1-doublevalue;
				teplotacidla=90-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1347.1)
				teplotacidla=90;
			else if ((doublevalue>1347.1)&&(doublevalue<1385.1))
			{
				double rozsah =38;
				double rozdil = 1385.1-doublevalue;
				// Example: 1370 gives rozdil 15.1, so 100 - 10/38*15.1 = 100 - 3.97 = 96.03.
				teplotacidla=100-((10/rozsah)*rozdil);
			}
			else if (doublevalue==1385.1)
				teplotacidla=100;
			else if (doublevalue>1385.1)
				teplotacidla=100;
		}

		/// <summary>
		/// The function reads latch and status of input.
		/// </summary>
		private void readlatchdisabled()
		{
			// creating variables
			CreateAndRegisterVariables(9);			
			// UpdateItem comes before GetInt64 here, as in every read in this file, so the value
			// is taken from the item the driver was just called on.
			mDriver.UpdateItem(mStatusItem);
			RuntimeValueAttributes va1 = null;
			// The value goes into the shared longvalue field, which every read in this file
			// overwrites.
			longvalue =mStatus.GetInt64(ValueSelection.SingleValue,out va1,ValueTransformation.Raw);
			// Bits 8-15 map to DI1-DI8. A clear bit writes "Disabled", and a set bit leaves the
			// text unchanged, which under readnastaveni is the Log(0)/Log(1) text written earlier.
			// Example: 0xFE00 disables only DI1.
			if ((longvalue&0x100)==0){TbLatchDI1.Text="Disabled";}
			if ((longvalue&0x200)==0){TbLatchDI2.Text="Disabled";}
			if ((longvalue&0x400)==0){TbLatchDI3.Text="Disabled";}
			if ((longvalue&0x800)==0){TbLatchDI4.Text="Disabled";}
			if ((longvalue&0x1000)==0){TbLatchDI5.Text="Disabled";}
			if ((longvalue&0x2000)==0){TbLatchDI6.Text="Disabled";}
			if ((longvalue&0x4000)==0){TbLatchDI7.Text="Disabled";}
			if ((longvalue&0x8000)==0){TbLatchDI8.Text="Disabled";}
		}

		/// <summary>
		/// The function reads relay state at start or offline. and wait time.
		/// </summary>
		private void readrelaystartofflineaction()
		{
			// Register 7 is read first because register 6, read next, overwrites some of the texts
			// it sets.
			CreateAndRegisterVariables(7);
			mDriver.UpdateItem(mStatusItem);
			RuntimeValueAttributes va1 = null;
			longvalue =mStatus.GetInt64(ValueSelection.SingleValue,out va1,ValueTransformation.Raw);
			// Bits 0-7 give the offline relay state of outputs 1-8. The ">0" lines and the "==0"
			// lines below together cover both cases, so each offline box gets exactly one of
			// "Relay On" or "Relay Off".
			if ((longvalue&0x1)>0){comboxoffline1.Text="Relay On";}
			if ((longvalue&0x2)>0){comboxoffline2.Text="Relay On";}
			if ((longvalue&0x4)>0){comboxoffline3.Text="Relay On";}
			if ((longvalue&0x8)>0){comboxoffline4.Text="Relay On";}
			if ((longvalue&0x10)>0){comboxoffline5.Text="Relay On";}
			if ((longvalue&0x20)>0){comboxoffline6.Text="Relay On";}
			if ((longvalue&0x40)>0){comboxoffline7.Text="Relay On";}
			if ((longvalue&0x80)>0){comboxoffline8.Text="Relay On";}
			if ((longvalue&0x1)==0){comboxoffline1.Text="Relay Off";}
			if ((longvalue&0x2)==0){comboxoffline2.Text="Relay Off";}
			if ((longvalue&0x4)==0){comboxoffline3.Text="Relay Off";}
			if ((longvalue&0x8)==0){comboxoffline4.Text="Relay Off";}
			if ((longvalue&0x10)==0){comboxoffline5.Text="Relay Off";}
			if ((longvalue&0x20)==0){comboxoffline6.Text="Relay Off";}
			if ((longvalue&0x40)==0){comboxoffline7.Text="Relay Off";}
			if ((longvalue&0x80)==0){comboxoffline8.Text="Relay Off";}
			// Every bit above bit 7 forms the wait time. Example: 0x0A81 gives wait time 10, with
			// relays 1 and 8 On and the rest Off.
			CbWaitTime.Text = Convert.ToString(longvalue>>8);

			// The second and third reads hold the lock on this form instance, so they wait for,
			// and block, other code that locks the same object. The register 7 read above runs
			// without it.
			Monitor.Enter(this);
			CreateAndRegisterVariables(6);
			mDriver.UpdateItem(mStatusItem);
			longvalue =mStatus.GetInt64(ValueSelection.SingleValue,out va1,ValueTransformation.Raw);
			// A clear bit in 8-15 replaces the On/Off text from register 7 with "None", so only
			// outputs whose bit is set keep an offline action.
			if ((longvalue&0x100)==0){comboxoffline1.Text="None";}
			if ((longvalue&0x200)==0){comboxoffline2.Text="None";}
			if ((longvalue&0x400)==0){comboxoffline3.Text="None";}
			if ((longvalue&0x800)==0){comboxoffline4.Text="None";}
			if ((longvalue&0x1000)==0){comboxoffline5.Text="None";}
			if ((longvalue&0x2000)==0){comboxoffline6.Text="None";}
			if ((longvalue&0x4000)==0){comboxoffline7.Text="None";}
			if ((longvalue&0x8000)==0){comboxoffline8.Text="None";}
			// Bits 0-7 of register 6 give each DI's latch text. readlatchdisabled may later
			// replace it with "Disabled".
			if ((longvalue&0x1)==0){TbLatchDI1.Text="Log(0)";}
			if ((longvalue&0x2)==0){TbLatchDI2.Text="Log(0)";}
			if ((longvalue&0x4)==0){TbLatchDI3.Text="Log(0)";}
			if ((longvalue&0x8)==0){TbLatchDI4.Text="Log(0)";}
			if ((longvalue&0x10)==0){TbLatchDI5.Text="Log(0)";}
			if ((longvalue&0x20)==0){TbLatchDI6.Text="Log(0)";}
			if ((longvalue&0x40)==0){TbLatchDI7.Text="Log(0)";}
			if ((longvalue&0x80)==0){TbLatchDI8.Text="Log(0)";}
			if ((longvalue&0x1)>0){TbLatchDI1.Text="Log(1)";}
			if ((longvalue&0x2)>0){TbLatchDI2.Text="Log(1)";}
			if ((longvalue&0x4)>0){TbLatchDI3.Text="Log(1)";}
			if ((longvalue&0x8)>0){TbLatchDI4.Text="Log(1)";}
			if ((longvalue&0x10)>0){TbLatchDI5.Text="Log(1)";}
			if ((longvalue&0x20)>0){TbLatchDI6.Text="Log(1)";}
			if ((longvalue&0x40)>0){TbLatchDI7.Text="Log(1)";}
			if ((longvalue&0x80)>0){TbLatchDI8.Text="Log(1)";}
			Monitor.Exit(this);

			Monitor.Enter(this);
			// Register 8 holds both the start state in bits 8-15 and the enable in bits 0-7. The
			// "None" lines come last, so they win. Example: 0x0101 makes output 1 "Relay On" and
			// output 2, with both bits clear, "None".
			CreateAndRegisterVariables(8);
			mDriver.UpdateItem(mStatusItem);
			longvalue =mStatus.GetInt64(ValueSelection.SingleValue,out va1,ValueTransformation.Raw);
			if ((longvalue&0x100)>0){comboxstart1.Text="Relay On";}
			if ((longvalue&0x200)>0){comboxstart2.Text="Relay On";}
			if ((longvalue&0x400)>0){comboxstart3.Text="Relay On";}
			if ((longvalue&0x800)>0){comboxstart4.Text="Relay On";}
			if ((longvalue&0x1000)>0){comboxstart5.Text="Relay On";}
			if ((longvalue&0x2000)>0){comboxstart6.Text="Relay On";}
			if ((longvalue&0x4000)>0){comboxstart7.Text="Relay On";}
			if ((longvalue&0x8000)>0){comboxstart8.Text="Relay On";}
			if ((longvalue&0x100)==0){comboxstart1.Text="Relay Off";}
			if ((longvalue&0x200)==0){comboxstart2.Text="Relay Off";}
			if ((longvalue&0x400)==0){comboxstart3.Text="Relay Off";}
			if ((longvalue&0x800)==0){comboxstart4.Text="Relay Off";}
			if ((longvalue&0x1000)==0){comboxstart5.Text="Relay Off";}
			if ((longvalue&0x2000)==0){comboxstart6.Text="Relay Off";}
			if ((longvalue&0x4000)==0){comboxstart7.Text="Relay Off";}
			if ((longvalue&0x8000)==0){comboxstart8.Text="Relay Off";}
			if ((longvalue&0x1)==0){comboxstart1.Text="None";}
			if ((longvalue&0x2)==0){comboxstart2.Text="None";}
			if ((longvalue&0x4)==0){comboxstart3.Text="None";}
			if ((longvalue&0x8)==0){comboxstart4.Text="None";}
			if ((longvalue&0x10)==0){comboxstart5.Text="None";}
			if ((longvalue&0x20)==0){comboxstart6.Text="None";}
			if ((longvalue&0x40)==0){comboxstart7.Text="None";}
			if ((longvalue&0x80)==0){comboxstart8.Text="None";}
			Monitor.Exit(this);
		}

		/// <summary>
		/// The function reads ADC calibration for an analog input (0-10V).
		/// </summary>
		private void showinit()
		{
			// Register 2 is the same register readsettings reads for the INIT mark.
			CreateAndRegisterVariables(2);			
			mDriver.UpdateItem(mStatusItem);
			RuntimeValueAttributes va1 = null;
			// The raw value is left in the teplota field for the caller.
			teplota =mStatus.GetInt64(ValueSelection.SingleValue,out va1,ValueTransformation.Raw);
			// readFailed is true only when Quality contains every bit of
			// VariableQuality.ForCalculation.
			bool readFailed = (va1.Quality & VariableQuality.ForCalculation)==VariableQuality.ForCalculation;
		}


		/// <summary>
		/// Function initializes EEPROM cell.
		/// </summary>
		private void iniceprom()
		{			
			SetMaskValue(0x10,0x10, 0x2);			
		}

		/// <summary>
		/// The function reads EEPROM initialization state (register 2) into teplota.
		/// </summary>
		private void readiniceprom()
		{
			hodnotachannelu(2);
		}

		/// <summary>
		/// The function reads module identification, firmware, address with INIT mark and baudrate.
		/// </summary>
		private void readsettings()
		{
			RuntimeValueAttributes va1 = null;
			// Registers 0-3 are read in turn, and each read replaces the selected register before
			// the next.
			CreateAndRegisterVariables(0);
			mDriver.UpdateItem(mStatusItem);
			longvalue =mStatus.GetInt64(ValueSelection.SingleValue,out va1,ValueTransformation.Raw);
			// Shown in decimal and hexadecimal. Example: 4660 displays as "4660 (1234)".
			TbIdentification.Text = Convert.ToString(longvalue) + " (" + String.Format("{0:X}", longvalue) + ")";
			CreateAndRegisterVariables(1);
			mDriver.UpdateItem(mStatusItem);
			longvalue =mStatus.GetInt64(ValueSelection.SingleValue,out va1,ValueTransformation.Raw);
			TbFirmware.Text = Convert.ToString(longvalue) + " (" + String.Format("{0:X}", longvalue) + ")";
			CreateAndRegisterVariables(2);
			mDriver.UpdateItem(mStatusItem);
			// Register 2 is kept in a local so its INIT bit can be tested after longvalue is
			// reused for register 3.
			long init =mStatus.GetInt64(ValueSelection.SingleValue,out va1,ValueTransformation.Raw);
			// Register 3 holds the address in the low byte and the baud code in the high byte.
			CreateAndRegisterVariables(3);
			mDriver.UpdateItem(mStatusItem);
			longvalue =mStatus.GetInt64(ValueSelection.SingleValue,out va1,ValueTransformation.Raw);
			// Only the low byte is the address. Example: 0x0D05 gives address 5.
			TbAddress.Text = Convert.ToString(longvalue & 0xFF);
			// Bit 8 of register 2 marks INIT and is appended to the address text.
			if ((init&0x100)>0){TbAddress.Text = TbAddress.Text + " (INIT)";}
			// comboBox24 receives the same address as TbAddress, without the INIT mark.
			comboBox24.Text = Convert.ToString(longvalue & 0xFF);
			// br is a field and takes every bit above bit 7. Example: 0x0D05 gives 13, shown as
			// 9600.
			br = Convert.ToInt32(longvalue >> 8);
			// Codes 10-14 map to 1200-19200 baud. Any other code leaves CbBaudrate's previous text
			// in place.
			if (br==10){CbBaudrate.Text="1200";}
			if (br==11){CbBaudrate.Text="2400";}
			if (br==12){CbBaudrate.Text="4800";}
			if (br==13){CbBaudrate.Text="9600";}
			if (br==14){CbBaudrate.Text="19200";}
		}

		/// <summary>
		/// The function reads the module settings into the window; writes from the window are
		/// allowed from then on.
		/// </summary>
		private void readnastaveni()
		{
			// allowwrite is false while the reads fill the controls. If any read throws, the
			// method ends before allowwrite is set back to true.
			allowwrite = false;
			readAO();
			readrozsahy();
			readextra();
			// This must run before readlatchdisabled, whose "Disabled" text has to overwrite the
			// Log(0)/Log(1) text set here.
			readrelaystartofflineaction();
			readlatchdisabled();
			allowwrite = true;
		}

		/// <summary>
		/// The function reads analog outputs AO1-AO5 (registers 10-14, 0-4095 for 0-10 V).
		/// </summary>
		private void readAO()
		{
			// Index i of this array pairs with register 10 + i.
			ComboBox[] outputs = { CbValueAO1, CbValueAO2, CbValueAO3, CbValueAO4, CbValueAO5 };
			for (int i = 0; i < 5; i++)
			{
				CreateAndRegisterVariables(10 + i);
				mDriver.UpdateItem(mStatusItem);
				RuntimeValueAttributes va1 = null;
				longvalue =mStatus.GetInt64(ValueSelection.SingleValue,out va1,ValueTransformation.Raw);
				// The 10d keeps the division in floating point, where integer math would truncate.
				// Example: 2048 gives 2048*10/4095 = 5.0012, formatted "5.00" with the current
				// culture's decimal separator.
				outputs[i].Text = String.Format("{0:F2}", longvalue * 10d / 4095);
			}
		}

		/// <summary>
		/// The function reads the analog input ranges, one code per nibble: AI1-AI4 in register 4,
		/// AI5-AI8 in register 5 (0=0-20mA, 1=20-200Ohm, 2=0-10V, 3=20-1600Ohm, 4=20-5000Ohm). The
		/// sensors share the resistance codes, so they read back as their resistance range.
		/// </summary>
		private void readrozsahy()
		{
			// These four arrays are indexed by the range code. Offset plus span gives the upper
			// end of each range, e.g. 20 + 180 = 200 and 20 + 4980 = 5000.
			string[] texts = { "0-20mA", "20-200Ohm", "0-10V", "20-1600Ohm", "20-5000Ohm" };
			string[] units = { "mA", "Ohm", "V", "Ohm", "Ohm" };
			double[] spans = { 20d, 180d, 10d, 1580d, 4980d };
			double[] offsets = { 0d, 20d, 0d, 20d, 20d };
			ComboBox[] ranges = { CbAI1Range, CbAI2Range, CbAI3Range, CbAI4Range, CbAI5Range, CbAI6Range, CbAI7Range, CbAI8Range };
			Label[] labels = { label38, label39, label40, label41, label42, label43, label44, label45 };
			// Doubles are value types, so these arrays hold copies of the fields, and the changes
			// are copied back after the loop.
			double[] r = { r1, r2, r3, r4, r5, r6, r7, r8 };
			double[] d = { d1, d2, d3, d4, d5, d6, d7, d8 };
			long codes = 0;
			for (int i = 0; i < 8; i++)
			{
				// A register is read only at i = 0 (register 4) and i = 4 (register 5). Each value
				// then serves four inputs.
				if (i % 4 == 0)
				{
					CreateAndRegisterVariables(4 + i / 4);
					mDriver.UpdateItem(mStatusItem);
					RuntimeValueAttributes va1 = null;
					codes =mStatus.GetInt64(ValueSelection.SingleValue,out va1,ValueTransformation.Raw);
				}
				// The nibble index is i % 4. Example: codes 0x3102 give AI1 code 2 (0-10V), AI2
				// code 0 (0-20mA), AI3 code 1 and AI4 code 3.
				int code = Convert.ToInt32((codes >> (4 * (i % 4))) & 0xF);
				// Codes 5-15 leave the combo box, the label and that input's span and offset
				// unchanged, since the arrays started from the field values.
				if (code <= 4)
				{
					ranges[i].Text = texts[code];
					labels[i].Text = units[code];
					r[i] = spans[code];
					d[i] = offsets[code];
				}
			}
			// Copies the possibly updated spans and offsets back into the fields r1-r8 and d1-d8.
			r1 = r[0]; r2 = r[1]; r3 = r[2]; r4 = r[3]; r5 = r[4]; r6 = r[5]; r7 = r[6]; r8 = r[7];
			d1 = d[0]; d2 = d[1]; d3 = d[2]; d4 = d[3]; d5 = d[4]; d6 = d[5]; d7 = d[6]; d8 = d[7];
		}

		/// <summary>
		/// The function reads the analog output limits: enable bits in register 24 (bit 0 AO1, bit 1
		/// AO2) and the limits in registers 25 and 26 (0-4095 for 0-10 V).
		/// </summary>
		private void readextra()
		{
			RuntimeValueAttributes va1 = null;
			CreateAndRegisterVariables(24);
			mDriver.UpdateItem(mStatusItem);
			// Enable bits go into a local because longvalue is reused for the two limits.
			long enable =mStatus.GetInt64(ValueSelection.SingleValue,out va1,ValueTransformation.Raw);
			// Bit 0 drives checkBox7 and bit 1 drives checkBox8. Higher bits are ignored.
			checkBox7.Checked = (enable&0x1)>0;
			checkBox8.Checked = (enable&0x2)>0;
			CreateAndRegisterVariables(25);
			mDriver.UpdateItem(mStatusItem);
			longvalue =mStatus.GetInt64(ValueSelection.SingleValue,out va1,ValueTransformation.Raw);
			// The limits use the same 0-4095 to 0-10 V scale as readAO, e.g. 4095 shows as
			// "10.00".
			comboBox14.Text = String.Format("{0:F2}", longvalue * 10d / 4095);
			CreateAndRegisterVariables(26);
			mDriver.UpdateItem(mStatusItem);
			longvalue =mStatus.GetInt64(ValueSelection.SingleValue,out va1,ValueTransformation.Raw);
			comboBox15.Text = String.Format("{0:F2}", longvalue * 10d / 4095);
		}

	}
}
