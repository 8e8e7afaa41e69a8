/*
 * Writes controller settings and the real-time clock to the device, and relabels the form's
 * controls. Register writes go through SetMaskValue, whose third argument picks the target number
 * and whose second argument for the switches is either the first argument (bits set) or 0 (bits
 * cleared). The check and radio handlers write only while allowwrite is true, so setting those
 * controls with the flag off changes only the screen. Clock synchronization and EEPROM
 * initialization stop ReadingTimer first and start it again at the end. TranslateText relabels
 * controls through Translating, which returns its result in the translate field.
 */
#define DEBUG

using System;
using System.Collections.Generic; //List
using System.Threading;
using Timer = System.Timers.Timer;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Imaging;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using System.Xml.XPath;
using System.ComponentModel.Design;
using System.Drawing.Drawing2D;

namespace Caldelio
{
    public partial class FormUC100 : Form
    {
		/// <summary>
		/// Blocks the button and periodic reading while the clock registers are written, so reads
		/// do not interleave with the writes. Both are re-enabled at the end, also when a text box
		/// does not convert.
		/// </summary>
		private void TimeSynchronize()
		{
			BtSynchronize.Enabled = false;
			ReadingTimer.Enabled=false;
			// Refresh repaints now because the Sleep calls below hold the UI thread for 1.2 s on
			// the PC path (4 × 300 ms) or 1.8 s on the typed path (300 + 3 × 500 ms). Without it
			// the greyed button would not show until the end.
			Refresh();
			try
			{
			Int64 value;
			// With the box checked the PC clock is used and the text boxes are ignored. Otherwise
			// the text boxes are parsed with Convert.ToInt16, and a non-number or out-of-range
			// text throws up to BtSynchronize_Click after any earlier words have already been
			// written.
			if(Chb_RTC_SynchronizePCTime.Checked == true)
			{
					// den maps the weekday to 1 (Monday) through 7 (Sunday), unlike DayOfWeek,
					// where Sunday is 0. It is a field, so the value stays set for the hour word
					// below and for later calls.
					if(DateTime.Now.DayOfWeek.ToString() == "Monday")    {den = 1;}
					else if(DateTime.Now.DayOfWeek.ToString() == "Tuesday")   {den = 2;}
					else if(DateTime.Now.DayOfWeek.ToString() == "Wednesday") {den = 3;}
					else if(DateTime.Now.DayOfWeek.ToString() == "Thursday")  {den = 4;}
					else if(DateTime.Now.DayOfWeek.ToString() == "Friday")    {den = 5;}
					else if(DateTime.Now.DayOfWeek.ToString() == "Saturday")  {den = 6;}
					else if(DateTime.Now.DayOfWeek.ToString() == "Sunday")    {den = 7;}
					// The minutes and seconds go out as BCD, one decimal digit per nibble, and one
					// second is added (59 stays 59) before writing. For 37 min 05 s this is
					// (3<<12)+(7<<8)+(0<<4)+6 = 0x3706.
					value = (((DateTime.Now.Minute / 10) << 12) + ((DateTime.Now.Minute % 10) << 8) + ((Math.Min(DateTime.Now.Second + 1, 59) / 10) << 4) + (Math.Min(DateTime.Now.Second + 1, 59) % 10));
					// Each clock word is preceded by the same SetMaskValue(1, 1, 2) call. The full
					// 16-bit word (mask 65535) then goes to its own target: 48 minutes/seconds, 49
					// weekday/hour, 51 year, 50 month/day.
					SetMaskValue(1, 1, 2);
					SetMaskValue(65535, (UInt16)value, 48);
					Thread.Sleep(300);
					// The weekday goes in the high byte and the BCD hour in the low byte:
					// Wednesday at 14 h gives (3<<8)+(1<<4)+4 = 0x0314.
					value = ((den << 8) + ((DateTime.Now.Hour / 10) << 4) + (DateTime.Now.Hour % 10));
					SetMaskValue(1, 1, 2);
					SetMaskValue(65535, (UInt16)value, 49);
					Thread.Sleep(300);
					// Year 2000+47 gives (4<<4)+7 = 0x47.
					value = (((DateTime.Now.Year - 2000) / 10 << 4) + ((DateTime.Now.Year - 2000) % 10));
					SetMaskValue(1, 1, 2);
					SetMaskValue(65535, (UInt16)value, 51);
					Thread.Sleep(300);
					// Month in the high byte and day in the low byte, both BCD: 9 March gives
					// (0<<12)+(3<<8)+(0<<4)+9 = 0x0309.
					value = (((DateTime.Now.Month / 10) << 12) + ((DateTime.Now.Month % 10) << 8) + ((DateTime.Now.Day / 10) << 4) + (DateTime.Now.Day % 10));
					SetMaskValue(1, 1, 2);
					SetMaskValue(65535, (UInt16)value, 50);
					Thread.Sleep(300);
				
			}
			else
			{
				// Same BCD layout and seconds + 1 as the PC path. All conversions on this line run
				// before the first write, so a bad minute or second text fails with nothing
				// written.
				value = (((Convert.ToInt16(TbSynchronizeMinute.Text) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMinute.Text) % 10) << 8) + ((Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) / 10) << 4) + (Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) % 10));
					SetMaskValue(1, 1, 2);
					SetMaskValue(65535, (UInt16)value, 48);
					Thread.Sleep(300);
					// The English day names set den; any other text takes it from the selected item
					// (0 is Monday). With no selection, den keeps the value from the last call.
					if(CbSynchronizeDay.Text == "Monday")    {den = 1;}
					else if(CbSynchronizeDay.Text == "Tuesday")   {den = 2;}
					else if(CbSynchronizeDay.Text == "Wednesday") {den = 3;}
					else if(CbSynchronizeDay.Text == "Thursday")  {den = 4;}
					else if(CbSynchronizeDay.Text == "Friday")    {den = 5;}
					else if(CbSynchronizeDay.Text == "Saturday")  {den = 6;}
					else if(CbSynchronizeDay.Text == "Sunday")    {den = 7;}
					else if(CbSynchronizeDay.SelectedIndex >= 0) {den = CbSynchronizeDay.SelectedIndex + 1;}
					// If the hour text fails to convert, target 48 has already received the new
					// minutes and seconds. The finally block still re-enables the button and the
					// timer.
					value = ((den << 8) + ((Convert.ToInt16(TbSynchronizeHour.Text) / 10) << 4) + (Convert.ToInt16(TbSynchronizeHour.Text) % 10));
					SetMaskValue(1, 1, 2);
					SetMaskValue(65535, (UInt16)value, 49);
					Thread.Sleep(500);
					
					
					// This path writes month/day (50) before year (51), the reverse of the PC
					// path, and pauses 500 ms instead of 300 ms.
					value = (((Convert.ToInt16(TbSynchronizeMonth.Text) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMonth.Text) % 10) << 8) + ((Convert.ToInt16(TbSynchronizeDaynumber.Text) / 10) << 4) + (Convert.ToInt16(TbSynchronizeDaynumber.Text) % 10));
					SetMaskValue(1, 1, 2);
					SetMaskValue(65535, (UInt16)value, 50);
					Thread.Sleep(500);
					// The year is typed in full: 2047 - 2000 = 47 gives 0x47. A year below 2000
					// gives a negative value, which the (UInt16) cast wraps, e.g. 1999 gives -1
					// and so 0xFFFF.
					value = (((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) / 10 << 4) + ((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) % 10));
					SetMaskValue(1, 1, 2);
					SetMaskValue(65535, (UInt16)value, 51);
					Thread.Sleep(500);
			}
			}
			finally
			{
				// Runs whether the writes finished or a conversion threw, so an unconvertible text
				// box does not leave reading stopped.
				BtSynchronize.Enabled = true;
				ReadingTimer.Enabled = true;
			}
		}

		/// <summary>
		/// Sorts seven blocks of SCHEDULE, each holding six (key, value) pairs: 54–65, 66–77,
		/// 78–89, 90–101, 102–113, 114–125 and 126–137. Pairs are ordered ascending by the
		/// even-index key, and the odd-index entry moves with its key. Each block gets five bubble
		/// passes (i = 1, 3, 5, 7, 9), which is enough for six pairs; equal keys are not swapped,
		/// so their order is kept.
		/// </summary>
		private void sortprogram()// RAZENI CASOVYCH KANALU
		{
			// i only counts passes; u is the index of the left pair being compared.
			int i = 1, u;
			Int64 zalnum, zalnum1;
			while(i < 11)
			{
				u = 54;
				while(u < 64)
				{
					// u walks 54, 56 … 62, so the last compare is the pair at 62 against the pair
					// at 64. Example: keys 30 at 54 and 10 at 56 are swapped, and their values at
					// 55 and 57 are swapped with them.
					if (SCHEDULE[u] > SCHEDULE[u+2])
					{
						zalnum  = SCHEDULE[u+2];
						zalnum1 = SCHEDULE[u+3];
						SCHEDULE[u+2] = SCHEDULE[u];
						SCHEDULE[u]	  = zalnum;
						SCHEDULE[u+3] = SCHEDULE[u+1];
						SCHEDULE[u+1] = zalnum1;
					}
					u+=2;
				}
				i+=2;
			}
			
			// Same five passes and compare for the next block; each block starts 12 entries after
			// the one before.
			i = 1;
			while(i < 11)
			{
				u = 66;
				while(u < 76)
				{
					if (SCHEDULE[u] > SCHEDULE[u+2])
					{
						zalnum  = SCHEDULE[u+2];
						zalnum1 = SCHEDULE[u+3];
						SCHEDULE[u+2] = SCHEDULE[u];
						SCHEDULE[u]	  = zalnum;
						SCHEDULE[u+3] = SCHEDULE[u+1];
						SCHEDULE[u+1] = zalnum1;
					}
					u+=2;
				}
				i+=2;
			}
			
			i = 1;
			while(i < 11)
			{
				u = 78;
				while(u < 88)
				{
					if (SCHEDULE[u] > SCHEDULE[u+2])
					{
						zalnum  = SCHEDULE[u+2];
						zalnum1 = SCHEDULE[u+3];
						SCHEDULE[u+2] = SCHEDULE[u];
						SCHEDULE[u]	  = zalnum;
						SCHEDULE[u+3] = SCHEDULE[u+1];
						SCHEDULE[u+1] = zalnum1;
					}
					u+=2;
				}
				i+=2;
			}
			
			i = 1;
			while(i < 11)
			{
				u = 90;
				while(u < 100)
				{
					if (SCHEDULE[u] > SCHEDULE[u+2])
					{
						zalnum  = SCHEDULE[u+2];
						zalnum1 = SCHEDULE[u+3];
						SCHEDULE[u+2] = SCHEDULE[u];
						SCHEDULE[u]	  = zalnum;
						SCHEDULE[u+3] = SCHEDULE[u+1];
						SCHEDULE[u+1] = zalnum1;
					}
					u+=2;
				}
				i+=2;
			}
			
			i = 1;
			while(i < 11)
			{
				u = 102;
				while(u < 112)
				{
					if (SCHEDULE[u] > SCHEDULE[u+2])
					{
						zalnum  = SCHEDULE[u+2];
						zalnum1 = SCHEDULE[u+3];
						SCHEDULE[u+2] = SCHEDULE[u];
						SCHEDULE[u]	  = zalnum;
						SCHEDULE[u+3] = SCHEDULE[u+1];
						SCHEDULE[u+1] = zalnum1;
					}
					u+=2;
				}
				i+=2;
			}
			
			i = 1;
			while(i < 11)
			{
				u = 114;
				while(u < 124)
				{
					if (SCHEDULE[u] > SCHEDULE[u+2])
					{
						zalnum  = SCHEDULE[u+2];
						zalnum1 = SCHEDULE[u+3];
						SCHEDULE[u+2] = SCHEDULE[u];
						SCHEDULE[u]	  = zalnum;
						SCHEDULE[u+3] = SCHEDULE[u+1];
						SCHEDULE[u+1] = zalnum1;
					}
					u+=2;
				}
				i+=2;
			}
			
			i = 1;
			while(i < 11)
			{
				u = 126;
				while(u < 136)
				{
					if (SCHEDULE[u] > SCHEDULE[u+2])
					{
						zalnum  = SCHEDULE[u+2];
						zalnum1 = SCHEDULE[u+3];
						SCHEDULE[u+2] = SCHEDULE[u];
						SCHEDULE[u]	  = zalnum;
						SCHEDULE[u+3] = SCHEDULE[u+1];
						SCHEDULE[u+1] = zalnum1;
					}
					u+=2;
				}
				i+=2;
			}
		}
/////////////////////////////////////////////////////////////
		private void TranslateText()
		{		
			// Translating returns nothing and leaves its result in translate, so each call must be
			// followed by reading translate before the next call overwrites it. Only the top menu
			// items and their direct drop-down items are relabelled; deeper submenus are not
			// visited.
			foreach(ToolStripMenuItem menu1 in this.menuStrip1.Items)
			{
				Translating(menu1.Text);
				menu1.Text = translate;
				foreach(ToolStripMenuItem menu2 in menu1.DropDown.Items)
				{
					Translating(menu2.Text);
					menu2.Text = translate;
				}
			}
		
		Translating(GbSettings.Text);
		GbSettings.Text = translate;
		Translating(LbFirmware.Text);
		LbFirmware.Text = translate;
		Translating(LbAddress.Text);
		LbAddress.Text = translate;
		Translating(LbNewAddress.Text);
		LbNewAddress.Text = translate;
		Translating(LbBaudrate.Text);
		LbBaudrate.Text = translate;
		Translating(BtWriteAllToEeprom.Text);
		BtWriteAllToEeprom.Text = translate;
		Translating(GbRTC.Text);
		GbRTC.Text = translate;
		Translating(LbTime.Text);
		LbTime.Text = translate;
		Translating(LbDay.Text);
		LbDay.Text = translate;
		Translating(LbDate.Text);
		LbDate.Text = translate;
		Translating(Chb_RTC_SynchronizePCTime.Text);
		Chb_RTC_SynchronizePCTime.Text = translate;
      // Refilled from Monday to Sunday, so index 0 is Monday. The typed path takes the weekday from
      // the selected index when the text is not an English name.
      CbSynchronizeDay.Items.Clear();
		Translating("Monday");
		CbSynchronizeDay.Items.Add(translate);
		Translating("Tuesday");
		CbSynchronizeDay.Items.Add(translate);
		Translating("Wednesday");
		CbSynchronizeDay.Items.Add(translate);
		Translating("Thursday");
		CbSynchronizeDay.Items.Add(translate);
		Translating("Friday");
		CbSynchronizeDay.Items.Add(translate);
		Translating("Saturday");
		CbSynchronizeDay.Items.Add(translate);
		Translating("Sunday");
		CbSynchronizeDay.Items.Add(translate);
		Translating(BtSynchronize.Text);
		BtSynchronize.Text = translate;
		
		//3
		Translating(GbDigitalOutputs.Text);
		GbDigitalOutputs.Text = translate;
		Translating(LbDOHeat.Text);
		LbDOHeat.Text = translate;
		Translating(BtDOHeat.Text);
		BtDOHeat.Text = translate;
		Translating(LbPIDHeat.Text);
		LbPIDHeat.Text = translate;
		Translating(LbPIDCool.Text);
		LbPIDCool.Text = translate;
		Translating(LbSetpointHeat.Text);
		LbSetpointHeat.Text = translate;
		Translating(LbSetpointCool.Text);
		LbSetpointCool.Text = translate;
		Translating(LbActualTemp.Text);
		LbActualTemp.Text = translate;
		Translating(LbOutsideTemp.Text);
		LbOutsideTemp.Text = translate;
		Translating(LbActualMode.Text);
		LbActualMode.Text = translate;
		Translating(LbTempCorrection.Text);
		LbTempCorrection.Text = translate;

		// Every tab page caption goes through the same call-then-read pair.
		foreach(TabPage tab in this.tabControl1.TabPages)
		{
			Translating(tab.Text);
			tab.Text = translate;
		}
		// Refilled as None then Presence, so indexes 0 and 1 match the values
		// Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged writes to target 42. Clearing
		// leaves no item selected.
		Cb_ControllerSettings_QuickEditMode.Items.Clear();
		Translating("None");
		Cb_ControllerSettings_QuickEditMode.Items.Add(translate);
		Translating("Presence");
		Cb_ControllerSettings_QuickEditMode.Items.Add(translate);
		}
//////////////////////////////////////////////////////////////////////////////
        
		void Translating(string text)
		{
			translate = "preklad";
		}

		void BtSynchronize_Click(object sender, EventArgs e)
        {
			// Catches the two errors Convert.ToInt16 raises on the typed clock fields:
			// FormatException for a non-number and OverflowException for a value outside the Int16
			// range. Any other exception passes on.
			try
			{
				TimeSynchronize();
			}
			catch (FormatException ex)
			{
				MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
			}
			catch (OverflowException ex)
			{
				MessageBox.Show(ex.Message, "Synchronize", MessageBoxButtons.OK);
			}
        }

        private void BtInitialization_Click(object sender, EventArgs e)
        {
			// Reading stops so the timer's reads do not run while the EEPROM bit is set and the
			// status is read back.
			ReadingTimer.Enabled = false;
			TbInitialization.AppendText("");
			TbInitialization.AppendText("Initializating eeprom...\r\n");
			// Sets bit value 16 on target 2 and waits 500 ms before reading the status.
			SetMaskValue(16, 16, 2);
			Thread.Sleep(500);
			CreateAndRegisterVariables100(2, 1);
			mDriver.UpdateItem(mStatusItem);
			RuntimeValueAttributes mRTV;
			// The first variable of m100Variables is read as a raw Int64. Bit value 1024 set
			// counts as success, and only then does readsettings reload the form from the device.
			var m_UC100_64 = ((CommunicationVariable) (m100Variables[0])).GetInt64(ValueSelection.Value, out mRTV, ValueTransformation.Raw);
			
			if((m_UC100_64 & 1024) > 0) 
			{
				readsettings();
				TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
			}
			else
			{
				TbInitialization.AppendText("Initialization eeprom: ERROR!\r\n");
			}
			ReadingTimer.Enabled = true;
        }
		
		/// <summary>
		/// Target 45 holds the allowed presence modes as bits. Values 1, 2 and 4 are shared by
		/// Comfort/Day, Precomfort/Night and Economy/Depression, and 8 and 16 are Auto and Party.
		/// Checking Day therefore changes the same bit as Comfort.
		/// </summary>
		void ChbPresenceModeHotelAllowedModesComfort_CheckedChanged(object sender, EventArgs e)
		{
			// With allowwrite false the check change stays on screen only; the same guard wraps
			// every check and radio handler below.
			if (allowwrite){
				if(Chb_PresenceMode_Allowed_Comfort.Checked)
				{
					SetMaskValue(1, 1, 45);
				}
				else
				{
					SetMaskValue(1, 0, 45);
				}
			}
		}
		void ChbPresenceModeHotelAllowedModesPrecomfort_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_PresenceMode_Allowed_Precomfort.Checked)
				{
					SetMaskValue(2, 2, 45);
				}
				else
				{
					SetMaskValue(2, 0, 45);
				}
			}
		}
		void ChbPresenceModeHotelAllowedModesEconomy_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_PresenceMode_Allowed_Economy.Checked)
				{
					SetMaskValue(4, 4, 45);
				}
				else
				{
					SetMaskValue(4, 0, 45);
				}
			}
		}
		void ChbPresenceModeHotelAllowedModesDay_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_PresenceMode_Allowed_Day.Checked)
				{
					SetMaskValue(1, 1, 45);
				}
				else
				{
					SetMaskValue(1, 0, 45);
				}
			}
		}
		void ChbPresenceModeHotelAllowedModesNight_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_PresenceMode_Allowed_Night.Checked)
				{
					SetMaskValue(2, 2, 45);
				}
				else
				{
					SetMaskValue(2, 0, 45);
				}
			}
		}
		void ChbPresenceModeHotelAllowedModesDepression_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_PresenceMode_Allowed_Depression.Checked)
				{
					SetMaskValue(4, 4, 45);
				}
				else
				{
					SetMaskValue(4, 0, 45);
				}
			}
		}
		
		void ChbPresenceModeHotelAllowedModesAuto_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_PresenceMode_Allowed_Auto.Checked)
				{
					SetMaskValue(8, 8, 45);
				}
				else
				{
					SetMaskValue(8, 0, 45);
				}
			}
		}
		
		void ChbPresenceModeHotelAllowedModesParty_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_PresenceMode_Allowed_Party.Checked)
				{
					SetMaskValue(16, 16, 45);
				}
				else
				{
					SetMaskValue(16, 0, 45);
				}
			}
		}
		/// <summary>
		/// Target 22 takes 32768 (bit 15) plus one mode bit: 0x8001 Comfort, 0x8002 Precomfort,
		/// 0x8004 Economy, 0x8008 Auto, 0x8010 Party. Only the radio that becomes checked writes;
		/// the one being unchecked raises CheckedChanged too but writes nothing, so a switch sends
		/// one word.
		/// </summary>
		void RbPresenceModeHotelSetModeComfort_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Rb_PresenceMode_SET_Comfort.Checked == true)
				{
					SetMaskValue(65535, 32769, 22);
					//write momentalni pritomnostini mod
				}
			}
		}
		void RbPresenceModeHotelSetModePrecomfort_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Rb_PresenceMode_SET_Precomfort.Checked == true)
				{
					SetMaskValue(65535, 32770, 22);
					//write momentalni pritomnostini mod
				}
			}
		}
		void RbPresenceModeHotelSetModeEconomy_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Rb_PresenceMode_SET_Economy.Checked == true)
				{
					SetMaskValue(1048575, 32772, 22);
					//write momentalni pritomnostini mod
				}
			}
		}
		
		/// <summary>
		/// Day, Night and Depression send the same words as Comfort, Precomfort and Economy.
		/// </summary>
		void RbPresenceModeHotelSetModeDay_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Rb_PresenceMode_SET_Day.Checked == true)
				{
					SetMaskValue(65535, 32769, 22);
					//write momentalni pritomnostini mod
				}
			}
		}
		void RbPresenceModeHotelSetModeNight_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Rb_PresenceMode_SET_Night.Checked == true)
				{
					SetMaskValue(65535, 32770, 22);
					//write momentalni pritomnostini mod
				}
			}
		}
		void RbPresenceModeHotelSetModeDepression_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Rb_PresenceMode_SET_Depression.Checked == true)
				{
					SetMaskValue(65535, 32772, 22);
					//write momentalni pritomnostini mod
				}
			}
		}
		void RbPresenceModeHotelSetModeAuto_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Rb_PresenceMode_SET_Auto.Checked == true)
				{
					SetMaskValue(65535, 32776, 22);
					//write momentalni pritomnostini mod
				}
			}
		}
		void RbPresenceModeHotelSetModeParty_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Rb_PresenceMode_SET_Party.Checked == true)
				{
					SetMaskValue(65535, 32784, 22);
					//write momentalni pritomnostini mod
				}
			}
		}
		
		/// <summary>
		/// Target 44 holds the edit permissions as bits: 1 temp correction, 2 day, 4 night, 8
		/// depression, 16/32/64 the cooling day/night/depression temps, 128 time, 256 presence mode
		/// and 1024 time program.
		/// </summary>
		void ChbEditModesTempCorrection_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_EditModes_TempCorrection.Checked == true)
				{
					SetMaskValue(1, 1, 44);
					//write mnozina/maska 1
				}
				else
				{
					SetMaskValue(1, 0, 44);
				}
			}
		}
		
		void ChbEditModesDayTemp_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_EditModes_DayTemp.Checked == true)
				{
					SetMaskValue(2, 2, 44);
				}
				else
				{
					SetMaskValue(2, 0, 44);
				}
			}
		}
		
		void ChbEditModesNightTemp_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_EditModes_NightTemp.Checked == true)
				{
					SetMaskValue(4, 4, 44);
				}
				else
				{
					SetMaskValue(4, 0, 44);
				}
			}
		}
		
		void ChbEditModesDepressTemp_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_EditModes_DepressTemp.Checked == true)
				{
					SetMaskValue(8, 8, 44);
				}
				else
				{
					SetMaskValue(8, 0, 44);
				}
			}
		}
		
		void ChbEditModesCoolingDayTemp_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_EditModes_CoolingDayTemp.Checked == true)
				{
					SetMaskValue(16, 16, 44);
				}
				else
				{
					SetMaskValue(16, 0, 44);
				}
			}
		}
		
		void ChbEditModesCoolingNightTemp_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_EditModes_CoolingNightTemp.Checked == true)
				{
					SetMaskValue(32, 32, 44);
				}
				else
				{
					SetMaskValue(32, 0, 44);
				}
			}
		}
		
		void ChbEditModesCoolingDepressTemp_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_EditModes_CoolingDepressTemp.Checked == true)
				{
					SetMaskValue(64, 64, 44);
				}
				else
				{
					SetMaskValue(64, 0, 44);
				}
			}
		}
		
		void ChbEditModesTime_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_EditModes_Time.Checked == true)
				{
					SetMaskValue(128, 128, 44);
				}
				else
				{
					SetMaskValue(128, 0, 44);
				}
			}
		}
		
		void ChbEditModesTimeProgram_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_EditModes_TimeProgram.Checked == true)
				{
					SetMaskValue(1024, 1024, 44);
				}
				else
				{
					SetMaskValue(1024, 0, 44);
				}
			}
		}
		
		void ChbEditModesPresenceMode_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_EditModes_PresenceMode.Checked == true)
				{
					SetMaskValue(256, 256, 44);
				}
				else
				{
					SetMaskValue(256, 0, 44);
				}
			}
		}
		/// <summary>
		/// Bit value 1 of target 25 is 0 for Hotel and 1 otherwise. groupBox9 and groupBox10 are
		/// swapped so that only one of the two mode groups is usable. With allowwrite false,
		/// neither the bit nor the group boxes change.
		/// </summary>
		void Rb_ControllerSettings_PresenceMode_Hotel_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Rb_ControllerSettings_PresenceMode_Hotel.Checked)
				{
					SetMaskValue(1, 0, 25);
					groupBox9.Enabled = true;
					groupBox10.Enabled = false;
				}
				else
				{
					SetMaskValue(1, 1, 25);
					groupBox10.Enabled = true;
					groupBox9.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Target 25 also carries bit values 2 (absolute correction), 4 (media state symbol), 16
		/// (valve exercise), 32 (valve NO), 64 (reset correction enabled) and 128 (on/off
		/// regulation rather than PID).
		/// </summary>
		void Rb_ControllerSettings_TempCorr_Absolute_CheckedChanged(object sender, EventArgs e)
		{

			if (allowwrite){
				if(Rb_ControllerSettings_TempCorr_Absolute.Checked)
					SetMaskValue(2, 2, 25);
				else
					SetMaskValue(2, 0, 25);
			}
		}

		void Rb_ControllerSettings_ValveExcercise_ON_CheckedChanged(object sender, EventArgs e)
		{

			if (allowwrite){
				if(Rb_ControllerSettings_ValveExcercise_ON.Checked== true)
				{
					SetMaskValue(16, 16, 25);
					//write ano
				}
				else
				{
					SetMaskValue(16, 0, 25);
					//write ne
				}
			}
		}
		void Rb_ControllerSettings_ResetTempCorrection_Enable_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Rb_ControllerSettings_ResetTempCorrection_Enable.Checked== true)
				{
					SetMaskValue(64, 64, 25);
					//write ano
				}
				else
				{
					SetMaskValue(64, 0, 25);
					//write ne
				}
			}
		}
		/// <summary>
		/// Target 40 takes bit values 1, 2 and 4 from the three show-mode boxes for temperature,
		/// outside temperature and time.
		/// </summary>
		void Chb_ControllerSettings_Showmode_Temp_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_ControllerSettings_Showmode_Temp.Checked)
				{
					SetMaskValue(1, 1, 40);
				}
				else
				{
					SetMaskValue(1, 0, 40);
				}
			}
		}
		void Chb_ControllerSettings_Showmode_OutTemp_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_ControllerSettings_Showmode_OutTemp.Checked)
				{
					SetMaskValue(2, 2, 40);
				}
				else
				{
					SetMaskValue(2, 0, 40);
				}
			}
		}
		void Chb_ControllerSettings_Showmode_Time_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_ControllerSettings_Showmode_Time.Checked)
				{
					SetMaskValue(4, 4, 40);
				}
				else
				{
					SetMaskValue(4, 0, 40);
				}
			}
		}
		///////////////////////////////////////////////////////////////////
		/// CLASS TAB SETTINGS
		///////////////////////////////////////////////////////////////////
			
		void Rb_ControllerSettings_SymbolState_MediaState_CheckedChanged(object sender, EventArgs e)
		{

			if (allowwrite){
				if(Rb_ControllerSettings_SymbolState_MediaState.Checked== true)
				{
					SetMaskValue(4, 4, 25);
					//write media
				}
				else
				{
					SetMaskValue(4, 0, 25);
					//write stav
				}
			}
		}
		void Chb_ControllerSettings_RegulationType_ONOFF_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_ControllerSettings_RegulationType_ONOFF.Checked) // radio obvod spinaci
				{
					SetMaskValue(128, 128, 25);
				}
				else	// PID
				{
					SetMaskValue(128, 0, 25);
				}
			}
		}
		void Chb_ControllerSettings_Valvepolarity_NO_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_ControllerSettings_Valvepolarity_NO.Checked) // NO - normalne ovorene
				{
					SetMaskValue(32, 32, 25);
				}
				else	// NC - normalne zavrene
				{
					SetMaskValue(32, 0, 25);
				}
			}
		}
		/// <summary>
		/// Index 0 writes 0 and index 1 writes 1 into the low byte (mask 255) of target 42. Index
		/// -1, as after Items.Clear in TranslateText, writes nothing.
		/// </summary>
		void Cb_ControllerSettings_QuickEditMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if (Cb_ControllerSettings_QuickEditMode.SelectedIndex == 0)
				{
					SetMaskValue(255, 0, 42);
				}
				if (Cb_ControllerSettings_QuickEditMode.SelectedIndex == 1)
				{
					SetMaskValue(255, 1, 42);
				}	
			}
		}
		/// <summary>
		/// This bit lives on target 28, not on 25 with the other controller switches.
		/// </summary>
		void Chb_ControllerSettings_COreversed_On_CheckedChanged(object sender, EventArgs e)
		{
			if (allowwrite){
				if(Chb_ControllerSettings_COreversed_On.Checked == true)
				{
					SetMaskValue(64, 64, 28);
					//write ano
				}
				else
				{
					SetMaskValue(64, 0, 28);
					//write ne
				}
			}
		}
		/// <summary>
		/// lastvalue is one field shared by both time boxes. Entering a box saves its text so that
		/// an invalid entry can be put back.
		/// </summary>
		void Tb_ControllerSettings_Showtime_Enter(object sender, EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_Showtime.Text;
		}
		void Tb_ControllerSettings_Showtime_KeyDown(object sender, KeyEventArgs e)
		{
			UInt16 zalnum;
			string Messages, Titles;
			MessageBoxButtons Buttons;
			DialogResult Results;
			try
			{
				if(e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) <= 25.5) && (Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) >= 0))
					{
						// The form's monitor is held over the write and the lastvalue update.
						Monitor.Enter(this);
						// Convert.ToUInt16 rounds to the nearest integer with ties to even: 1,25 ×
						// 10 = 12.5 writes 12, and 1,26 gives 12.6, which writes 13.
						zalnum =  Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) * 10);
						
						SetMaskValue(255, zalnum, 41);
						lastvalue = Tb_ControllerSettings_Showtime.Text;	
						Monitor.Exit(this);
					}
					else
					{
						Messages = "Only number (0 -> 25,5)";
						Titles = "Show time";
						Buttons = MessageBoxButtons.OK;
						Results = MessageBox.Show(Messages, Titles, Buttons);
						Tb_ControllerSettings_Showtime.Text = lastvalue;
					}
				}
			}
			catch(Exception ex)
			{
				Messages = "Only number (0 -> 25,5)";
				Titles = "Show time";
				Buttons = MessageBoxButtons.OK;
				Results = MessageBox.Show(Messages, Titles, Buttons);
				Tb_ControllerSettings_Showtime.Text = lastvalue;
			}
		}
		/// <summary>
		/// Leaving the box checks and writes again, so pressing Return and then leaving sends the
		/// same value twice. An invalid text is restored here as well, after the message box.
		/// </summary>
		void Tb_ControllerSettings_Showtime_Leave(object sender, EventArgs e)
		{
			UInt16 zalnum;
			string Messages, Titles;
			MessageBoxButtons Buttons;
			DialogResult Results;
			try
			{
				if ((Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) <= 25.5) && (Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) >= 0))
				{
					Monitor.Enter(this);
					zalnum =  Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_Showtime.Text) * 10);
					SetMaskValue(255, zalnum, 41);
					lastvalue = Tb_ControllerSettings_Showtime.Text;	
					Monitor.Exit(this);
				}
				else
				{
					Messages = "Only number (0 -> 25,5)";
					Titles = "Show time";
					Buttons = MessageBoxButtons.OK;
					Results = MessageBox.Show(Messages, Titles, Buttons);
					Tb_ControllerSettings_Showtime.Text = lastvalue;
				}
			}
			catch(Exception ex)
			{
				Messages = "Only number (0 -> 25,5)";
				Titles = "Show time";
				Buttons = MessageBoxButtons.OK;
				Results = MessageBox.Show(Messages, Titles, Buttons);
				Tb_ControllerSettings_Showtime.Text = lastvalue;
			}
		}
		void Tb_ControllerSettings_TbLongPushTime_Enter(object sender, EventArgs e)
		{
			lastvalue = Tb_ControllerSettings_TbLongPushTime.Text;
		}
		/// <summary>
		/// Same range check, tenths scaling and restore as the show-time box, written to the low
		/// byte of target 43.
		/// </summary>
		void Tb_ControllerSettings_TbLongPushTime_KeyDown(object sender, KeyEventArgs e)
		{
			UInt16 zalnum;
			string Messages, Titles;
			MessageBoxButtons Buttons;
			DialogResult Results;
			try
			{
				if(e.KeyCode == Keys.Return)
				{
					if ((Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) <= 25.5) && (Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) >= 0))
					{
						Monitor.Enter(this);
						zalnum =  Convert.ToUInt16(Convert.ToDouble(Tb_ControllerSettings_TbLongPushTime.Text) * 10);
						
						SetMaskValue(255, zalnum, 43);
						lastvalue = Tb_ControllerSettings_TbLongPushTime.Text;	
						Monitor.Exit(this);
					}
					else
					{
						Messages = "Only number (0 -> 25,5)";
						Titles = "Long push time";
						Buttons = MessageBoxButtons.OK;
						Results = MessageBox.Show(Messages, Titles, Buttons);
						Tb_ControllerSettings_TbLongPushTime.Text = lastvalue;
					}
				}
			}
			catch(Exception ex)
			{
				Messages = "Only number (0 -> 25,5)";
				Titles = "Long push time";
				Buttons = MessageBoxButtons.OK;
				Results = MessageBox.Show(Messages, Titles, Buttons);
				Tb_ControllerSettings_TbLongPushTime.Text = lastvalue;
			}
			
		}
		}
	}
