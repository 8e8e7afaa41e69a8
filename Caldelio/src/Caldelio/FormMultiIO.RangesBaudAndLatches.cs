/*
 * Handles the form's analog-input range, baud-rate and digital-input latch controls. Each of the
 * eight range handlers turns the selected text into a span r and lower bound d for its channel and
 * sets the unit label. It then passes a 4-bit range code to SetMaskValue under a nibble mask, with
 * 4 as the last argument for channels 1–4 and 5 for channels 5–8. The latch handlers and buttons
 * 17–24 share bits 8–15 of target 9, one bit per input, while a latch level also goes to the
 * matching low bit of target 6. The range and latch handlers do nothing unless allowwrite is true.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Caldelio
{
	public partial class FormMultiIO : Form
	{
		/// <summary>
		/// Channel 1 uses the low nibble (mask 15) of target 4. Its codes are 0 for 0-20mA, 1 for
		/// 20-200Ohm, 2 for 0-10V, 3 for 20-1600Ohm and 4 for 20-5000Ohm. r1 is the upper minus the
		/// lower bound of the range and d1 is the lower bound: 20-200Ohm gives r1 = 200 - 20 = 180
		/// and d1 = 20. Text that matches no branch leaves every field, label and mask as it was.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// When allowwrite is false, changing the selection only changes the combo box; no
			// field, label or SetMaskValue call is reached.
			if (allowwrite)
			{
				if (CbAI1Range.Text == "0-20mA")
				{
					// ReadingTimer is switched off before the message call, and every branch of
					// this handler switches it back on before returning.
					ReadingTimer.Enabled=false;
					message1();
					r1 = 20d;
					d1 = 0d;
					// Value 0 under mask 15 means all four bits of channel 1's nibble are zero for
					// the current range.
					SetMaskValue(15,0,(4));
					label38.Text="mA";
					ReadingTimer.Enabled=true;
				}
				else if (CbAI1Range.Text == "20-200Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					// 200 - 20 = 180, so r1 holds the width of the range and d1 its bottom.
					r1 = 180d;
					d1 = 20d;
					SetMaskValue(15,1,(4));
					label38.Text="Ohm";
					ReadingTimer.Enabled=true;
				}
				else if (CbAI1Range.Text == "0-10V")
				{
					ReadingTimer.Enabled=false;
					message3();
					ReadingTimer.Enabled=true;
					// A voltage range starts at zero, so d1 is 0 and r1 is the full 10.
					r1 = 10d;
					d1 = 0d;
					SetMaskValue(15,2,(4));
					label38.Text="V";
				}
				else if (CbAI1Range.Text == "20-1600Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					// 1600 - 20 = 1580.
					r1 = 1580d;
					d1 = 20d;
					SetMaskValue(15,3,(4));
					label38.Text="Ohm";
				}
				else if (CbAI1Range.Text == "20-5000Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					// 5000 - 20 = 4980, the widest span of any choice.
					r1 = 4980d;
					d1 = 20d;
					SetMaskValue(15,4,(4));
					label38.Text="Ohm";
				}
				else if (CbAI1Range.Text == "Ni1000/5000")
				{
					// Apart from Pt100/3850, the sensor types reuse the 20-1600Ohm code 3 and its span of 1580. Only the
					// message and the °C unit tell them apart from the plain resistance range.
					ReadingTimer.Enabled=false;
					message4();
					ReadingTimer.Enabled=true;
					r1 = 1580d;
					d1 = 20d;
					SetMaskValue(15,3,(4));
					label38.Text="°C";
				}
				else if (CbAI1Range.Text == "Ni1000/6180")
				{
					ReadingTimer.Enabled=false;
					message5();
					ReadingTimer.Enabled=true;
					r1 = 1580d;
					d1 = 20d;
					SetMaskValue(15,3,(4));
					label38.Text="°C";
				}
				else if (CbAI1Range.Text == "Pt100/3850")
				{
					// Pt100/3850 matches the 20-200Ohm settings rather than the 20-1600Ohm ones:
					// code 1, span 180, bottom 20.
					ReadingTimer.Enabled=false;
					message6();
					r1 = 180d;
					d1 = 20d;
					SetMaskValue(15,1,(4));
					label38.Text="°C";
					ReadingTimer.Enabled=true;
				}
				else if (CbAI1Range.Text == "Pt500/3850")
				{
					ReadingTimer.Enabled=false;
					message7();
					ReadingTimer.Enabled=true;
					r1 = 1580d;
					d1 = 20d;
					SetMaskValue(15,3,(4));
					label38.Text="°C";
				}
				else if (CbAI1Range.Text == "Pt1000/3850")
				{
					ReadingTimer.Enabled=false;
					message8();
					ReadingTimer.Enabled=true;
					r1 = 1580d;
					d1 = 20d;
					SetMaskValue(15,3,(4));
					label38.Text="°C";
				}

			}
		}

		/// <summary>
		/// Channel 2 uses the same table shifted into bits 4–7: mask 240 is 0xF0 and each code is
		/// multiplied by 16. This gives 0, 16, 32, 48 and 64, so 20-5000Ohm's code 4 becomes 64.
		/// r2, d2 and label39 follow channel 1's pattern.
		/// </summary>
		private void comboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (CbAI2Range.Text == "0-20mA")
				{
					ReadingTimer.Enabled=false;
					message1();
					ReadingTimer.Enabled=true;
					r2 = 20d;
					d2 = 0d;
					SetMaskValue(240,0,(4));
					label39.Text="mA";
				}
				else if (CbAI2Range.Text == "20-200Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r2 = 180d;
					d2 = 20d;
					SetMaskValue(240,16,(4));
					label39.Text="Ohm";
				}

				else if (CbAI2Range.Text == "0-10V")
				{
					ReadingTimer.Enabled=false;
					message3();
					ReadingTimer.Enabled=true;
					r2 = 10d;
					d2 = 0d;
					SetMaskValue(240,32,(4));
					label39.Text="V";
				}
				else if (CbAI2Range.Text == "20-1600Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r2 = 1580d;
					d2 = 20d;
					SetMaskValue(240,48,(4));
					label39.Text="Ohm";
				}
				else if (CbAI2Range.Text == "20-5000Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r2 = 4980d;
					d2 = 20d;
					SetMaskValue(240,64,(4));
					label39.Text="Ohm";
				}
				else if (CbAI2Range.Text == "Ni1000/5000")
				{
					// 48 is 3 × 16, the same value as 20-1600Ohm, so within this nibble the two
					// choices look the same; only message4 and the °C label differ.
					ReadingTimer.Enabled=false;
					message4();
					ReadingTimer.Enabled=true;
					r2 = 1580d;
					d2 = 20d;
					SetMaskValue(240,48,(4));
					label39.Text="°C";
				}
				else if (CbAI2Range.Text == "Ni1000/6180")
				{
					ReadingTimer.Enabled=false;
					message5();
					ReadingTimer.Enabled=true;
					r2 = 1580d;
					d2 = 20d;
					SetMaskValue(240,48,(4));
					label39.Text="°C";
				}
				else if (CbAI2Range.Text == "Pt100/3850")
				{
					// 16 is code 1 shifted by four bits, matching channel 2's 20-200Ohm branch.
					ReadingTimer.Enabled=false;
					message6();
					r2 = 180d;
					d2 = 20d;
					SetMaskValue(240,16,(4));
					label39.Text="°C";
					ReadingTimer.Enabled=true;
				}
				else if (CbAI2Range.Text == "Pt500/3850")
				{
					ReadingTimer.Enabled=false;
					message7();
					ReadingTimer.Enabled=true;
					r2 = 1580d;
					d2 = 20d;
					SetMaskValue(240,48,(4));
					label39.Text="°C";
				}
				else if (CbAI2Range.Text == "Pt1000/3850")
				{
					ReadingTimer.Enabled=false;
					message8();
					ReadingTimer.Enabled=true;
					r2 = 1580d;
					d2 = 20d;
					SetMaskValue(240,48,(4));
					label39.Text="°C";
				}

			}
		}

		/// <summary>
		/// Channel 3 uses bits 8–11 of target 4: mask 3840 is 0xF00 and the codes are multiplied by
		/// 256. For example, 0-10V's code 2 gives 512 and 20-1600Ohm's code 3 gives 768.
		/// </summary>
		private void comboBox3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (CbAI3Range.Text == "0-20mA")
				{
					ReadingTimer.Enabled=false;
					message1();
					ReadingTimer.Enabled=true;
					r3 = 20d;
					d3 = 0d;
					SetMaskValue(3840,0,(4));
					label40.Text="mA";
				}
				else if (CbAI3Range.Text == "20-200Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r3 = 180d;
					d3 = 20d;
					SetMaskValue(3840,256,(4));
					label40.Text="Ohm";
				}
					
				else if (CbAI3Range.Text == "0-10V")
				{
					ReadingTimer.Enabled=false;
					message3();
					ReadingTimer.Enabled=true;
					r3 = 10d;
					d3 = 0d;
					longvalue = 512;
					SetMaskValue(3840,512,(4));
					label40.Text="V";
				}
				else if (CbAI3Range.Text == "20-1600Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r3 = 1580d;
					d3 = 20d;
					longvalue = 768;
					SetMaskValue(3840,768,(4));
					label40.Text="Ohm";
				}
				else if (CbAI3Range.Text == "20-5000Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r3 = 4980d;
					d3 = 20d;
					// 4 × 256 = 1024, the highest value that fits inside mask 3840 among these
					// codes.
					SetMaskValue(3840,1024,(4));
					label40.Text="Ohm";
				}
				else if (CbAI3Range.Text == "Ni1000/5000")
				{
					ReadingTimer.Enabled=false;
					message4();
					ReadingTimer.Enabled=true;
					r3 = 1580d;
					d3 = 20d;
					// The sensor types again reuse 768, the 20-1600Ohm value for this nibble.
					SetMaskValue(3840,768,(4));
					label40.Text="°C";
				}
				else if (CbAI3Range.Text == "Ni1000/6180")
				{
					ReadingTimer.Enabled=false;
					message5();
					ReadingTimer.Enabled=true;
					r3 = 1580d;
					d3 = 20d;
					SetMaskValue(3840,768,(4));
					label40.Text="°C";
				}
				else if (CbAI3Range.Text == "Pt100/3850")
				{
					ReadingTimer.Enabled=false;
					message6();
					r3 = 180d;
					d3 = 20d;
					SetMaskValue(3840,256,(4));
					label40.Text="°C";
					ReadingTimer.Enabled=true;
				}
				else if (CbAI3Range.Text == "Pt500/3850")
				{
					ReadingTimer.Enabled=false;
					message7();
					ReadingTimer.Enabled=true;
					r3 = 1580d;
					d3 = 20d;
					SetMaskValue(3840,768,(4));
					label40.Text="°C";
				}
				else if (CbAI3Range.Text == "Pt1000/3850")
				{
					ReadingTimer.Enabled=false;
					message8();
					ReadingTimer.Enabled=true;
					r3 = 1580d;
					d3 = 20d;
					SetMaskValue(3840,768,(4));
					label40.Text="°C";
				}
			}
		}

		/// <summary>
		/// Channel 4 uses the top nibble of target 4: mask 61440 is 0xF000 and the codes are
		/// multiplied by 4096. For example, 20-1600Ohm is 3 × 4096 = 12288 and 20-5000Ohm is 4 ×
		/// 4096 = 16384.
		/// </summary>
		private void comboBox4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (CbAI4Range.Text == "0-20mA")
				{
					ReadingTimer.Enabled=false;
					message1();
					ReadingTimer.Enabled=true;
					r4 = 20d;
					d4 = 0d;
					SetMaskValue(61440,0,(4));
					label41.Text="mA";
				}
				else if (CbAI4Range.Text == "20-200Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r4 = 180d;
					d4 = 20d;
					SetMaskValue(61440,4096,(4));
					label41.Text="Ohm";
				}

				else if (CbAI4Range.Text == "0-10V")
				{
					ReadingTimer.Enabled=false;
					message3();
					ReadingTimer.Enabled=true;
					r4 = 10d;
					d4 = 0d;
					// 2 × 4096 = 8192 selects 0-10V in bits 12–15.
					SetMaskValue(61440,8192,(4));
					label41.Text="V";
				}
				else if (CbAI4Range.Text == "20-1600Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r4 = 1580d;
					d4 = 20d;
					SetMaskValue(61440,12288,(4));
					label41.Text="Ohm";
				}
				else if (CbAI4Range.Text == "20-5000Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r4 = 4980d;
					d4 = 20d;
					SetMaskValue(61440,16384,(4));
					label41.Text="Ohm";
				}
				else if (CbAI4Range.Text == "Ni1000/5000")
				{
					ReadingTimer.Enabled=false;
					message4();
					ReadingTimer.Enabled=true;
					r4 = 1580d;
					d4 = 20d;
					SetMaskValue(61440,12288,(4));
					label41.Text="°C";
				}
				else if (CbAI4Range.Text == "Ni1000/6180")
				{
					ReadingTimer.Enabled=false;
					message5();
					ReadingTimer.Enabled=true;
					r4 = 1580d;
					d4 = 20d;
					SetMaskValue(61440,12288,(4));
					label41.Text="°C";
				}
				else if (CbAI4Range.Text == "Pt100/3850")
				{
					ReadingTimer.Enabled=false;
					message6();
					r4 = 180d;
					d4 = 20d;
					SetMaskValue(61440,4096,(4));
					label41.Text="°C";
					ReadingTimer.Enabled=true;
				}
				else if (CbAI4Range.Text == "Pt500/3850")
				{
					ReadingTimer.Enabled=false;
					message7();
					ReadingTimer.Enabled=true;
					r4 = 1580d;
					d4 = 20d;
					SetMaskValue(61440,12288,(4));
					label41.Text="°C";
				}
				else if (CbAI4Range.Text == "Pt1000/3850")
				{
					ReadingTimer.Enabled=false;
					message8();
					ReadingTimer.Enabled=true;
					r4 = 1580d;
					d4 = 20d;
					SetMaskValue(61440,12288,(4));
					label41.Text="°C";
				}

			}
		}

		/// <summary>
		/// Channels 5–8 repeat the masks and values of channels 1–4 but pass 5 as the last
		/// argument. Channel 5 therefore shares mask 15 and codes 0–4 with channel 1 while
		/// addressing target 5, and keeps its own r5, d5 and label42.
		/// </summary>
		private void comboBox5_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (CbAI5Range.Text == "0-20mA")
				{
					ReadingTimer.Enabled=false;
					message1();
					r5 = 20d;
					d5 = 0d;
					// Same mask and code as channel 1's 0-20mA, only with target 5.
					SetMaskValue(15,0,(5));
					label42.Text="mA";
					ReadingTimer.Enabled=true;
				}
				else if (CbAI5Range.Text == "20-200Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					r5 = 180d;
					d5 = 20d;
					SetMaskValue(15,1,(5));
					label42.Text="Ohm";
					ReadingTimer.Enabled=true;
				}
				else if (CbAI5Range.Text == "0-10V")
				{
					ReadingTimer.Enabled=false;
					message3();
					ReadingTimer.Enabled=true;
					r5 = 10d;
					d5 = 0d;
					SetMaskValue(15,2,(5));
					label42.Text="V";
				}
				else if (CbAI5Range.Text == "20-1600Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r5 = 1580d;
					d5 = 20d;
					SetMaskValue(15,3,(5));
					label42.Text="Ohm";
				}
				else if (CbAI5Range.Text == "20-5000Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r5 = 4980d;
					d5 = 20d;
					SetMaskValue(15,4,(5));
					label42.Text="Ohm";
				}
				else if (CbAI5Range.Text == "Ni1000/5000")
				{
					ReadingTimer.Enabled=false;
					message4();
					ReadingTimer.Enabled=true;
					r5 = 1580d;
					d5 = 20d;
					SetMaskValue(15,3,(5));
					label42.Text="°C";
				}
				else if (CbAI5Range.Text == "Ni1000/6180")
				{
					ReadingTimer.Enabled=false;
					message5();
					ReadingTimer.Enabled=true;
					r5 = 1580d;
					d5 = 20d;
					SetMaskValue(15,3,(5));
					label42.Text="°C";
				}
				else if (CbAI5Range.Text == "Pt100/3850")
				{
					ReadingTimer.Enabled=false;
					message6();
					r5 = 180d;
					d5 = 20d;
					SetMaskValue(15,1,(5));
					label42.Text="°C";
					ReadingTimer.Enabled=true;
				}
				else if (CbAI5Range.Text == "Pt500/3850")
				{
					ReadingTimer.Enabled=false;
					message7();
					ReadingTimer.Enabled=true;
					r5 = 1580d;
					d5 = 20d;
					SetMaskValue(15,3,(5));
					label42.Text="°C";
				}
				else if (CbAI5Range.Text == "Pt1000/3850")
				{
					ReadingTimer.Enabled=false;
					message8();
					ReadingTimer.Enabled=true;
					r5 = 1580d;
					d5 = 20d;
					SetMaskValue(15,3,(5));
					label42.Text="°C";
				}
			}
		}

		/// <summary>
		/// Channel 6 is channel 2's layout moved to target 5: mask 240 with codes times 16.
		/// </summary>
		private void comboBox6_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (CbAI6Range.Text == "0-20mA")
				{
					ReadingTimer.Enabled=false;
					message1();
					r6 = 20d;
					d6 = 0d;
					SetMaskValue(240,0,(5));
					label43.Text="mA";
					ReadingTimer.Enabled=true;
				}
				else if (CbAI6Range.Text == "20-200Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					r6 = 180d;
					d6 = 20d;
					SetMaskValue(240,16,(5));
					label43.Text="Ohm";
					ReadingTimer.Enabled=true;
				}

				else if (CbAI6Range.Text == "0-10V")
				{
					ReadingTimer.Enabled=false;
					message3();
					ReadingTimer.Enabled=true;
					r6 = 10d;
					d6 = 0d;
					SetMaskValue(240,32,(5));
					label43.Text="V";
				}
				else if (CbAI6Range.Text == "20-1600Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r6 = 1580d;
					d6 = 20d;
					// 48 = 3 × 16; the Ni and Pt500/Pt1000 branches below write the same value.
					SetMaskValue(240,48,(5));
					label43.Text="Ohm";
				}
				else if (CbAI6Range.Text == "20-5000Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r6 = 4980d;
					d6 = 20d;
					SetMaskValue(240,64,(5));
					label43.Text="Ohm";
				}
				else if (CbAI6Range.Text == "Ni1000/5000")
				{
					ReadingTimer.Enabled=false;
					message4();
					ReadingTimer.Enabled=true;
					r6 = 1580d;
					d6 = 20d;
					SetMaskValue(240,48,(5));
					label43.Text="°C";
				}
				else if (CbAI6Range.Text == "Ni1000/6180")
				{
					ReadingTimer.Enabled=false;
					message5();
					ReadingTimer.Enabled=true;
					r6 = 1580d;
					d6 = 20d;
					SetMaskValue(240,48,(5));
					label43.Text="°C";
				}
				else if (CbAI6Range.Text == "Pt100/3850")
				{
					ReadingTimer.Enabled=false;
					message6();
					r6 = 180d;
					d6 = 20d;
					SetMaskValue(240,16,(5));
					label43.Text="°C";
					ReadingTimer.Enabled=true;
				}
				else if (CbAI6Range.Text == "Pt500/3850")
				{
					ReadingTimer.Enabled=false;
					message7();
					ReadingTimer.Enabled=true;
					r6 = 1580d;
					d6 = 20d;
					SetMaskValue(240,48,(5));
					label43.Text="°C";
				}
				else if (CbAI6Range.Text == "Pt1000/3850")
				{
					ReadingTimer.Enabled=false;
					message8();
					ReadingTimer.Enabled=true;
					r6 = 1580d;
					d6 = 20d;
					SetMaskValue(240,48,(5));
					label43.Text="°C";
				}

			}
		}

		/// <summary>
		/// Channel 7 is channel 3's layout in target 5: mask 3840 with codes times 256, e.g.
		/// 20-5000Ohm gives 1024.
		/// </summary>
		private void comboBox7_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (CbAI7Range.Text == "0-20mA")
				{
					ReadingTimer.Enabled=false;
					message1();
					r7 = 20d;
					d7 = 0d;
					SetMaskValue(3840,0,(5));
					label44.Text="mA";
					ReadingTimer.Enabled=true;
				}
				else if (CbAI7Range.Text == "20-200Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					r7 = 180d;
					d7 = 20d;
					SetMaskValue(3840,256,(5));
					label44.Text="Ohm";
					ReadingTimer.Enabled=true;
				}
					
				else if (CbAI7Range.Text == "0-10V")
				{
					ReadingTimer.Enabled=false;
					message3();
					ReadingTimer.Enabled=true;
					r7 = 10d;
					d7 = 0d;
					SetMaskValue(3840,512,(5));
					label44.Text="V";
				}
				else if (CbAI7Range.Text == "20-1600Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r7 = 1580d;
					d7 = 20d;
					SetMaskValue(3840,768,(5));
					label44.Text="Ohm";
				}
				else if (CbAI7Range.Text == "20-5000Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r7 = 4980d;
					d7 = 20d;
					SetMaskValue(3840,1024,(5));
					label44.Text="Ohm";
				}
				else if (CbAI7Range.Text == "Ni1000/5000")
				{
					ReadingTimer.Enabled=false;
					message4();
					ReadingTimer.Enabled=true;
					r7 = 1580d;
					d7 = 20d;
					SetMaskValue(3840,768,(5));
					label44.Text="°C";
				}
				else if (CbAI7Range.Text == "Ni1000/6180")
				{
					ReadingTimer.Enabled=false;
					message5();
					ReadingTimer.Enabled=true;
					r7 = 1580d;
					d7 = 20d;
					SetMaskValue(3840,768,(5));
					label44.Text="°C";
				}
				else if (CbAI7Range.Text == "Pt100/3850")
				{
					ReadingTimer.Enabled=false;
					message6();
					r7 = 180d;
					d7 = 20d;
					// Pt100/3850 writes 256, the same value as the 20-200Ohm branch above.
					SetMaskValue(3840,256,(5));
					label44.Text="°C";
					ReadingTimer.Enabled=true;
				}
				else if (CbAI7Range.Text == "Pt500/3850")
				{
					ReadingTimer.Enabled=false;
					message7();
					ReadingTimer.Enabled=true;
					r7 = 1580d;
					d7 = 20d;
					SetMaskValue(3840,768,(5));
					label44.Text="°C";
				}
				else if (CbAI7Range.Text == "Pt1000/3850")
				{
					ReadingTimer.Enabled=false;
					message8();
					ReadingTimer.Enabled=true;
					r7 = 1580d;
					d7 = 20d;
					SetMaskValue(3840,768,(5));
					label44.Text="°C";
				}				
			}
		}

		/// <summary>
		/// Channel 8 is channel 4's layout in target 5: mask 61440 with codes times 4096.
		/// </summary>
		private void comboBox8_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (CbAI8Range.Text == "0-20mA")
				{
					ReadingTimer.Enabled=false;
					message1();
					r8 = 20d;
					d8 = 0d;
					SetMaskValue(61440,0,(5));
					label45.Text="mA";
					ReadingTimer.Enabled=true;
				}
				else if (CbAI8Range.Text == "20-200Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					r8 = 180d;
					d8 = 20d;
					SetMaskValue(61440,4096,(5));
					label45.Text="Ohm";
					ReadingTimer.Enabled=true;
				}

				else if (CbAI8Range.Text == "0-10V")
				{
					ReadingTimer.Enabled=false;
					message3();
					ReadingTimer.Enabled=true;
					r8 = 10d;
					d8 = 0d;
					SetMaskValue(61440,8192,(5));
					label45.Text="V";
				}
				else if (CbAI8Range.Text == "20-1600Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r8 = 1580d;
					d8 = 20d;
					// 3 × 4096 = 12288, shared with the Ni1000 and Pt500/Pt1000 branches.
					SetMaskValue(61440,12288,(5));
					label45.Text="Ohm";
				}
				else if (CbAI8Range.Text == "20-5000Ohm")
				{
					ReadingTimer.Enabled=false;
					message2();
					ReadingTimer.Enabled=true;
					r8 = 4980d;
					d8 = 20d;
					SetMaskValue(61440,16384,(5));
					label45.Text="Ohm";
				}
				else if (CbAI8Range.Text == "Ni1000/5000")
				{
					ReadingTimer.Enabled=false;
					message4();
					ReadingTimer.Enabled=true;
					r8 = 1580d;
					d8 = 20d;
					SetMaskValue(61440,12288,(5));
					label45.Text="°C";
				}
				else if (CbAI8Range.Text == "Ni1000/6180")
				{
					ReadingTimer.Enabled=false;
					message5();
					ReadingTimer.Enabled=true;
					r8 = 1580d;
					d8 = 20d;
					SetMaskValue(61440,12288,(5));
					label45.Text="°C";
				}
				else if (CbAI8Range.Text == "Pt100/3850")
				{
					ReadingTimer.Enabled=false;
					message6();
					r8 = 180d;
					d8 = 20d;
					SetMaskValue(61440,4096,(5));
					label45.Text="°C";
					ReadingTimer.Enabled=true;
				}
				else if (CbAI8Range.Text == "Pt500/3850")
				{
					ReadingTimer.Enabled=false;
					message7();
					ReadingTimer.Enabled=true;
					r8 = 1580d;
					d8 = 20d;
					SetMaskValue(61440,12288,(5));
					label45.Text="°C";
				}
				else if (CbAI8Range.Text == "Pt1000/3850")
				{
					ReadingTimer.Enabled=false;
					message8();
					ReadingTimer.Enabled=true;
					r8 = 1580d;
					d8 = 20d;
					SetMaskValue(61440,12288,(5));
					label45.Text="°C";
				}
			}
		}

		/// <summary>
		/// Sets the form's outer size to 317 by 486 pixels and makes PbMaxSize visible; nothing is
		/// read or written through SetMaskValue.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			Size = new System.Drawing.Size(317, 486);
			PbMaxSize.Visible=true;
		}

		/// <summary>
		/// Maps the baud-rate text to a code in br, from 1200 → 10 up to 19200 → 14, rising by one
		/// for each doubling of the rate. The ifs are independent, but the strings differ, so at
		/// most one matches. Any other text leaves br at its previous value. There is no allowwrite
		/// check here and no SetMaskValue call.
		/// </summary>
		private void comboBox23_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (CbBaudrate.Text == "1200")
			{
				br = 10;
			}
			if (CbBaudrate.Text == "2400")
			{
				br = 11;
			}
			if (CbBaudrate.Text == "4800")
			{
				br = 12;
			}
			if (CbBaudrate.Text == "9600")
			{
				br = 13;
			}
			if (CbBaudrate.Text == "19200")
			{
				br = 14;
			}
		}

		/// <summary>
		/// Bit 8 (256) of target 9 is passed first as 0 and then as 256, so the last value
		/// requested for that bit is 1. This is the same bit the input 1 latch handler sets.
		/// </summary>
		private void button17_Click_1(object sender, System.EventArgs e)
		{
			SetMaskValue(256,0,(9));
			SetMaskValue(256,256,(9));
		}

		/// <summary>
		/// The same 0-then-set sequence on bit 9 (512) of target 9, the bit shared with the input 2
		/// latch handler.
		/// </summary>
		private void button18_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(512,0,(9));
			SetMaskValue(512,512,(9));
		}

		/// <summary>
		/// Bit 10 (1024) of target 9, cleared then set, paired with the input 3 latch.
		/// </summary>
		private void button19_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(1024,0,(9));
			SetMaskValue(1024,1024,(9));
		}

		/// <summary>
		/// Bit 11 (2048) of target 9, cleared then set, paired with the input 4 latch.
		/// </summary>
		private void button20_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(2048,0,(9));
			SetMaskValue(2048,2048,(9));
		}

		/// <summary>
		/// Bit 12 (4096) of target 9, cleared then set, paired with the input 5 latch.
		/// </summary>
		private void button21_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(4096,0,(9));
			SetMaskValue(4096,4096,(9));
		}
		/// <summary>
		/// Bit 13 (8192) of target 9, cleared then set, paired with the input 6 latch.
		/// </summary>
		private void button22_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(8192,0,(9));
			SetMaskValue(8192,8192,(9));
		}

		/// <summary>
		/// Bit 14 (16384) of target 9, cleared then set, paired with the input 7 latch.
		/// </summary>
		private void button23_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(16384,0,(9));
			SetMaskValue(16384,16384,(9));
		}

		/// <summary>
		/// Bit 15 (32768), the top bit of target 9, cleared then set, paired with the input 8
		/// latch.
		/// </summary>
		private void button24_Click(object sender, System.EventArgs e)
		{
			SetMaskValue(32768,0,(9));
			SetMaskValue(32768,32768,(9));
		}

		/// <summary>
		/// Calls writealltoeeprom with no allowwrite check and no timer change around it.
		/// </summary>
		private void button2_Click_1(object sender, System.EventArgs e)
		{
			writealltoeeprom();
		}

		/// <summary>
		/// MessageBox.Show is modal, so the check boxes are cleared and the log line is added only
		/// after the user presses OK.
		/// </summary>
		private void button4_Click_2(object sender, System.EventArgs e)
		{
			string message = "Wait for finish!";
			string caption = "Canceling...................";
			MessageBoxButtons buttons = MessageBoxButtons.OK;
			DialogResult result;
			result = MessageBox.Show(message,caption,buttons);

			// Only checkBox1–6 and checkBox9 are cleared here; checkBox7 and checkBox8 keep their
			// state.
			checkBox1.Checked = false;
			checkBox2.Checked = false;
			checkBox3.Checked = false;
			checkBox4.Checked = false;
			checkBox5.Checked = false;
			checkBox6.Checked = false;
			checkBox9.Checked = false;

			// The "\r\n" ends the entry so the next text appended to TbInitialization starts on a
			// new line.
			TbInitialization.AppendText("Canceled by user!" + "\r\n");
		}

		/// <summary>
		/// For input 1, either choice first sets bit 8 (256) of target 9, the bit button17 also
		/// drives. Then bit 0 of target 6 gets 1 for Log(1) or 0 for Log(0). Any other text skips
		/// both calls.
		/// </summary>
		private void comboBox33_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (TbLatchDI1.Text == "Log(1)")
				{
					// The target 9 call comes before the level in target 6, in both branches.
					SetMaskValue(256,256,(9));
					SetMaskValue(1,1,(6));
				}
				if (TbLatchDI1.Text == "Log(0)")
				{
					SetMaskValue(256,256,(9));
					// Mask 1 with value 0 asks for bit 0 of target 6 to be zero.
					SetMaskValue(1,0,(6));
				}
			}
		}

		/// <summary>
		/// Input 2 follows the same pattern with bit 9 (512) of target 9 and bit 1 (2) of target 6.
		/// In general, input n uses 256 &lt;&lt; (n-1) and 1 &lt;&lt; (n-1).
		/// </summary>
		private void comboBox34_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (TbLatchDI2.Text == "Log(1)")
				{
					SetMaskValue(512,512,(9));
					SetMaskValue(2,2,(6));
				}
				if (TbLatchDI2.Text == "Log(0)")
				{
					SetMaskValue(512,512,(9));
					SetMaskValue(2,0,(6));
				}
			}
		}

		/// <summary>
		/// Input 3 uses bit 10 (1024) of target 9 and bit 2 (4) of target 6.
		/// </summary>
		private void comboBox35_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (TbLatchDI3.Text == "Log(1)")
				{
					SetMaskValue(1024,1024,(9));
					SetMaskValue(4,4,(6));
				}
				if (TbLatchDI3.Text == "Log(0)")
				{
					SetMaskValue(1024,1024,(9));
					SetMaskValue(4,0,(6));
				}
			}
		}

		/// <summary>
		/// Input 4 uses bit 11 (2048) of target 9 and bit 3 (8) of target 6.
		/// </summary>
		private void comboBox36_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (TbLatchDI4.Text == "Log(1)")
				{
					SetMaskValue(2048,2048,(9));
					SetMaskValue(8,8,(6));
				}
				if (TbLatchDI4.Text == "Log(0)")
				{
					SetMaskValue(2048,2048,(9));
					SetMaskValue(8,0,(6));
				}
			}
		}

		/// <summary>
		/// Input 5 uses bit 12 (4096) of target 9 and bit 4 (16) of target 6.
		/// </summary>
		private void comboBox37_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (TbLatchDI5.Text == "Log(1)")
				{
					SetMaskValue(4096,4096,(9));
					SetMaskValue(16,16,(6));
				}
				if (TbLatchDI5.Text == "Log(0)")
				{
					SetMaskValue(4096,4096,(9));
					SetMaskValue(16,0,(6));
				}
			}
		}

		/// <summary>
		/// Input 6 uses bit 13 (8192) of target 9 and bit 5 (32) of target 6.
		/// </summary>
		private void comboBox38_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (TbLatchDI6.Text == "Log(1)")
				{
					SetMaskValue(8192,8192,(9));
					SetMaskValue(32,32,(6));
				}
				if (TbLatchDI6.Text == "Log(0)")
				{
					SetMaskValue(8192,8192,(9));
					SetMaskValue(32,0,(6));
				}
			}
		}

		/// <summary>
		/// Input 7 uses bit 14 (16384) of target 9 and bit 6 (64) of target 6.
		/// </summary>
		private void comboBox39_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (TbLatchDI7.Text == "Log(1)")
				{
					SetMaskValue(16384,16384,(9));
					SetMaskValue(64,64,(6));
				}
				if (TbLatchDI7.Text == "Log(0)")
				{
					SetMaskValue(16384,16384,(9));
					SetMaskValue(64,0,(6));
				}
			}
		}

		/// <summary>
		/// Input 8 uses the highest bits of both: bit 15 (32768) of target 9 and bit 7 (128) of
		/// target 6.
		/// </summary>
		private void comboBox40_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (allowwrite)
			{
				if (TbLatchDI8.Text == "Log(1)")
				{
					SetMaskValue(32768,32768,(9));
					SetMaskValue(128,128,(6));
				}
				if (TbLatchDI8.Text == "Log(0)")
				{
					SetMaskValue(32768,32768,(9));
					SetMaskValue(128,0,(6));
				}
			}
		}

	}
}
