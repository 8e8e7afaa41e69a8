/*
 * Polls a device module over `channel` and shows its state on this form, and reloads each settings
 * page when the user switches tabs. On each timer tick, `ReadingTimer_Tick` fetches one register
 * after another through a single `Register` object. It decodes status bits, uptime, a BCD
 * real-time clock, PID output bytes and signed hundredths-of-a-degree temperatures into controls,
 * and passes most of these values to a `Popis` object. Each page loader first calls
 * `CreateAndRegisterVariables100` with a start and count, then `mDriver.UpdateItem`, then reads
 * `m100Variables` in index order. Tab handlers clear `allowwrite` while loading so that control
 * changes made in code can be told apart from edits made by the user.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using ESG.RcWare.SCADA.Runtime.Shared.Data;


namespace Caldelio
{
	public partial class FormUC150 : Form
	{
		/// <summary>
		/// Opens a non-modal register list window for the current module. It differs from the
		/// settings-file handler below only by passing false as the last argument.
		/// </summary>
		private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormRegisterList revelationUC150 = new FormRegisterList(frmTransfer, LbModul.Text,realadresamoduluUC150,channel,false);
			revelationUC150.Show();
		}
		
		
		private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormRegisterList openingUC150 = new FormRegisterList(frmTransfer, LbModul.Text,realadresamoduluUC150,channel,true);
			openingUC150.Show();
		}
		
		/// <summary>
		/// Rereads the settings, then replays both tab-change handlers with their current
		/// selections. This reloads whichever pages are visible without the user having to switch
		/// tabs.
		/// </summary>
		private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
		{
			readsettings();
			tabControl1_SelectedIndexChanged(sender, e);
			tabControl2_SelectedIndexChanged(sender, e);
		}
		
		/// <summary>
		/// Setting the minimum and maximum to the same size locks the form at that size. When
		/// `heslo` equals 1, the form gets a taller fixed size so that the initialization group can
		/// be shown.
		/// </summary>
		void PbMaxSize_Click(object sender, EventArgs e)
		{
			this.MaximumSize = new Size(725, 515);
			this.MinimumSize = new Size(725, 515);
			PbMaxSize.Visible = false;
			PbMinSize.Visible = true;
			
			if (Galsavel.FormMain.heslo == 1) {
				this.MaximumSize = new Size(725, 630);
				this.MinimumSize = new Size(725, 630);
				GbInitialization.Visible=true;
			}
		}
		
		/// <summary>
		/// Shrinks the form back to its narrow fixed size and always hides the initialization
		/// group, whatever the value of `heslo`.
		/// </summary>
		void PbMinSize_Click(object sender, EventArgs e)
		{
			this.MaximumSize = new Size(320, 515);
			this.MinimumSize = new Size(320, 515);
			PbMinSize.Visible = false;
			PbMaxSize.Visible = true;
			GbInitialization.Visible=false;
		}
		
		#region Actural Functions
		/// <summary>
		/// Each call to `Update(channel, realadresamoduluUC150, n)` reuses the same `Register`
		/// object for index n, so each value must be used before the next `Update`. The `Popis`
		/// slots 0 to 7 each receive one value per tick.
		/// </summary>
		void ReadingTimer_Tick(object sender, EventArgs e)
		{
			Register rChangeRegisters = new Register(channel, realadresamoduluUC150, 3);
			Popis pChangeRegisters = new Popis();
			
			//Device status
			if (rChangeRegisters.ErrorValue == 1) {toolStripStatusSTATUS.Text = "Disconnected!";}
			else {toolStripStatusSTATUS.Text = "Connected...";}
			// Bit value 256 shows or hides the INIT status label, and bit value 32768 shows or
			// hides the COMMISSIONING label.
			if((rChangeRegisters.LongValue & 256) == 0) {toolStripStatusINIT.Visible = false; }
			else {toolStripStatusINIT.Visible = true;}
			if((rChangeRegisters.LongValue & 32768) > 0) {toolStripStatusCOMMISSIONING.Visible = true;}
			else {toolStripStatusCOMMISSIONING.Visible = false;}
			
			//OutputsHeat-Cool,Heat Request status, Cool Request
			rChangeRegisters.Update(channel, realadresamoduluUC150 ,4); uptime = Convert.ToInt32(rChangeRegisters.LongValue);
			// Index 4 supplies the low 16 bits and index 5 the high 16 bits. For example, 16 and 2
			// give 16 + (2<<16) = 131088.
			rChangeRegisters.Update(channel, realadresamoduluUC150 ,5); TbUptime.Text = Convert.ToString(uptime + Convert.ToInt32(rChangeRegisters.LongValue<<16));
			pChangeRegisters.Update(channel, realadresamoduluUC150, TbUptime.Text,5);
			rChangeRegisters.Update(channel, realadresamoduluUC150 , 7); 
			// Bit value 1 drives the heat output button, 1024 the heat request and 2048 the cool
			// request. Each button's state is mirrored to `Popis` as "1" or "0".
			if((rChangeRegisters.LongValue & 1) > 0) 
			{
				btoutheat.BackColor = Color.LightGreen;
				pChangeRegisters.Update(channel, realadresamoduluUC150, "1", 0);
			}
			else  {btoutheat.BackColor = Color.Empty;  pChangeRegisters.Update(channel, realadresamoduluUC150, "0",0);}
			if((rChangeRegisters.LongValue & 1024) > 0) 
			{BtHeatRequest.BackColor = Color.LightGreen;  pChangeRegisters.Update(channel, realadresamoduluUC150, "1",6);}
			else  {BtHeatRequest.BackColor = Color.Empty;  pChangeRegisters.Update(channel, realadresamoduluUC150, "0",6);}
			if((rChangeRegisters.LongValue & 2048) > 0) 
			{BtCoolRequest.BackColor = Color.LightGreen;  pChangeRegisters.Update(channel, realadresamoduluUC150, "1", 7);}
			else  {BtCoolRequest.BackColor = Color.Empty;  pChangeRegisters.Update(channel, realadresamoduluUC150, "0",7);}

			//RTC TIME DAY DATE
			rChangeRegisters.Update(channel, realadresamoduluUC150 , 49);
			// Each byte holds two BCD digits. For example, 0x4537 gives seconds 3*10+7 = 37 and
			// minutes 4*10+5 = 45. Values below 10 get a leading "0" so that the time reads mm:ss.
			double casseconds = ((rChangeRegisters.LongValue & 0x0F) + ((rChangeRegisters.LongValue & 0xF0)>>4)*10); if (casseconds < 10.0) {cassec="0"+Convert.ToString(casseconds);} else {cassec=Convert.ToString(casseconds);}
			double casminutes = (((rChangeRegisters.LongValue & 0xF00)>>8) + ((rChangeRegisters.LongValue & 0xF000)>>12)*10) ; if (casminutes < 10.0) {casmin="0"+Convert.ToString(casminutes);} else {casmin=Convert.ToString(casminutes);}
			
			rChangeRegisters.Update(channel, realadresamoduluUC150 , 50);
			// The hour is not zero-padded, unlike the minutes and seconds. The high byte of index
			// 50 holds the weekday as 1 to 7.
			double cashour =  ((rChangeRegisters.LongValue & 0x0F) + ((rChangeRegisters.LongValue & 0xF0)>>4)*10);
			Tb_RTC_Time.Text = Convert.ToString(cashour)+":"+casmin+":"+cassec;
			double casday =  (((rChangeRegisters.LongValue & 0xF00)>>8) + ((rChangeRegisters.LongValue & 0xF000)>>12)*10) ;
			
			rChangeRegisters.Update(channel, realadresamoduluUC150 , 51);
			// The low byte is the day of the month and the high byte is the month. For example,
			// 0x0915 gives day 15 and month 9. Index 52 holds the year as two BCD digits, and 2000
			// is added to them.
			double cadenmesice = ((rChangeRegisters.LongValue & 0x0F) + ((rChangeRegisters.LongValue & 0xF0)>>4)*10);
			double casmesic = ((rChangeRegisters.LongValue & 0xF00)>>8) + ((rChangeRegisters.LongValue & 0xF000)>>12)*10;
			rChangeRegisters.Update(channel, realadresamoduluUC150 , 52);
			double casrok = ((rChangeRegisters.LongValue & 0x0F) + ((rChangeRegisters.LongValue & 0xF0)>>4)*10);
			// A weekday value outside 1 to 7 leaves the previous text in place.
			if(casday==1) {Tb_RTC_Day.Text ="Monday";}
			else if(casday==2) {Tb_RTC_Day.Text ="Tuesday";}
			else if(casday==3) {Tb_RTC_Day.Text ="Wednesday";}
			else if(casday==4) {Tb_RTC_Day.Text ="Thursday";}
			else if(casday==5) {Tb_RTC_Day.Text ="Friday";}
			else if(casday==6) {Tb_RTC_Day.Text ="Saturday";}
			else if(casday==7) {Tb_RTC_Day.Text ="Sunday"; }	
			Tb_RTC_Date.Text = Convert.ToString(cadenmesice)+"."+casmesic+"."+Convert.ToString(2000+casrok);

			// While the box is checked, every tick overwrites the synchronization fields with the
			// PC clock. The day field gets the English `DayOfWeek` name, such as "Monday".
			if (ChbSynchronizePCTime.Checked == true)
			{
				TbSynchronizeSeconds.Text = DateTime.Now.Second.ToString();
				TbSynchronizeMinute.Text = DateTime.Now.Minute.ToString();
				TbSynchronizeHour.Text = DateTime.Now.Hour.ToString();
				TbSynchronizeDaynumber.Text = DateTime.Now.Day.ToString();
				TbSynchronizeMonth.Text = DateTime.Now.Month.ToString();
				TbSynchronizeYear.Text = DateTime.Now.Year.ToString();
				CbSynchronizeDay.Text = DateTime.Now.DayOfWeek.ToString();
			}
			
			//Set Heat And Cool Outputs,Actual Temperature,Set Temperature,Presence Mode
			rChangeRegisters.Update(channel, realadresamoduluUC150, 8);			//Heat-Cool Outputs
			// The low byte of index 8 is the heat output as a signed byte. For example, 0x32FA
			// gives 0xFA, which becomes -6 after the unchecked cast to `sbyte`.
			long vystheat = (Int16)(rChangeRegisters.LongValue)&0xff; sbyte vystheat4 = (sbyte)vystheat;
			TbPIDHeat.Text = Convert.ToString(vystheat4)+"%";
			pChangeRegisters.Update(channel, realadresamoduluUC150, Convert.ToString(vystheat4),1);
			rChangeRegisters.Update(channel, realadresamoduluUC150, 8);
			// The high byte is the cool output. For 0x32FA, masking gives 0x3200 and shifting
			// gives 50. If the high byte is 0xFF, the result is 255, which becomes -1 as an
			// `sbyte`.
			long vystcool = (Int16)(rChangeRegisters.LongValue)&0xFF00;vystcool>>=8; sbyte vystcool4 = (sbyte)vystcool;
			TbPIDCool.Text = Convert.ToString(vystcool4)+"%";
			pChangeRegisters.Update(channel, realadresamoduluUC150, Convert.ToString(vystcool4),2);
			rChangeRegisters.Update(channel, realadresamoduluUC150, 21);			//Actual Temperature
			// The `Int16` cast makes the raw word signed. Then `~x+1` equals -x, and dividing by
			// -100 gives x/100. For example, 2150 becomes 21.50, and 0xFF38 (-200) becomes -2.00.
			long actTemp = (Int16)(rChangeRegisters.LongValue);
			double actTemp2 = Convert.ToDouble(~actTemp+1);
			double actTemp1 = actTemp2 / -100;
			TbActTemp.Text = string.Format("{0:F2}", actTemp1)+ "°C";
			pChangeRegisters.Update(channel, realadresamoduluUC150, string.Format("{0:F2}",actTemp1),3);
			rChangeRegisters.Update(channel, realadresamoduluUC150, 22);		//Outside Temperature
			long outsideTemp = (Int16)(rChangeRegisters.LongValue);
			double outsideTemp2 = Convert.ToDouble(~outsideTemp+1);
			double outsideTemp1 = outsideTemp2 / -100;
			TbOutsideTemp.Text = string.Format("{0:F2}", outsideTemp1);
			pChangeRegisters.Update(channel, realadresamoduluUC150, string.Format("{0:F2}",outsideTemp1),4);
			rChangeRegisters.Update(channel, realadresamoduluUC150 , 25);		//Actual Presence Mode
			// The first set bit wins, with 1, 2 and 4 checked in that order. If none of them is
			// set, the mode text keeps its old value.
			if((rChangeRegisters.LongValue & 1) > 0)
			{TbActMode.Text = "Comfort/Day";}
			else if((rChangeRegisters.LongValue & 2) > 0)
			{TbActMode.Text = "Precomfort/Night";}
			else if((rChangeRegisters.LongValue & 4) > 0)
			{TbActMode.Text = "Economy/Depress";}
			// The correction and setpoints use the same signed hundredths decoding, but they are
			// only displayed and are not passed to `Popis`.
			rChangeRegisters.Update(channel, realadresamoduluUC150, 12);//Set Temperature Correction
			long setTempCorr = (Int16)(rChangeRegisters.LongValue); 
			double setTempCorr2 = Convert.ToDouble(~setTempCorr+1);
			double setTempCorr1 = setTempCorr2 / -100;
			TbSetTempCorr.Text = string.Format("{0:F2}", setTempCorr1)+ "°C";
			rChangeRegisters.Update(channel, realadresamoduluUC150, 13);		//Set Heating Temperature
			long setHeatTemp = (Int16)(rChangeRegisters.LongValue);
			double setHeatTemp2 = Convert.ToDouble(~setHeatTemp+1);
			double setHeatTemp1 = setHeatTemp2 / -100;
			TbSetptHeat.Text = string.Format("{0:F2}", setHeatTemp1)+ "°C";
			rChangeRegisters.Update(channel, realadresamoduluUC150, 14);		//Set Cooling Temperature
			long setCoolTemp = (Int16)(rChangeRegisters.LongValue);
			double setCoolTemp2 = Convert.ToDouble(~setCoolTemp+1);
			double setCoolTemp1 = (setCoolTemp2 / -100);
			TbSetptCool.Text = string.Format("{0:F2}", setCoolTemp1) + "°C";
		}
		#endregion
		#region Initialization
		private void iniceprom()
		{
			
		SetMaskValue(1,1,2);

		}
		#endregion
		#region Read settings
		private void temperature()
		{
			//Temperature
			
			CreateAndRegisterVariables100(11, 9);
			mDriver.UpdateItem(this.mStatusItem);
			RuntimeValueAttributes attr;
			// Each value is narrowed to `Int16` so that words above 0x7FFF become negative, then
			// divided by 100. For example, 2200 gives "22.00". Index 0 and indexes 3 to 8 of the
			// first batch are used, and indexes 1 and 2 are skipped.
			long temperatureTab1 = (Int16)((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			double temperatureTab11 = Convert.ToDouble(temperatureTab1)/ 100;
			Tb_Temperature_SetTempCorrection.Text = string.Format("{0:F2}",temperatureTab11);
			long temperatureTab2 = (Int16)((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			double temperatureTab21 = Convert.ToDouble(temperatureTab2)/ 100;
			Tb_Temperature_SetDayHeatingTemp.Text = string.Format("{0:F2}",temperatureTab21);
			long temperatureTab3 = (Int16)((CommunicationVariable)m100Variables[4]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			double temperatureTab31 = Convert.ToDouble(temperatureTab3)/ 100;
			Tb_Temperature_SetNightHeatingTemp.Text = string.Format("{0:F2}",temperatureTab31);
			long temperatureTab4 = (Int16)((CommunicationVariable)m100Variables[5]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			double temperatureTab41 = Convert.ToDouble(temperatureTab4)/ 100;
			Tb_Temperature_SetDepressionHeatingTemp.Text = string.Format("{0:F2}",temperatureTab41);
			long temperatureTab5 = (Int16)((CommunicationVariable)m100Variables[6]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			double temperatureTab51 = Convert.ToDouble(temperatureTab5)/ 100;
			Tb_Temperature_SetDayCoolingTemp.Text = string.Format("{0:F2}",temperatureTab51);
			long temperatureTab6 = (Int16)((CommunicationVariable)m100Variables[7]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			double temperatureTab61 = Convert.ToDouble(temperatureTab6)/ 100;
			Tb_Temperature_SetNightCoolingTemp.Text = string.Format("{0:F2}",temperatureTab61);
			long temperatureTab7 = (Int16)((CommunicationVariable)m100Variables[8]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			double temperatureTab71 = Convert.ToDouble(temperatureTab7)/ 100;
			Tb_Temperature_SetDepressionCoolingTemp.Text = string.Format("{0:F2}",temperatureTab71);
			
			// The second batch starts at 32 with 7 variables, of which only indexes 0 to 3 are
			// shown here. `CreateAndRegisterVariables100` rebuilds `m100Variables`, so the indexes
			// restart at 0.
			CreateAndRegisterVariables100(32, 7);
			mDriver.UpdateItem(this.mStatusItem);
			long temperatureTab8 = (Int16)((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			// Unlike its neighbours, this value is divided by -100, so a raw 150 is shown as
			// -1.50. The displayed text is also kept in `valueminreltempcorr`.
			double temperatureTab81 = Convert.ToDouble(temperatureTab8)/ -100;
			Tb_Temperature_MinRelativeTempCorrection.Text = string.Format("{0:F2}",temperatureTab81);
			valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
			long temperatureTab9 = (Int16)((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			double temperatureTab91 = Convert.ToDouble(temperatureTab9)/ 100;
			Tb_Temperature_MaxRelativeTempCorrection.Text = string.Format("{0:F2}",temperatureTab91);
			// The formatted maximum is kept in `valuemaxreltempcorr` alongside the box text.
			valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
			long temperatureTab10 = (Int16)((CommunicationVariable)m100Variables[2]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			double temperatureTab101 = Convert.ToDouble(temperatureTab10)/ 100;
			Tb_Temperature_MinUserSettingsTemp.Text = string.Format("{0:F2}",temperatureTab101);
			long temperatureTabMaxUser = (Int16)((CommunicationVariable)m100Variables[3]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			double temperatureTabMaxUser1 = Convert.ToDouble(temperatureTabMaxUser)/ 100;
			Tb_Temperature_MaxUserSettingsTemp.Text = string.Format("{0:F2}",temperatureTabMaxUser1);
		}
		
		private void outputs()
		{
			//Outputs
			
			CreateAndRegisterVariables100(9, 2);
			mDriver.UpdateItem(this.mStatusItem);
			RuntimeValueAttributes attr;
			value = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			// Bit value 2 of the first variable drives the manual-override check box. Only the low
			// byte of the second variable is shown as the override value, so 0x0132 shows 50.
			if ((value & 2) > 0)
			{
				this.Chb_Outputs_ManualOverHeat.Checked = true;
			}
			else
			{
				this.Chb_Outputs_ManualOverHeat.Checked = false;
			}
			value = ((CommunicationVariable)m100Variables[1]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			Tb_Outputs_ManualOverHeatValue.Text = Convert.ToString(value & 0xff);
		}
		private void setmodes()
		{
			//Pres.Mod. Set
			
			CreateAndRegisterVariables100(45, 1);
			mDriver.UpdateItem(this.mStatusItem);
			RuntimeValueAttributes attr;
			long pres_mode_set_mask = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			if ((pres_mode_set_mask & 1) > 0)
			{
				Rb_PresenceMode_SET_Day.Enabled = true;
				pictureBox29.Enabled = true;
				pictureBox28.Enabled = true;
				pictureBox30.Enabled = true;
				Rb_PresenceMode_SET_Comfort.Enabled = true;
				pictureBox4.Enabled = true;
				pictureBox1.Enabled = true;
			}
			else
			{
				Rb_PresenceMode_SET_Day.Enabled = false;
				pictureBox29.Enabled = false;
				pictureBox28.Enabled = false;
				pictureBox30.Enabled = false;
				Rb_PresenceMode_SET_Comfort.Enabled = false;
				pictureBox4.Enabled = false;
				pictureBox1.Enabled = false;
			}
			if ((pres_mode_set_mask & 2) > 0) {
				Rb_PresenceMode_SET_Night.Enabled = true;
				pictureBox27.Enabled = true;
				pictureBox26.Enabled = true;
				pictureBox20.Enabled = true;
				Rb_PresenceMode_SET_Precomfort.Enabled = true;
				pictureBox3.Enabled = true;
			}
			else {
				Rb_PresenceMode_SET_Night.Enabled = false;
				pictureBox27.Enabled = false;
				pictureBox26.Enabled = false;
				pictureBox20.Enabled = false;
				Rb_PresenceMode_SET_Precomfort.Enabled = false;
				pictureBox3.Enabled = false;
			}
			if ((pres_mode_set_mask & 4) > 0) {
				Rb_PresenceMode_SET_Depression.Enabled = true;
				pictureBox9.Enabled = true;
				Rb_PresenceMode_SET_Economy.Enabled = true;
				pictureBox2.Enabled = true;
			}
			else {
				Rb_PresenceMode_SET_Depression.Enabled = false;
				pictureBox9.Enabled = false;
				Rb_PresenceMode_SET_Economy.Enabled = false;
				pictureBox2.Enabled = false;
			}
			if ((pres_mode_set_mask & 8) > 0) {
				Rb_PresenceMode_SET_Auto.Enabled = true;
				pictureBox8.Enabled = true;
			}
			else {
				Rb_PresenceMode_SET_Auto.Enabled = false;
				pictureBox8.Enabled = false;
			}
			if ((pres_mode_set_mask & 16) > 0) {
				Rb_PresenceMode_SET_Party.Enabled = true;
				pictureBox7.Enabled = true;
				pictureBox6.Enabled = true;
				pictureBox5.Enabled = true;
			}
			else {
				Rb_PresenceMode_SET_Party.Enabled = false;
				pictureBox7.Enabled = false;
				pictureBox6.Enabled = false;
				pictureBox5.Enabled = false;
			}
			
			//Presence
			
			CreateAndRegisterVariables100(22, 1);
			mDriver.UpdateItem(this.mStatusItem);
			pres_mode_set_mask = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			// Each bit checks or clears both buttons of a pair together, using bit values 1, 2 and
			// 4 for pairs and 8 and 16 for single modes.
			if ((pres_mode_set_mask & 1) > 0)
			{
				Rb_PresenceMode_SET_Comfort.Checked = true;
				Rb_PresenceMode_SET_Day.Checked = true;
			}
			else
			{
				Rb_PresenceMode_SET_Comfort.Checked = false;
				Rb_PresenceMode_SET_Day.Checked = false;
			}
			if ((pres_mode_set_mask & 2) > 0) {
				Rb_PresenceMode_SET_Precomfort.Checked = true;
				Rb_PresenceMode_SET_Night.Checked = true;
			}
			else {
				Rb_PresenceMode_SET_Precomfort.Checked = false;
				Rb_PresenceMode_SET_Night.Checked = false;
			}
			if ((pres_mode_set_mask & 4) > 0) {
				Rb_PresenceMode_SET_Economy.Checked = true;
				Rb_PresenceMode_SET_Depression.Checked = true;
			}
			else {
				Rb_PresenceMode_SET_Economy.Checked = false;
				Rb_PresenceMode_SET_Depression.Checked = false;
			}
			if ((pres_mode_set_mask & 8) > 0) {
				Rb_PresenceMode_SET_Auto.Checked = true;
			}
			else {
				Rb_PresenceMode_SET_Auto.Checked = false;
			}
			if ((pres_mode_set_mask & 16) > 0) {
				Rb_PresenceMode_SET_Party.Checked = true;
			}
			else {
				Rb_PresenceMode_SET_Party.Checked = false;
			}
		}
		
		private void allowedmodes()
		{
			// Reads the same mask from 45 as `setmodes`, but applies it to the allowed-mode check
			// boxes. Bits 1, 2 and 4 each set two boxes.
			CreateAndRegisterVariables100(45, 1);
			mDriver.UpdateItem(this.mStatusItem);
			RuntimeValueAttributes attr;
			long pres_mode_set_mask = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			if ((pres_mode_set_mask & 1) > 0)
			{
				Chb_PresenceMode_Allowed_Comfort.Checked = true;
				Chb_PresenceMode_Allowed_Day.Checked = true;
			}
			else
			{
				Chb_PresenceMode_Allowed_Comfort.Checked = false;
				Chb_PresenceMode_Allowed_Day.Checked = false;
			}
			if ((pres_mode_set_mask & 2) > 0) {
				Chb_PresenceMode_Allowed_Night.Checked = true;
				Chb_PresenceMode_Allowed_Precomfort.Checked = true;
			}
			else {
				Chb_PresenceMode_Allowed_Night.Checked = false;
				Chb_PresenceMode_Allowed_Precomfort.Checked = false;
			}
			if ((pres_mode_set_mask & 4) > 0) {
				Chb_PresenceMode_Allowed_Depression.Checked = true;
				Chb_PresenceMode_Allowed_Economy.Checked = true;
			}
			else {
				Chb_PresenceMode_Allowed_Depression.Checked = false;
				Chb_PresenceMode_Allowed_Economy.Checked = false;
			}
			if ((pres_mode_set_mask & 8) > 0) {
				Chb_PresenceMode_Allowed_Auto.Checked = true;
			}
			else {
				Chb_PresenceMode_Allowed_Auto.Checked = false;
			}
			if ((pres_mode_set_mask & 16) > 0) {
				Chb_PresenceMode_Allowed_Party.Checked = true;
			}
			else {
				Chb_PresenceMode_Allowed_Party.Checked = false;
			}
		}
		
		private void allowedoperationsmodes()
		{
			// Each bit of the mask from 44 maps to one edit-permission check box. Bit values 1 to
			// 256 and 1024 are used, and bit value 512 has no check box here.
			CreateAndRegisterVariables100(44, 1);
			mDriver.UpdateItem(this.mStatusItem);
			RuntimeValueAttributes attr;
			long allowed_mask = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			if ((allowed_mask & 1) > 0) {
				Chb_EditModes_TempCorrection.Checked = true;
			}
			else {
				Chb_EditModes_TempCorrection.Checked = false;
			}
			if ((allowed_mask & 2) > 0) {
				Chb_EditModes_DayTemp.Checked = true;
			}
			else {
				Chb_EditModes_DayTemp.Checked = false;
			}
			if ((allowed_mask & 4) > 0) {
				Chb_EditModes_NightTemp.Checked = true;
			}
			else {
				Chb_EditModes_NightTemp.Checked = false;
			}
			if ((allowed_mask & 8) > 0) {
				Chb_EditModes_DepressTemp.Checked = true;
			}
			else {
				Chb_EditModes_DepressTemp.Checked = false;
			}
			if ((allowed_mask & 16) > 0) {
				Chb_EditModes_CoolingDayTemp.Checked = true;
			}
			else {
				Chb_EditModes_CoolingDayTemp.Checked = false;
			}
			if ((allowed_mask & 32) > 0) {
				Chb_EditModes_CoolingNightTemp.Checked = true;
			}
			else {
				Chb_EditModes_CoolingNightTemp.Checked = false;
			}
			if ((allowed_mask & 64) > 0) {
				Chb_EditModes_CoolingDepressTemp.Checked = true;
			}
			else {
				Chb_EditModes_CoolingDepressTemp.Checked = false;
			}
			if ((allowed_mask & 128) > 0) {
				Chb_EditModes_Time.Checked = true;
			}
			else {
				Chb_EditModes_Time.Checked = false;
			}
			if ((allowed_mask & 256) > 0) {
				Chb_EditModes_PresenceMode.Checked = true;
			}
			else {
				Chb_EditModes_PresenceMode.Checked = false;
			}
			if ((allowed_mask & 1024) > 0) {
				Chb_EditModes_TimeProgram.Checked = true;
			}
			else {
				Chb_EditModes_TimeProgram.Checked = false;
			}
		}
		#endregion
		
		private void presencemode()
		{           //Presence mode
			// allowwrite is cleared while controls are filled from device values; the caller sets
			// it again once its loading is done. Handlers that test it can then tell these
			// programmatic changes from user edits.
			allowwrite = false;
			// Bit value 1 of the status from 25 enables `groupBox10` and `groupBox13` and disables
			// `groupBox9` and `groupBox12`. A clear bit swaps these four states, so exactly one
			// group of each pair is enabled.
			CreateAndRegisterVariables100(25, 1);
			mDriver.UpdateItem(this.mStatusItem);
			RuntimeValueAttributes attr;
			long remote_status = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Value, out attr, ValueTransformation.Invert);
			if ((remote_status & 1) > 0)
			{
				groupBox10.Enabled = true;
				groupBox9.Enabled = false;
				groupBox13.Enabled = true;
				groupBox12.Enabled = false;
			}
			else
			{
				groupBox9.Enabled = true;
				groupBox10.Enabled = false;
				groupBox12.Enabled = true;
				groupBox13.Enabled = false;
			}
		}
		#region Read selected tabs after change
		/// <summary>
		/// Only the page for the newly selected index is loaded. Index 3 calls `temperature()`
		/// without toggling `allowwrite`, while the other pages are wrapped in clearing and setting
		/// `allowwrite`.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabControl1.SelectedIndex == 0)
			{ allowwrite = false;presencemode(); allowedmodes(); allowwrite = true;}
			if (tabControl1.SelectedIndex == 1)
			{allowwrite = false; allowedoperationsmodes(); allowwrite = true;}
			if (tabControl1.SelectedIndex == 2)
			{allowwrite = false; readnastaveni(); allowwrite = true;}
			if (tabControl1.SelectedIndex == 3)
			{temperature();}
			if (tabControl1.SelectedIndex == 4)
			{allowwrite = false; outputs(); allowwrite = true;}
		}
		/// <summary>
		/// This handler is for the inner tab control. Index 0 reloads the allowed modes and index 1
		/// reloads the settable modes.
		/// </summary>
		private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabControl2.SelectedIndex == 0)
			{allowwrite = false; allowedmodes(); allowwrite = true;}
			if (tabControl2.SelectedIndex == 1)
			{allowwrite = false; setmodes(); allowwrite = true;}
		}
		#endregion
		#region Time Synchronization
		private void BtSynchronize_Click(object sender, EventArgs e)
		{
			// Only `FormatException` and `OverflowException` from `TimeSynchronize` are turned
			// into a message box. Any other exception leaves this handler.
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
		#endregion
	}
}
