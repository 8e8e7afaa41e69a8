/*
 * Turns the latch-mode choices for digital inputs DI6 to DI32 into SetMaskValue calls, and defines
 * two small helpers over tables held in FormMain. Each combo-box handler acts only while
 * allowwrite is true. It maps the selected text to one or two calls that use a single-bit mask:
 * inputs DI6 to DI16 go to 10 and 8, and inputs DI17 to DI32 go to 11 and 9. Register copies one
 * value, its text form and a block-wide error figure out of FormMain.Blocks. Popis edits or
 * removes rows in FormMain.FormResume, matched by channel and address. Both helpers stop at the
 * first match and change nothing in the tables when no entry matches.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Resources;
using System.Runtime.CompilerServices;


namespace Galsavel
{
	public partial class Form430 : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// DI6 uses mask 32 = 1&lt;&lt;5, so input n in DI6..DI16 gets bit n-1 of the values given
		/// with 10 and 8. "Disabled" passes 0 under the mask with 10 only, which leaves the value
		/// given with 8 untouched. "Log(0)" passes 0 with 8 and then the mask with 10. "Log(1)"
		/// passes the mask with both. The comparisons are exact and case-sensitive, so any other
		/// text, including an empty one, makes no call.
		/// </summary>
		private void CbLatchStateDI6_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// While allowwrite is false the handler makes no call, so a selection change made in
			// that state is never passed on.
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI6.Text == "Disabled") 
				{   
					this.SetMaskValue(32L, 0, 10);
           		}
           		if (this.CbLatchStateDI6.Text == "Log(0)") 
				{   
					// The value with 8 is set before the value with 10, and Log(0) and Log(1)
					// differ only in the value given with 8. DI7 to DI32 follow the same order.
					this.SetMaskValue(32L, 0, 8);
					this.SetMaskValue(32L, 32, 10);
           		}			
           		if (this.CbLatchStateDI6.Text == "Log(1)") 
				{   
					this.SetMaskValue(32L, 32, 8);
					this.SetMaskValue(32L, 32, 10);
           		}
			}
		}
		/// <summary>
		/// DI7 uses mask 64 = 1&lt;&lt;6, bit 6 of the 10/8 pair.
		/// </summary>
		private void CbLatchStateDI7_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI7.Text == "Disabled") 
				{   
					this.SetMaskValue(64L, 0, 10);
           		}
           		if (this.CbLatchStateDI7.Text == "Log(0)") 
				{   
					this.SetMaskValue(64L, 0, 8);
					this.SetMaskValue(64L, 64, 10);
           		}			
           		if (this.CbLatchStateDI7.Text == "Log(1)") 
				{   
					this.SetMaskValue(64L, 64, 8);
					this.SetMaskValue(64L, 64, 10);
           		}
			}
		}
		/// <summary>
		/// DI8 uses mask 128, bit 7 of the 10/8 pair.
		/// </summary>
		private void CbLatchStateDI8_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI8.Text == "Disabled") 
				{   
					this.SetMaskValue(128L, 0, 10);
           		}
           		if (this.CbLatchStateDI8.Text == "Log(0)") 
				{   
					this.SetMaskValue(128L, 0, 8);
					this.SetMaskValue(128L, 128, 10);
           		}			
           		if (this.CbLatchStateDI8.Text == "Log(1)") 
				{   
					this.SetMaskValue(128L, 128, 8);
					this.SetMaskValue(128L, 128, 10);
           		}
			}
		}
        /// <summary>
        /// DI9 uses mask 256, bit 8 of the 10/8 pair.
        /// </summary>
        private void CbLatchStateDI9_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI9.Text == "Disabled") 
				{   
					this.SetMaskValue(256L, 0, 10);
           		}
           		if (this.CbLatchStateDI9.Text == "Log(0)") 
				{   
					this.SetMaskValue(256L, 0, 8);
					this.SetMaskValue(256L, 256, 10);
           		}			
           		if (this.CbLatchStateDI9.Text == "Log(1)") 
				{   
					this.SetMaskValue(256L, 256, 8);
					this.SetMaskValue(256L, 256, 10);
           		}
			}
		}
		/// <summary>
		/// DI10 uses mask 512, bit 9 of the 10/8 pair.
		/// </summary>
		private void CbLatchStateDI10_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI10.Text == "Disabled") 
				{   
					this.SetMaskValue(512L, 0, 10);
           		}
           		if (this.CbLatchStateDI10.Text == "Log(0)") 
				{   
					this.SetMaskValue(512L, 0, 8);
					this.SetMaskValue(512L, 512, 10);
           		}			
           		if (this.CbLatchStateDI10.Text == "Log(1)") 
				{   
					this.SetMaskValue(512L, 512, 8);
					this.SetMaskValue(512L, 512, 10);
           		}
			}
		}
		/// <summary>
		/// DI11 uses mask 1024, bit 10 of the 10/8 pair.
		/// </summary>
		private void CbLatchStateDI11_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI11.Text == "Disabled") 
				{   
					this.SetMaskValue(1024L, 0, 10);
           		}
           		if (this.CbLatchStateDI11.Text == "Log(0)") 
				{   
					this.SetMaskValue(1024L, 0, 8);
					this.SetMaskValue(1024L, 1024, 10);
           		}			
           		if (this.CbLatchStateDI11.Text == "Log(1)") 
				{   
					this.SetMaskValue(1024L, 1024, 8);
					this.SetMaskValue(1024L, 1024, 10);
           		}
			}
		}
		/// <summary>
		/// DI12 uses mask 2048, bit 11 of the 10/8 pair.
		/// </summary>
		private void CbLatchStateDI12_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI12.Text == "Disabled") 
				{   
					this.SetMaskValue(2048L, 0, 10);
           		}
           		if (this.CbLatchStateDI12.Text == "Log(0)") 
				{   
					this.SetMaskValue(2048L, 0, 8);
					this.SetMaskValue(2048L, 2048, 10);
           		}			
           		if (this.CbLatchStateDI12.Text == "Log(1)") 
				{   
					this.SetMaskValue(2048L, 2048, 8);
					this.SetMaskValue(2048L, 2048, 10);
           		}
			}
		}
		/// <summary>
		/// DI13 uses mask 4096, bit 12 of the 10/8 pair.
		/// </summary>
		private void CbLatchStateDI13_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI13.Text == "Disabled") 
				{   
					this.SetMaskValue(4096L, 0, 10);
           		}
           		if (this.CbLatchStateDI13.Text == "Log(0)") 
				{   
					this.SetMaskValue(4096L, 0, 8);
					this.SetMaskValue(4096L, 4096, 10);
           		}			
           		if (this.CbLatchStateDI13.Text == "Log(1)") 
				{   
					this.SetMaskValue(4096L, 4096, 8);
					this.SetMaskValue(4096L, 4096, 10);
           		}
			}
		}
		/// <summary>
		/// DI14 uses mask 8192, bit 13 of the 10/8 pair.
		/// </summary>
		private void CbLatchStateDI14_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI14.Text == "Disabled") 
				{   
					this.SetMaskValue(8192L, 0, 10);
           		}
           		if (this.CbLatchStateDI14.Text == "Log(0)") 
				{   
					this.SetMaskValue(8192L, 0, 8);
					this.SetMaskValue(8192L, 8192, 10);
           		}			
           		if (this.CbLatchStateDI14.Text == "Log(1)") 
				{   
					this.SetMaskValue(8192L, 8192, 8);
					this.SetMaskValue(8192L, 8192, 10);
           		}
			}
		}
		/// <summary>
		/// DI15 uses mask 16384, bit 14 of the 10/8 pair.
		/// </summary>
		private void CbLatchStateDI15_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI15.Text == "Disabled") 
				{   
					this.SetMaskValue(16384L, 0, 10);
           		}
           		if (this.CbLatchStateDI15.Text == "Log(0)") 
				{   
					this.SetMaskValue(16384L, 0, 8);
					this.SetMaskValue(16384L, 16384, 10);
           		}			
           		if (this.CbLatchStateDI15.Text == "Log(1)") 
				{   
					this.SetMaskValue(16384L, 16384, 8);
					this.SetMaskValue(16384L, 16384, 10);
           		}
			}
		}
		/// <summary>
		/// DI16 uses mask 32768 = 1&lt;&lt;15, the top bit of a 16-bit mask and the last input that
		/// goes to 10 and 8.
		/// </summary>
		private void CbLatchStateDI16_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI16.Text == "Disabled") 
				{   
					this.SetMaskValue(32768L, 0, 10);
           		}
           		if (this.CbLatchStateDI16.Text == "Log(0)") 
				{   
					this.SetMaskValue(32768L, 0, 8);
					this.SetMaskValue(32768L, 32768, 10);
           		}			
           		if (this.CbLatchStateDI16.Text == "Log(1)") 
				{   
					this.SetMaskValue(32768L, 32768, 8);
					this.SetMaskValue(32768L, 32768, 10);
           		}
			}
		}
		/// <summary>
		/// DI17 starts the second group. The calls use 11 in place of 10 and 9 in place of 8, and
		/// the mask starts again at 1 = 1&lt;&lt;0. So input n in DI17..DI32 gets bit n-17; for
		/// example, DI22 gives 22-17 = 5, which is mask 32.
		/// </summary>
		private void CbLatchStateDI17_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI17.Text == "Disabled") 
				{   
					this.SetMaskValue(1L, 0, 11);
           		}
           		if (this.CbLatchStateDI17.Text == "Log(0)") 
				{   
					this.SetMaskValue(1L, 0, 9);
					this.SetMaskValue(1L, 1, 11);
           		}			
           		if (this.CbLatchStateDI17.Text == "Log(1)") 
				{   
					this.SetMaskValue(1L, 1, 9);
					this.SetMaskValue(1L, 1, 11);
           		}
			}
		}
		/// <summary>
		/// DI18 uses mask 2, bit 1 of the 11/9 pair.
		/// </summary>
		private void CbLatchStateDI18_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI18.Text == "Disabled") 
				{   
					this.SetMaskValue(2L, 0, 11);
           		}
           		if (this.CbLatchStateDI18.Text == "Log(0)") 
				{   
					this.SetMaskValue(2L, 0, 9);
					this.SetMaskValue(2L, 2, 11);
           		}			
           		if (this.CbLatchStateDI18.Text == "Log(1)") 
				{   
					this.SetMaskValue(2L, 2, 9);
					this.SetMaskValue(2L, 2, 11);
           		}
			}
		}
		/// <summary>
		/// DI19 uses mask 4, bit 2 of the 11/9 pair.
		/// </summary>
		private void CbLatchStateDI19_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI19.Text == "Disabled") 
				{   
					this.SetMaskValue(4L, 0, 11);
           		}
           		if (this.CbLatchStateDI19.Text == "Log(0)") 
				{   
					this.SetMaskValue(4L, 0, 9);
					this.SetMaskValue(4L, 4, 11);
           		}			
           		if (this.CbLatchStateDI19.Text == "Log(1)") 
				{   
					this.SetMaskValue(4L, 4, 9);
					this.SetMaskValue(4L, 4, 11);
           		}
			}
		}
		/// <summary>
		/// DI20 uses mask 8, bit 3 of the 11/9 pair.
		/// </summary>
		private void CbLatchStateDI20_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI20.Text == "Disabled") 
				{   
					this.SetMaskValue(8L, 0, 11);
           		}
           		if (this.CbLatchStateDI20.Text == "Log(0)") 
				{   
					this.SetMaskValue(8L, 0, 9);
					this.SetMaskValue(8L, 8, 11);
           		}			
           		if (this.CbLatchStateDI20.Text == "Log(1)") 
				{   
					this.SetMaskValue(8L, 8, 9);
					this.SetMaskValue(8L, 8, 11);
           		}
			}
		}
        /// <summary>
        /// DI21 uses mask 16, bit 4 of the 11/9 pair.
        /// </summary>
        private void CbLatchStateDI21_SelectedIndexChanged(object sender, System.EventArgs e)
        {
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI21.Text == "Disabled") 
				{   
					this.SetMaskValue(16L, 0, 11);
           		}
           		if (this.CbLatchStateDI21.Text == "Log(0)") 
				{   
					this.SetMaskValue(16L, 0, 9);
					this.SetMaskValue(16L, 16, 11);
           		}			
           		if (this.CbLatchStateDI21.Text == "Log(1)") 
				{   
					this.SetMaskValue(16L, 16, 9);
					this.SetMaskValue(16L, 16, 11);
           		}
			}
		}      
        
        /// <summary>
        /// DI22 uses mask 32, the same as DI6, but it goes with 11 and 9 rather than 10 and 8.
        /// </summary>
        private void CbLatchStateDI22_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI22.Text == "Disabled") 
				{   
					this.SetMaskValue(32L, 0, 11);
           		}
           		if (this.CbLatchStateDI22.Text == "Log(0)") 
				{   
					this.SetMaskValue(32L, 0, 9);
					this.SetMaskValue(32L, 32, 11);
           		}			
           		if (this.CbLatchStateDI22.Text == "Log(1)") 
				{   
					this.SetMaskValue(32L, 32, 9);
					this.SetMaskValue(32L, 32, 11);
           		}
			}
		}
		/// <summary>
		/// DI23 uses mask 64, bit 6 of the 11/9 pair.
		/// </summary>
		private void CbLatchStateDI23_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI23.Text == "Disabled") 
				{   
					this.SetMaskValue(64L, 0, 11);
           		}
           		if (this.CbLatchStateDI23.Text == "Log(0)") 
				{   
					this.SetMaskValue(64L, 0, 9);
					this.SetMaskValue(64L, 64, 11);
           		}			
           		if (this.CbLatchStateDI23.Text == "Log(1)") 
				{   
					this.SetMaskValue(64L, 64, 9);
					this.SetMaskValue(64L, 64, 11);
           		}
			}
		}
		/// <summary>
		/// DI24 uses mask 128, bit 7 of the 11/9 pair.
		/// </summary>
		private void CbLatchStateDI24_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI24.Text == "Disabled") 
				{   
					this.SetMaskValue(128L, 0, 11);
           		}
           		if (this.CbLatchStateDI24.Text == "Log(0)") 
				{   
					this.SetMaskValue(128L, 0, 9);
					this.SetMaskValue(128L, 128, 11);
           		}			
           		if (this.CbLatchStateDI24.Text == "Log(1)") 
				{   
					this.SetMaskValue(128L, 128, 9);
					this.SetMaskValue(128L, 128, 11);
           		}
			}
		}
		/// <summary>
		/// DI25 uses mask 256, bit 8 of the 11/9 pair.
		/// </summary>
		private void CbLatchStateDI25_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI25.Text == "Disabled") 
				{   
					this.SetMaskValue(256L, 0, 11);
           		}
           		if (this.CbLatchStateDI25.Text == "Log(0)") 
				{   
					this.SetMaskValue(256L, 0, 9);
					this.SetMaskValue(256L, 256, 11);
           		}			
           		if (this.CbLatchStateDI25.Text == "Log(1)") 
				{   
					this.SetMaskValue(256L, 256, 9);
					this.SetMaskValue(256L, 256, 11);
           		}
			}
		}
		/// <summary>
		/// DI26 uses mask 512, bit 9 of the 11/9 pair.
		/// </summary>
		private void CbLatchStateDI26_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI26.Text == "Disabled") 
				{   
					this.SetMaskValue(512L, 0, 11);
           		}
           		if (this.CbLatchStateDI26.Text == "Log(0)") 
				{   
					this.SetMaskValue(512L, 0, 9);
					this.SetMaskValue(512L, 512, 11);
           		}			
           		if (this.CbLatchStateDI26.Text == "Log(1)") 
				{   
					this.SetMaskValue(512L, 512, 9);
					this.SetMaskValue(512L, 512, 11);
           		}
			}
		}
		/// <summary>
		/// DI27 uses mask 1024, bit 10 of the 11/9 pair.
		/// </summary>
		private void CbLatchStateDI27_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI27.Text == "Disabled") 
				{   
					this.SetMaskValue(1024L, 0, 11);
           		}
           		if (this.CbLatchStateDI27.Text == "Log(0)") 
				{   
					this.SetMaskValue(1024L, 0, 9);
					this.SetMaskValue(1024L, 1024, 11);
           		}			
           		if (this.CbLatchStateDI27.Text == "Log(1)") 
				{   
					this.SetMaskValue(1024L, 1024, 9);
					this.SetMaskValue(1024L, 1024, 11);
           		}
			}
		}
		/// <summary>
		/// DI28 uses mask 2048, bit 11 of the 11/9 pair.
		/// </summary>
		private void CbLatchStateDI28_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI28.Text == "Disabled") 
				{   
					this.SetMaskValue(2048L, 0, 11);
           		}
           		if (this.CbLatchStateDI28.Text == "Log(0)") 
				{   
					this.SetMaskValue(2048L, 0, 9);
					this.SetMaskValue(2048L, 2048, 11);
           		}			
           		if (this.CbLatchStateDI28.Text == "Log(1)") 
				{   
					this.SetMaskValue(2048L, 2048, 9);
					this.SetMaskValue(2048L, 2048, 11);
           		}
			}
		}
		/// <summary>
		/// DI29 uses mask 4096, bit 12 of the 11/9 pair.
		/// </summary>
		private void CbLatchStateDI29_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI29.Text == "Disabled") 
				{   
					this.SetMaskValue(4096L, 0, 11);
           		}
           		if (this.CbLatchStateDI29.Text == "Log(0)") 
				{   
					this.SetMaskValue(4096L, 0, 9);
					this.SetMaskValue(4096L, 4096, 11);
           		}			
           		if (this.CbLatchStateDI29.Text == "Log(1)") 
				{   
					this.SetMaskValue(4096L, 4096, 9);
					this.SetMaskValue(4096L, 4096, 11);
           		}
			}
		}
		/// <summary>
		/// DI30 uses mask 8192, bit 13 of the 11/9 pair.
		/// </summary>
		private void CbLatchStateDI30_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI30.Text == "Disabled") 
				{   
					this.SetMaskValue(8192L, 0, 11);
           		}
           		if (this.CbLatchStateDI30.Text == "Log(0)") 
				{   
					this.SetMaskValue(8192L, 0, 9);
					this.SetMaskValue(8192L, 8192, 11);
           		}			
           		if (this.CbLatchStateDI30.Text == "Log(1)") 
				{   
					this.SetMaskValue(8192L, 8192, 9);
					this.SetMaskValue(8192L, 8192, 11);
           		}
			}
		}
		/// <summary>
		/// DI31 uses mask 16384, bit 14 of the 11/9 pair.
		/// </summary>
		private void CbLatchStateDI31_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI31.Text == "Disabled") 
				{   
					this.SetMaskValue(16384L, 0, 11);
           		}
           		if (this.CbLatchStateDI31.Text == "Log(0)") 
				{   
					this.SetMaskValue(16384L, 0, 9);
					this.SetMaskValue(16384L, 16384, 11);
           		}			
           		if (this.CbLatchStateDI31.Text == "Log(1)") 
				{   
					this.SetMaskValue(16384L, 16384, 9);
					this.SetMaskValue(16384L, 16384, 11);
           		}
			}
		}
		/// <summary>
		/// DI32 uses mask 32768, bit 15, the last input on the 11/9 pair.
		/// </summary>
		private void CbLatchStateDI32_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.allowwrite)
			{
				if (this.CbLatchStateDI32.Text == "Disabled") 
				{   
					this.SetMaskValue(32768L, 0, 11);
           		}
           		if (this.CbLatchStateDI32.Text == "Log(0)") 
				{   
					this.SetMaskValue(32768L, 0, 9);
					this.SetMaskValue(32768L, 32768, 11);
           		}			
           		if (this.CbLatchStateDI32.Text == "Log(1)") 
				{   
					this.SetMaskValue(32768L, 32768, 9);
					this.SetMaskValue(32768L, 32768, 11);
           		}
			}
		}
	
	/// <summary>
	/// Holds a copy of one entry from FormMain.Blocks, taken at construction and retaken by Update.
	/// The properties return that copy, so later changes to the blocks show only after another
	/// lookup.
	/// </summary>
	private class Register
	{
		private int channel;
		private int adress;
		private int register;
		/// <summary>
		/// longvalue, stringvalue and errorvalue stay at 0, null and 0 when the constructor finds
		/// no matching block.
		/// </summary>
		private long longvalue;
		private string stringvalue;
		private int errorvalue;
				     
		/// <summary>
		/// Searches the channel's blocks, each a long[,] whose row 0 holds address, first register,
		/// register count and error. Row 1 holds the values and row 2 holds the entries read as
		/// text.
		/// </summary>
		public Register(int channel, int adress, int register) 
		{
			this.adress = adress;
			this.register = register;
            this.channel = channel;

	       	foreach (long[,] lst in FormMain.Blocks[this.channel])
      		{

				// The int address is widened to long so it can be compared with the block's row 0
				// column 0.
				if (lst[0,0] == System.Convert.ToInt64(adress))
				{
					// The register must fall within the block's range. With first register 100 and
					// count 10, registers 100 to 109 pass and 110 fails. Register 105 reads column
					// 105-100 = 5.
					if (lst[0,1] <= register && register < (lst[0,2] + lst[0,1]))
					{
						this.longvalue = lst[1,(register-lst[0,1])];
						this.stringvalue = System.Convert.ToString(lst[2,(register-lst[0,1])]);
						// The error figure comes from row 0, so every register in one block
						// reports the same value. Convert.ToInt32 throws OverflowException if that
						// long lies outside the int range.
						this.errorvalue = System.Convert.ToInt32(lst[0,3]);
						// Returning here means the first matching block wins, and any later block
						// that also covers the register is ignored.
						return;
					
					}
				}
			}
		}
		/// <summary>
		/// Repeats the constructor's search for a new address and register in the given channel. On
		/// a miss, the values from the previous lookup remain.
		/// </summary>
		public void Update(int channel, int adress, int register) 
		{
		   	
			this.adress = adress;
			this.register = register;

	       	// The search reads the channel argument, not the stored channel field.
	       	foreach (long[,] lst in FormMain.Blocks[channel])
      		{

				if (lst[0,0] == Convert.ToInt64(adress))
				{
					if (lst[0,1] <= register && register < (lst[0,2] + lst[0,1]))
					{
						this.longvalue = lst[1,(register-lst[0,1])];
						this.stringvalue = System.Convert.ToString(lst[2,(register-lst[0,1])]);
						this.errorvalue = System.Convert.ToInt32(lst[0,3]);
						return;
					
					}
				}
			}
		}
        

		public long LongValue
		{
			get { return longvalue; }
		}
		public string StringValue
		{
			get { return stringvalue; }
		}
		/// <summary>
		/// This is the block-wide figure from row 0 column 3, not a per-register value.
		/// </summary>
		public int ErrorValue
		{
			get { return errorvalue; }
		}

	}

	/// <summary>
	/// Writes status text into, or removes rows from, the string tables in FormMain.FormResume. It
	/// also keeps the arguments of its last call.
	/// </summary>
	private class Popis
	{
		private int channel;
		private int adress;
		private string statusvalue;
		private int statusindex;
		
		public Popis() 
		{
		}
		/// <summary>
		/// Finds the first table whose [0,0] and [0,1] equal the channel and address as decimal
		/// strings, then writes statusvalue into row 2 at column statusindex. The array is changed
		/// in place, so everything reading FormResume sees the new text. The fields are set before
		/// the search, so StringValue returns the new text even when no table matches and nothing
		/// is written.
		/// </summary>
		public void Update(int channel, int adress, string statusvalue, int statusindex) 
		{
		   	
			this.statusvalue = statusvalue;
			this.adress = adress;
			this.statusindex = statusindex;
			this.channel = channel;

	       	foreach (string[,] lst in FormMain.FormResume)
      		{

				// Matching is by exact text: channel 2 and address 15 match the strings "2" and
				// "15", but not "02" or "015".
				if (lst[0,0] == channel.ToString())
				{
					if (lst[0,1] == adress.ToString())
					{
						// A statusindex outside row 2's column range throws
						// IndexOutOfRangeException.
						lst[2,statusindex] = statusvalue;
						return;
					}				
				}
			}
		}

		/// <summary>
		/// Removes only the first table that matches the channel and address, using the same text
		/// comparison as Update.
		/// </summary>
		public void Remove(int channel, int adress) 
		{
		   	
			this.adress = adress;
			this.channel = channel;

	       	foreach (string[,] lst in FormMain.FormResume)
      		{

				if (lst[0,0] == channel.ToString())
				{
					if (lst[0,1] == adress.ToString())
					{
						// The method returns right after the removal, so the loop never moves on
						// over the collection it has just changed.
						FormMain.FormResume.Remove(lst);
						return;
					}				
				}
			}
		}

		/// <summary>
		/// Returns the text from the last Update call, or null before any Update. Remove does not
		/// clear it.
		/// </summary>
		public string StringValue
		{
			get { return statusvalue; }
		}

	}
  }
  
}
