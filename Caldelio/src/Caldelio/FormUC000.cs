/*
 * Shows and edits the settings of one module reached over Modbus at station adresamoduluFC010.
 * readusermode reads a model code and adapts the form's controls, tabs and size to that model and
 * to the access level in FormMain.heslo. baudratee and temperature read blocks of input registers
 * through CreateAndRegisterVariables100 and fill text fields. SetRelayValue and SetMaskValue read
 * one register through mStatus and mStatusItem, change bits and write it back. timer1_Tick polls
 * live registers through Register and copies the values into Popis slots. Each Create call
 * replaces the shared mStatus, mStatusItem and m100Variables, so each read must follow its own
 * create and update.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;

namespace Caldelio
{
    public partial class FormUC000 : Form
    {
        /// <summary>
        /// Reads the model code, then hides, shows or relabels controls and removes tabs to suit
        /// that model, then sizes the window by access level.
        /// </summary>
        private void readusermode()
        {
            // Builds the status variable for address 0, then refreshes it before reading, so
            // vystup is the current raw value rather than the initial 0.
            CreateAndRegisterVariables(0);

              mDriver.UpdateItem(mStatusItem);

              RuntimeValueAttributes AValueTransformation;
              // A code that matches none of the three models leaves every control as designed, and
              // only the size rules below apply.
              long vystup = mStatus.GetInt64(ValueSelection.RvselCurrent, out AValueTransformation, ValueTransformation.Raw);
              // 769 is 0x301, which matches the "(301)" text shown for this model. Likewise 850 is
              // 0x352 and 771 is 0x303.
              if (vystup == 769  )
              {
                  this.Text = "UC200 (" + Convert.ToString(adresamoduluFC010) + ")"; LbModul.Text = "UC200"; TbModulHexa.Text = "(301)";
                  TbUCcommstate.Visible = false; TbFanspeed.Visible = false; ChbManualoverfan.Enabled = false; CbManualoverfan.Enabled = false;
                  GbValveExcerciseFC.Visible = false; GbControllerSettingsStopFanWhenHeating.Visible = false;
                  groupBox1.Visible = false; groupBox4.Visible = false; GbControllerSettingsSymbolState.Visible = false;
                  GbControllerSettingsValveExerciseUC.Visible = true; GbControllerSettingsValvePolarityUC.Visible = true; groupBox20.Visible = false;
                  CbManualoverfan.Visible = false; ChbManualoverfan.Visible = false;
                  label6.Visible = false; TbChangeOverPeriod.Visible = false; label24.Visible = false; label131.Visible = false; TbOutTempSensCorr.Visible = false; label132.Visible = false; checkBox1.Visible = false;
                  // Throws if the tab control has fewer than eight pages.
                  tabControl1.TabPages.Remove(tabControl1.TabPages[7]);
                  GbControllerSettingsRegulationType.Visible = true;
              }

              if (vystup == 850)
              {
                  this.Text = "UC350 (" + Convert.ToString(adresamoduluFC010) + ")"; LbModul.Text = "UC350"; TbModulHexa.Text = "(352)";
                  TbUCcommstate.Visible = false; TbFanspeed.Visible = false; ChbManualOverCool.Enabled = false; ChbManualoverfan.Enabled = false; CbManualoverfan.Enabled = false;
                  TbManualovercool.Enabled = false;
                  GbValveExcerciseFC.Visible = false; GbControllerSettingsStopFanWhenHeating.Visible = false;
                  groupBox1.Visible = false; groupBox4.Visible = false; GbControllerSettingsSymbolState.Visible = false;
                  GbControllerSettingsValveExerciseUC.Visible = true; GbControllerSettingsValvePolarityUC.Visible = true; groupBox20.Visible = true;
                  btdi2.Visible = false;
                  CbManualoverfan.Visible = false; ChbManualoverfan.Visible = false; ChbManualOverCool.Visible = false; TbManualovercool.Visible = false;
                  BtInputsDI2.Visible = false; CbInputsDI1regulationDI2.Visible = false; CbInputsNormalStateDI2.Visible = false;
                  // Page 7 is removed before page 6 so that index 6 still points at the same page.
                  // In the other order, the second call would remove the page that was at index 8.
                  tabControl1.TabPages.Remove(tabControl1.TabPages[7]);
                  tabControl1.TabPages.Remove(tabControl1.TabPages[6]);

                  LbAddress.Visible = false; TbAddress.Visible = false; label100.Visible = false; 
                  LbBaudrate.Visible = false; CbNewAdress.Visible = false; CbBaudrate.Visible = false;
                  LbCFFirmware.Visible = true; LbCFFirmwareHex.Visible = true;
              }

              // Unlike the other two models, UC210 keeps the manual fan and cooling controls. It
              // hides the heat output and fan output buttons and relabels the cool output as
              // "Relay 2".
              if (vystup == 771)
              {
                  this.Text = "UC210 (" + Convert.ToString(adresamoduluFC010) + ")"; LbModul.Text = "UC210"; TbModulHexa.Text = "(303)";
                  TbUCcommstate.Visible = false;
                  btoutheat.Visible = false;
                  GbValveExcerciseFC.Visible = false; GbControllerSettingsStopFanWhenHeating.Visible = false;
                  groupBox1.Visible = false; groupBox4.Visible = false; GbControllerSettingsSymbolState.Visible = false;
                  GbControllerSettingsValveExerciseUC.Visible = true; GbControllerSettingsValvePolarityUC.Visible = true; groupBox20.Visible = false;
                  label24.Visible = false; label131.Visible = false; TbOutTempSensCorr.Visible = false; label132.Visible = false;
                  // btoutcool is the button that timer1_Tick colours from bit 1 of register 7.
                  btoutcool.Text = "Relay 2";
                  tabControl1.TabPages.Remove(tabControl1.TabPages[7]);
                  GbControllerSettingsRegulationType.Visible = true;
                  btoutfan1.Visible = false; btoutfan2.Visible = false; btoutfan3.Visible = false;

              }

              // Equal minimum and maximum sizes fix the window size. Level 0 gets the narrow
              // 320-pixel layout with the resize buttons and initialization group hidden.
              if (Galsavel.FormMain.heslo == 0)
              {
                 this.MaximumSize = new Size
                    (320, 515);
                 this.MinimumSize = new Size(320, 515);
                 PbMinSize.Visible = false;
                 PbMaxSize.Visible = false;
                 GbInitialization.Visible = false;
              }

              // Level 1 is the only level that keeps the initialization group visible, and it gets
              // the tallest window (630).
              if (Galsavel.FormMain.heslo == 1)
              {
                  LbBaudrate.Visible = true;
                  CbBaudrate.Visible = true;
                  
                  this.MaximumSize = new Size
                    (725, 630);
                  this.MinimumSize = new Size(725, 630);   
              }

              // Level 2 uses the wide layout without the initialization group. Like level 1, it
              // shows the baud rate selector that the UC350 branch hides.
              if (Galsavel.FormMain.heslo == 2)
              {
                  this.MaximumSize = new Size
                    (725, 515);
                  this.MinimumSize = new Size(725, 515);
                  GbInitialization.Visible = false;
                  LbBaudrate.Visible = true;
                  CbBaudrate.Visible = true;
              }
            
            
        }
        /// <summary>
        /// Reads input register 3 and shows its baud rate code in both baud rate boxes.
        /// </summary>
        private void baudratee()
        {
            CreateAndRegisterVariables100(3, 1);
            mDriver.UpdateItem(mStatusItem);
            RuntimeValueAttributes AValueTransformation;
            // m100Variables[0] holds register 3 because the block starts at that address with a
            // length of 1.
            long vystup = m100Variables[0].GetInt64(ValueSelection.RvselCurrent, out AValueTransformation, ValueTransformation.Raw);

            // The code is the high byte. For example, 0x0D05 masks to 0x0D00 and shifts to 13,
            // which shows "9600". The result is also stored in the field br.
            br = Convert.ToInt16((vystup & 0xFF00) >> 8);
            // Codes 10 to 17 map to 1200 through 115200, each code doubling the rate except 17.
            // Any other code leaves both boxes as they were.
            if (br == 10)
            {
               CbBaudrate.Text = "1200";
               comboBox3.Text = "1200";
            }
            if (br == 11)
            {
               CbBaudrate.Text = "2400";
               comboBox3.Text = "2400";
            }
            if (br == 12)
            {
               CbBaudrate.Text = "4800";
               comboBox3.Text = "4800";
            }
            if (br == 13)
            {
               CbBaudrate.Text = "9600";
               comboBox3.Text = "9600";
            }
            if (br == 14)
            {
               CbBaudrate.Text = "19200";
               comboBox3.Text = "19200";
            }
            if (br == 15)
            {
               CbBaudrate.Text = "38400";
               comboBox3.Text = "38400";
            }
            if (br == 16)
            {
               CbBaudrate.Text = "57600";
               comboBox3.Text = "57600";
            }
            if (br == 17)
            {
               CbBaudrate.Text = "115200";
               comboBox3.Text = "115200";
            }
        }
        /// <summary>
        /// Sets bit 0 of the register built by CreateAndRegisterVariables(2), leaving the other
        /// bits of that register as read.
        /// </summary>
        private void iniceprom()
        {

            // Mask 1 clears bit 0 and setvalue 1 sets it again, so only bit 0 is forced to 1.
            SetMaskValue(1, 1, 2);
        }
           
    
       /// <summary>
       /// Builds one input-register variable for each address from startadress to
       /// startadress+length-1, registers them all with the driver in one list, and also makes
       /// mStatus and mStatusItem for the first address.
       /// </summary>
       private void CreateAndRegisterVariables100(int startadress, int length)
    {
        
        // Replaces the previous array, so indexes always count from the startadress of the most
        // recent call.
        m100Variables = new Int64CommunicationVariable[length];

        UpdaterItemsList updaterList = new UpdaterItemsList();
        for (int i = 0; i < length; i++)
        {
          // mStatus shares the first element's parameters, so callers refresh mStatusItem and then
          // read from m100Variables.
          if (i == 0)
          {
            mStatus = new Int64CommunicationVariable("M200 Stavy", "", ValueAccess.Update, 0, Guid.Empty);
          }
            m100Variables[i] = new Int64CommunicationVariable(i.ToString(), "", ValueAccess.Update, 0, Guid.Empty);

            ModbusHWAddress ACommUnitParameters1 = new ModbusHWAddress();
            // Convert.ToByte throws OverflowException if the module address is above 255.
            ACommUnitParameters1.StationNumber = Convert.ToByte(adresamoduluFC010);
            ACommUnitParameters1.AnalogType = AnalogType.InputRegister;
            ACommUnitParameters1.ReadFunctionCode = FunctionCode.ReadInputRegister;
            // Element i reads from startadress+i and asks for the remaining length-i registers.
            // For (11, 9), element 3 starts at 14 with a quantity of 6.
            ACommUnitParameters1.ReadStartingAddress = startadress + i;
            ACommUnitParameters1.ReadQuantityInputs = length - i;

            if (i == 0)
            {
              mStatus.CommunicationParameters = ACommUnitParameters1;
              mStatusItem = new UpdaterItem(mStatus);
              updaterList.Add(mStatusItem);
            }
            m100Variables[i].CommunicationParameters = ACommUnitParameters1;
            UpdaterItem mStatusItem100 = new UpdaterItem(m100Variables[i]);
            updaterList.Add(mStatusItem100);
        }
        // The status item and every array element go into the same list, so the first address
        // appears twice.
        mDriver.RegisterData(updaterList);
    }

       /// <summary>
       /// On close, removes each block the form used, given as start address and register count,
       /// then removes this module's entry from Popis.
       /// </summary>
       private void FormUC000_FormClosed(object sender, FormClosedEventArgs e)
       {
           // The pairs cover registers 1, 3 to 14, 4 to 6, 7 to 14, 21 to 25, 49 to 52 and 1000 to
           // 1001. Together these include the registers that timer1_Tick reads.
           frmTransfer.BlockRemove(adresamoduluFC010, 1, 1);
           frmTransfer.BlockRemove(adresamoduluFC010, 3, 1);
           frmTransfer.BlockRemove(adresamoduluFC010, 3, 12);
           frmTransfer.BlockRemove(adresamoduluFC010, 4, 1);
           frmTransfer.BlockRemove(adresamoduluFC010, 4, 3);
           frmTransfer.BlockRemove(adresamoduluFC010, 7, 8);
           frmTransfer.BlockRemove(adresamoduluFC010, 21, 5); //delete tabulka BLK temperatures 1
           frmTransfer.BlockRemove(adresamoduluFC010, 49, 4); //delete tabulka BLK time & day
           frmTransfer.BlockRemove(adresamoduluFC010, 1000, 2); // delete bloku hodiny bezu


           FormUC000.Popis delete = new FormUC000.Popis();
           delete.Remove(kanal, adresamoduluFC010);
       }

       /// <summary>
       /// Toggles the bits of mask in the register built by CreateAndRegisterVariables(6), with a
       /// read before the write.
       /// </summary>
       private void SetRelayValue(long mask)
    {
           // Holding the form's monitor keeps two calls from interleaving their read and write of
           // the shared mStatus.
           System.Threading.Monitor.Enter(this);
           CreateAndRegisterVariables(6);
           mDriver.UpdateItem(mStatusItem);
           RuntimeValueAttributes AValueTransformation;
           long vystup = mStatus.GetInt64(ValueSelection.RvselCurrent, out AValueTransformation, ValueTransformation.Raw);
           // A bad quality on the read shows a message and skips the write, so a stale value is
           // never written back.
           bool error = (AValueTransformation.Quality & RuntimeValueQuality.Bad) == RuntimeValueQuality.Bad;
           if (error)
           {
               string errorText = "Set error!";
               string errorCaption = "Set error!";
               MessageBoxButtons button = MessageBoxButtons.OK;
               DialogResult result;

               // Show a MessageBox. 
               result = MessageBox.Show(errorText, errorCaption, button);
           }
           else
           {
               // If any bit of mask is set, all mask bits are cleared; otherwise all are set. With
               // mask 0x0004, 0x0005 becomes 0x0001 and 0x0001 becomes 0x0005.
               if ((vystup & mask) > 0)
               {
                   vystup = (vystup & (~mask));
               }
               else
               {
                   vystup = (vystup | mask);
               }
               // The new value goes into the RvselNew slot with the attributes from the read, and
               // WriteItem then sends that item.
               mStatus.SetInt64Value(ValueSelection.RvselNew, vystup, AValueTransformation, ValueTransformation.Raw);
               mDriver.WriteItem(mStatusItem);
           }
           System.Threading.Monitor.Exit(this);
    }


       /// <summary>
       /// Replaces the bits under mask with setvalue in the register chosen by adresa, after a read
       /// and before a write.
       /// </summary>
       private void SetMaskValue(long mask, long setvalue, int adresa)
       {
           CreateAndRegisterVariables(adresa);
           mDriver.UpdateItem(mStatusItem);
           RuntimeValueAttributes AValueTransformation;
           // The same quality check as in SetRelayValue decides between showing the error message
           // and writing.
           long value = mStatus.GetInt64(ValueSelection.RvselCurrent, out AValueTransformation, ValueTransformation.Raw);
           bool error = (AValueTransformation.Quality & RuntimeValueQuality.Bad) == RuntimeValueQuality.Bad;
           if (error)
           {
               string errorText = "Set error!";
               string errorCaption = "Set error!";
               MessageBoxButtons button = MessageBoxButtons.OK;
               DialogResult result;

               // Show a MessageBox. 
               result = MessageBox.Show(errorText, errorCaption, button);
           }
           else
           {
               // setvalue is ORed in unmasked, so any of its bits outside mask are set as well.
               // For example, mask 0x0F with setvalue 0x03 turns 0xA7 into 0xA3.
               value &= ~mask;
               value |= setvalue;
               mStatus.SetInt64Value(ValueSelection.RvselNew, value, AValueTransformation, ValueTransformation.Raw);
               mDriver.WriteItem(mStatusItem);
           }
       }

       
    /// <summary>
    /// Polls one register per Read.Update call, shows each value, and passes display strings to
    /// Popis slots 0 to 12 by index.
    /// </summary>
    private void timer1_Tick(object sender, EventArgs e)
    {
        // Each Update overwrites LongValue, so each value is used right after its own read.
        Register Read = new Register(kanal, adresamoduluFC010, 3);
        Popis Write = new Popis();
        // Only the connection status reflects ErrorValue. The later reads are shown whatever their
        // error state.
        if (Read.ErrorValue == 1)
        {
            toolStripStatusSTATUS.Text = "Disconnected!";
        }
        else
        {
            toolStripStatusSTATUS.Text = "Connected...";
        }
        //byte1
        if ((Read.LongValue & 0x0100) == 0)
        {
            // Bit 8 (0x0100) of register 3 shows the INIT label, and bit 15 (0x8000) below shows
            // COMMISSIONING.
            toolStripStatusINIT.Visible = false;
        }
        else
        {
            toolStripStatusINIT.Visible = true;
        }
        if ((Read.LongValue & 0x8000) > 0)
        {
            toolStripStatusCOMMISSIONING.Visible = true;
        }
        else
        {
            toolStripStatusCOMMISSIONING.Visible = false;
        }


        Read.Update(this.kanal, adresamoduluFC010, 6);
        // Register 6 is shown in hexadecimal, so 4660 appears as "1234".
        LbCFFirmwareHex.Text = Read.LongValue.ToString("X");

        Read.Update(this.kanal, adresamoduluFC010, 4);
        // Convert.ToInt32 throws if the value does not fit in an int.
        uptime = Convert.ToInt32(Read.LongValue);

        //byte2
        Read.Update(this.kanal, adresamoduluFC010, 7);
        //btdi1
        if ((Read.LongValue & 0x0100) > 0)
        {
            // In register 7, bits 8 and 9 drive the two input buttons and bits 0 to 4 drive the
            // five output buttons. The same states go as "1" or "0" to Popis slots 0 to 6.
            btdi1.BackColor = Color.LightGreen;
            Write.Update(this.kanal, adresamoduluFC010, "1",0);
        }
        else
        {
            btdi1.BackColor = Color.Empty;
            Write.Update(this.kanal, adresamoduluFC010, "0",0);
        }
        //btdi2
        if ((Read.LongValue & 0x0200) > 0)
        {
            btdi2.BackColor = Color.LightGreen;
            Write.Update(this.kanal, adresamoduluFC010, "1", 1);
        }
        else
        {
            btdi2.BackColor = Color.Empty;
            Write.Update(this.kanal, adresamoduluFC010, "0", 1);
        }
        //out1
        if ((Read.LongValue & 0x0001) > 0)
        {
            btoutheat.BackColor = Color.LightGreen;
            Write.Update(this.kanal, adresamoduluFC010, "1",2);
        }
        else
        {
            btoutheat.BackColor = Color.Empty;
            Write.Update(this.kanal, adresamoduluFC010, "0",2);
        }
        //out2
        if ((Read.LongValue & 0x0002) > 0)
        {
            btoutcool.BackColor = Color.LightGreen;
            Write.Update(this.kanal, adresamoduluFC010, "1", 3);
        }
        else
        {
            btoutcool.BackColor = Color.Empty;
            Write.Update(this.kanal, adresamoduluFC010, "0", 3);
        }
        //out3
        if ((Read.LongValue & 0x0004) > 0)
        {
            btoutfan1.BackColor = Color.LightGreen;
            Write.Update(this.kanal, adresamoduluFC010, "1", 4);
        }
        else
        {
            btoutfan1.BackColor = Color.Empty;
            Write.Update(this.kanal, adresamoduluFC010, "0", 4);
        }
        //out4
        if ((Read.LongValue & 0x0008) > 0)
        {
            btoutfan2.BackColor = Color.LightGreen;
            Write.Update(this.kanal, adresamoduluFC010, "1", 5);
        }
        else
        {
            btoutfan2.BackColor = Color.Empty;
            Write.Update(this.kanal, adresamoduluFC010, "0", 5);
        }
        //out5
        if ((Read.LongValue & 0x0010) > 0)
        {
            btoutfan3.BackColor = Color.LightGreen;
            Write.Update(this.kanal, adresamoduluFC010, "1", 6);
        }
        else
        {
            btoutfan3.BackColor = Color.Empty;
            Write.Update(this.kanal, adresamoduluFC010, "0", 6);
        }

        // Registers 49 to 52 hold the clock as two decimal digits per nibble pair, so each field
        // is the low nibble plus ten times the high nibble.
        Read.Update(this.kanal, adresamoduluFC010, 49);
        // For 0x4537, the low byte 0x37 gives 7 + 3*10 = 37 seconds and the high byte 0x45 gives
        // 45 minutes.
        double sekundy = (Read.LongValue & 0x0F) + ((Read.LongValue & 0xF0) >> 4) * 10;
        if (sekundy < 10)
        {
            cassec = "0" + Convert.ToString(sekundy);
        }
        else
           cassec = Convert.ToString(sekundy);
        // Values below 10 get a leading zero, so 5 becomes "05" before being joined into the time
        // text.
        double minuty = ((Read.LongValue & 0x0F00) >> 8) + ((Read.LongValue & 0xF000) >> 12) * 10;
        if (minuty < 10)
        {
            casmin = "0" + Convert.ToString(minuty);
        }
        else
        {
            casmin = Convert.ToString(minuty);
        }

        Read.Update(this.kanal, adresamoduluFC010, 50);
        // Hours are not zero-padded, so 9:05:07 shows as "9:05:07".
        double hodiny = (Read.LongValue & 0x0F) + ((Read.LongValue & 0xF0) >> 4) * 10;
        textBox52.Text = Convert.ToString(hodiny) + ':' + casmin +':' + cassec;
        // The high byte of register 50 is the weekday. Values 1 to 7 map Monday to Sunday, and any
        // other value leaves textBox51 as it was.
        double den = ((Read.LongValue & 0x0F00) >> 8) + ((Read.LongValue & 0xF000) >> 12) * 10;

        Read.Update(this.kanal, adresamoduluFC010, 51);
        // Register 51 holds the day of the month in its low byte and the month in its high byte.
        double denmesice = (Read.LongValue & 0x0F) + ((Read.LongValue & 0xF0) >> 4) * 10;
        double mesic = ((Read.LongValue & 0x0F00) >> 8) + ((Read.LongValue & 0xF000) >> 12) * 10;

        Read.Update(this.kanal, adresamoduluFC010, 52);
        // The year keeps only two digits and 2000 is added below, so 0x24 shows as 2024.
        double rok = (Read.LongValue & 0x0F) + ((Read.LongValue & 0xF0) >> 4) * 10;
        if (den == 1)
        {
            textBox51.Text = "Monday";
        }
        else if (den == 2)
        {
            textBox51.Text = "Tuesday";
        }
        else if (den == 3)
        {
            textBox51.Text = "Wednesday";
        }
        else if (den == 4)
        {
            textBox51.Text = "Thursday";
        }
        else if (den == 5)
        {
            textBox51.Text = "Friday";
        }
        else if (den == 6)
        {
            textBox51.Text = "Saturday";
        }
        else if (den == 7)
        {
            textBox51.Text = "Sunday";
        }
        // The date is shown as day.month.year, for example "7.3.2024".
        textBox50.Text = Convert.ToString(denmesice + "." + mesic + ".") + Convert.ToString(2000 + rok);

        // While checked, each tick copies the PC clock into the synchronize fields.
        // DayOfWeek.ToString gives English names such as "Monday".
        if (ChbSynchronizePCTime.Checked)
        {
            TbSynchronizeSeconds.Text = System.DateTime.Now.Second.ToString();
            TbSynchronizeMinute.Text = System.DateTime.Now.Minute.ToString();
            TbSynchronizeHour.Text = System.DateTime.Now.Hour.ToString();
            TbSynchronizeDaynumber.Text = System.DateTime.Now.Day.ToString();
            TbSynchronizeMonth.Text = System.DateTime.Now.Month.ToString();
            TbSynchronizeYear.Text = System.DateTime.Now.Year.ToString();
            CbSynchronizeDay.Text = System.DateTime.Now.DayOfWeek.ToString();
        }
       

        Read.Update(this.kanal, adresamoduluFC010, 8);
        // Register 8 holds two signed percentages: heating in the low byte and cooling in the high
        // byte.
        long PIDheat = Read.LongValue & 0x00FF;
        // The cast to sbyte makes bytes above 127 negative, so 0xF6 shows as "-10%".
        sbyte PIDheat2 = (sbyte)PIDheat;
        TbPIDHeat.Text = Convert.ToString(PIDheat2) + "%";
        Write.Update(this.kanal, adresamoduluFC010, Convert.ToString(PIDheat2), 7);

        Read.Update(this.kanal, adresamoduluFC010, 8);
        long PIDcool = Read.LongValue & 0xFF00;
        PIDcool >>= 8;
        sbyte PIDcool2 = (sbyte)PIDcool;
        TbPIDCool.Text = Convert.ToString(PIDcool2) + "%";
        Write.Update(this.kanal, adresamoduluFC010, Convert.ToString(PIDcool2), 8);

        Read.Update(this.kanal, adresamoduluFC010, 9);
        long speed = Read.LongValue & 0x00FF;
        sbyte speed2 = (sbyte)speed;
        TbFanspeed.Text = Convert.ToString(speed2); 
        // TbFanspeed holds the converted value, so Popis slot 9 receives the same text that is
        // shown.
        Write.Update(this.kanal, adresamoduluFC010, TbFanspeed.Text, 9);

       long commStateBits = Read.LongValue & 0xFF00;
        TbUCcommstate.Text = "";
        // Only codes 0 to 3 in the high byte of register 9 set the text. Any other code leaves the
        // text empty, and a suffix is appended to it later.
        if ((commStateBits >> 8) == 0)
        {
            TbUCcommstate.Text = "OK";
            Write.Update(this.kanal, adresamoduluFC010, "0", 10);
        }
        if (((Read.LongValue & 0xFF00) >> 8) == 1)
        { 
            TbUCcommstate.Text = "Timeout";
            Write.Update(this.kanal, adresamoduluFC010, "1", 10);
        }
        if (((Read.LongValue & 0xFF00) >> 8) == 2)
        {
            TbUCcommstate.Text = "MB exception";
            Write.Update(this.kanal, adresamoduluFC010, "2", 10);
        }
        if (((Read.LongValue & 0xFF00) >> 8) == 3)
        {
            TbUCcommstate.Text = "MB error";
            Write.Update(this.kanal, adresamoduluFC010, "3", 10);
        }    

        //actual temp


        Read.Update(this.kanal, adresamoduluFC010, 21);
        // The cast to Int16 sign-extends the 16-bit register, so 0xFF38 becomes -200.
        long vysledek = (Int16)Read.LongValue;
        // ~v+1 is -v, and dividing by -100 gives v/100. So -200 becomes 200/-100 = -2.00, and 2150
        // shows as 21.50.
        double vysledek2 = Convert.ToDouble(~vysledek + 1) / -100;
        TbActTemp.Text = String.Format("{0:F2}", vysledek2 )+ "°C";
        Write.Update(this.kanal, adresamoduluFC010, String.Format("{0:F2}", vysledek2 ), 11);

        //outside temp


        Read.Update(this.kanal, adresamoduluFC010, 22);
        long vysledek3 = (Int16)Read.LongValue;
        double vysledek4 = Convert.ToDouble(~vysledek3 + 1) / -100;
        TbOutsideTemp.Text = String.Format("{0:F2}", vysledek4) ;
        Write.Update(this.kanal, adresamoduluFC010, String.Format("{0:F2}", vysledek4 ), 12);

        // The first set bit wins, in the order comfort, precomfort, economy. If none of bits 0 to
        // 2 is set, the mode text is not changed.
        Read.Update(this.kanal, adresamoduluFC010, 25); //read actual uc mode
        if ((Read.LongValue & 0x0001) > 0)
        {
            TbActMode.Text = "Comfort/Day";
        }
        else if ((Read.LongValue & 0x0002) > 0)
        {
            TbActMode.Text = "Precomfort/Night";
        }
        else if ((Read.LongValue & 0x0004) > 0)
        {
            TbActMode.Text = "Economy/Depress";
        }

        // The high byte of register 25 is appended to the state from register 9. A 1 in register 9
        // and a 4 here give "Timeout,ERR4", while an unknown register 9 code gives only the
        // suffix.
        if (((Read.LongValue & 0xFF00) >> 8) == 0)
        {
            TbUCcommstate.Text += ",OK";
        }
        else
        TbUCcommstate.Text +=",ERR"+ Convert.ToString((Read.LongValue & 0xFF00) >> 8);


        //settemphexa
        Read.Update(this.kanal, adresamoduluFC010, 13);
        // Registers 13, 14 and 12 use the same hundredths conversion as the temperatures above.
        long setvalue = (Int16)Read.LongValue;
        double setvalue2 = Convert.ToDouble(~setvalue + 1) / -100;
        TbSetptHeat.Text = String.Format("{0:F2}", setvalue2) + "°C";


        Read.Update(this.kanal, adresamoduluFC010, 14);
        long setvalue3 = (Int16)Read.LongValue;
        double setvalue4 = Convert.ToDouble(~setvalue3 + 1) / -100;
        TbSetptCool.Text = String.Format("{0:F2}", setvalue4) + "°C";


        Read.Update(this.kanal, adresamoduluFC010, 12);
        long setvalue5 = (Int16)Read.LongValue;
        double setvalue6 = Convert.ToDouble(~setvalue5 + 1) / -100;
        TbSetTempCorr.Text = String.Format("{0:F2}", setvalue6) + "°C";

        // Registers 1000 and 1001 are read separately, and the label shows the sum of their two
        // values.
        Read.Update(this.kanal, adresamoduluFC010, 1000);
        long uptimeLow = Read.LongValue;
        Read.Update(this.kanal, adresamoduluFC010, 1001);
        long uptimeHigh = Read.LongValue;
        toolStripStatusUPTIME.Text = "Uptime: " + Convert.ToString(uptimeLow + uptimeHigh);
    }
    /// <summary>
    /// Reads two register blocks and shows each value as a signed number in hundredths with two
    /// decimals.
    /// </summary>
    private void temperature()
    {
        // The first block covers registers 11 to 19. Index 0 is register 11, and indexes 3 to 8
        // are registers 14 to 19. Indexes 1 and 2 are not shown.
        CreateAndRegisterVariables100(11, 9);
        mDriver.UpdateItem(mStatusItem);
        RuntimeValueAttributes AValueTransformation;
        // A cast to Int16 keeps negative settings, so raw 0xFFCE becomes -50 and is shown as
        // -0.50.
        Int16 vystup = (Int16)m100Variables[0].GetInt64(ValueSelection.RvselCurrent, out AValueTransformation, ValueTransformation.Raw);

        double vystup5 = Convert.ToDouble(vystup) / 100;
        TbSetTempCorrection.Text = String.Format("{0:F2}", vystup5);

        Int16 vystup1 = (Int16)m100Variables[3].GetInt64(ValueSelection.RvselCurrent, out AValueTransformation, ValueTransformation.Raw);

        double vystup11 = Convert.ToDouble(vystup1) / 100;
        TbSetDayHeatingTemp.Text = String.Format("{0:F2}", vystup11);

        Int16 vystup2 = (Int16)m100Variables[4].GetInt64(ValueSelection.RvselCurrent, out AValueTransformation, ValueTransformation.Raw);

        double vystup12 =Convert.ToDouble(vystup2) / 100;
        TbSetNightHeatingTemp.Text = String.Format("{0:F2}", vystup12);

        Int16 vystup3 = (Int16)m100Variables[5].GetInt64(ValueSelection.RvselCurrent, out AValueTransformation, ValueTransformation.Raw);

        double vystup13 = Convert.ToDouble(vystup3) / 100;
        TbSetDepressionHeatingTemp.Text = String.Format("{0:F2}", vystup13);


        Int16 vystup4 = (Int16)m100Variables[6].GetInt64(ValueSelection.RvselCurrent, out AValueTransformation, ValueTransformation.Raw);

        double vystup14 = Convert.ToDouble(vystup4) / 100;
        SetDayCoolingTemp.Text = String.Format("{0:F2}", vystup14);

        Int16 vystup6 = (Int16)m100Variables[7].GetInt64(ValueSelection.RvselCurrent, out AValueTransformation, ValueTransformation.Raw);

        double vystup16 = Convert.ToDouble(vystup6) / 100;
        TbSetNightCoolingTemp.Text = String.Format("{0:F2}", vystup16);


        Int16 vystup7 = (Int16)m100Variables[8].GetInt64(ValueSelection.RvselCurrent, out AValueTransformation, ValueTransformation.Raw);

        double vystup17 = Convert.ToDouble(vystup7) / 100;
        TbSetDepressionCoolingTemp.Text = String.Format("{0:F2}", vystup17);


        //second part
        CreateAndRegisterVariables100(32, 7);
        // This second block covers registers 32 to 38, and only indexes 0 to 3 are shown.
        mDriver.UpdateItem(mStatusItem);
        Int16 vystup8 = (Int16)m100Variables[0].GetInt64(ValueSelection.RvselCurrent, out AValueTransformation, ValueTransformation.Raw);

        // This value is divided by -100, unlike the others, so a stored 150 shows as -1.50 and a
        // stored -150 as 1.50.
        double vystup18 = Convert.ToDouble(vystup8) / -100;
        TbMinRelativeTempCorrection.Text = String.Format("{0:F2}", vystup18);
        // The formatted text, not the number, is kept in the field, and the next value is kept the
        // same way in valuemaxreltempcorr.
        valueminreltempcorr = TbMinRelativeTempCorrection.Text;

        Int16 vystup9 = (Int16)m100Variables[1].GetInt64(ValueSelection.RvselCurrent, out AValueTransformation, ValueTransformation.Raw);

        double vystup19 = Convert.ToDouble(vystup9) / 100;
        TbMaxRelativeTempCorrection.Text = String.Format("{0:F2}", vystup19);
        valuemaxreltempcorr = TbMaxRelativeTempCorrection.Text;

        Int16 vystup10 = (Int16)m100Variables[2].GetInt64(ValueSelection.RvselCurrent, out AValueTransformation, ValueTransformation.Raw);

        double vystup20 = Convert.ToDouble(vystup10) / 100;
        TbMinUserSettingsTemp.Text = String.Format("{0:F2}", vystup20);

        Int16 vystup15 = (Int16)m100Variables[3].GetInt64(ValueSelection.RvselCurrent, out AValueTransformation, ValueTransformation.Raw);

        double vystup24 = Convert.ToDouble(vystup15) / 100;
        TbMaxUserSettingsTemp.Text = String.Format("{0:F2}", vystup24);
    }
}
}
