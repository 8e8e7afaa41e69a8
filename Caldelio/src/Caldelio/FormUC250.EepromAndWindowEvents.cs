/*
 * Reads the controller's configuration registers over Modbus into the settings controls, runs the
 * EEPROM write handshake, and handles the window's lifecycle. On load the form fills its controls,
 * registers its signal list with the main window's resume view and then starts the reading timer.
 * Closing removes the block and description entries keyed by the same channel and address. F5
 * reloads settings and both tab pages; F8 runs the EEPROM write, which pauses the timer while it
 * polls for completion.
 */
namespace Caldelio
{
    using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
    using ESG.RcWare.SCADA.Runtime.Shared.Data;
    using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
    using System;
    using System.Data;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;

    public partial class FormUC250 : Form
    {
        private void readnastaveni()
        {
            // Each register block is registered and then refreshed through UpdateItem before it is
            // decoded. The indices used below appear to count from the first register of the block
            // just registered.
            this.CreateAndRegisterVariables100(0x19, 4);
            this.mDriver.UpdateItem(this.mStatusItem);
            RuntimeValueAttributes valueAttributes;
            long longValue = this.m100Variables[0].GetInt64(ValueSelection.CommunicationVariableValue, out valueAttributes);
            // Bits 0, 1 and 7 each select one radio button of a pair, so every pair ends with one
            // option set. For example, a raw 0x81 gives Residential, Relative and On/Off.
            if ((longValue & 1L) > 0L)
            {
                this.RbPmResidential.Checked = true;
            }
            else
            {
                this.Rb_ControllerSettings_PresenceMode_Hotel.Checked = true;
            }
            if ((longValue & 2L) > 0L)
            {
                this.Rb_ControllerSettings_TempCorr_Absolute.Checked = true;
            }
            else
            {
                this.RbTcRelative.Checked = true;
            }
            if ((longValue & 0x80L) > 0L)
            {
                this.RbRegTypeOnOff.Checked = true;
            }
            else
            {
                this.Rb_ControllerSettings_RegulationType_PI.Checked = true;
            }
            longValue = this.m100Variables[1].GetInt64(ValueSelection.CommunicationVariableValue, out valueAttributes);
            // The proportional band is stored in tenths: a raw 15 is shown as "1.5".
            double num2 = Convert.ToDouble(longValue) / 10.0;
            this.Tb_ControllerSettings_PBand.Text = $"{num2:F1}";
            longValue = this.m100Variables[2].GetInt64(ValueSelection.CommunicationVariableValue, out valueAttributes);
            this.Tb_ControllerSettings_Iconst.Text = $"{longValue:F0}";
            longValue = this.m100Variables[3].GetInt64(ValueSelection.CommunicationVariableValue, out valueAttributes);
            // Bits 4 and 5 are decoded independently, so heat-only and cool-only can both show as
            // enabled.
            if ((longValue & 0x10L) > 0L)
            {
                this.Rb_ControllerSettings_HeatOnly_Enable.Checked = true;
            }
            else
            {
                this.Rb_ControllerSettings_HeatOnly_Disable.Checked = true;
            }
            if ((longValue & 0x20L) > 0L)
            {
                this.Rb_ControllerSettings_CoolOnly_Enable.Checked = true;
            }
            else
            {
                this.Rb_ControllerSettings_CoolOnly_Disable.Checked = true;
            }
            this.CreateAndRegisterVariables100(0x24, 8);
            this.mDriver.UpdateItem(this.mStatusItem);
            longValue = this.m100Variables[0].GetInt64(ValueSelection.CommunicationVariableValue, out valueAttributes);
            // The cast to short sign-extends the 16-bit value so negative corrections survive: a
            // raw 65436 becomes -100, shown as "-1.00".
            long num3 = (short) longValue;
            double num4 = Convert.ToDouble(num3) / 100.0;
            this.Tb_ControllerSettings_TempSensorCorr.Text = $"{num4:F2}";
            longValue = this.m100Variables[2].GetInt64(ValueSelection.CommunicationVariableValue, out valueAttributes);
            // One register packs two fields. In a raw 0x0A32, the low byte 0x32 (50) is hundredths
            // and gives "0.50". The high byte 0x0A is shown unscaled as "10".
            double num6 = Convert.ToDouble(longValue & 0xffL) / 100.0;
            this.Tb_ControllerSettings_TemperatureStep.Text = $"{num6:F2}";
            double num8 = Convert.ToDouble((longValue & 0xff00L) >> 8);
            this.Tb_ControllerSettings_TimeSchedStep.Text = $"{num8:F0}";
            longValue = this.m100Variables[4].GetInt64(ValueSelection.CommunicationVariableValue, out valueAttributes);
            // The boxes are cleared first because the code below only ever ticks them. Without
            // this, a bit that is now off would leave an earlier tick in place.
            this.Chb_ControllerSettings_ShowMode_Temp.Checked = false;
            this.ChbSmOutTemp.Checked = false;
            this.ChbSmTime.Checked = false;
            if ((longValue & 1L) > 0L)
            {
                this.Chb_ControllerSettings_ShowMode_Temp.Checked = true;
            }
            if ((longValue & 2L) > 0L)
            {
                this.ChbSmOutTemp.Checked = true;
            }
            if ((longValue & 4L) > 0L)
            {
                this.ChbSmTime.Checked = true;
            }
            longValue = this.m100Variables[5].GetInt64(ValueSelection.CommunicationVariableValue, out valueAttributes);
            // The low byte of register 5 is in tenths: a raw 25 is shown as 2.5.
            double num10 = Convert.ToDouble(longValue & 0xffL) / 10.0;
            this.Tb_ControllerSettings_ShowTime.Text = $"{num10:F1}";
            double num12 = Convert.ToDouble((longValue & 0xff00L) >> 8);
            this.Tb_ControllerSettings_EditReturnTime.Text = $"{num12:F0}";
            longValue = this.m100Variables[6].GetInt64(ValueSelection.CommunicationVariableValue, out valueAttributes);
            // Only low-byte values 0, 1 and 2 are mapped. Any other value leaves the combo box
            // text as it was.
            if ((longValue & 0xffL) == 0L)
            {
                this.Cb_ControllerSettings_QuickEditMode.Text = "None";
            }
            if ((longValue & 0xffL) == 1L)
            {
                this.Cb_ControllerSettings_QuickEditMode.Text = "Presence";
            }
            if ((longValue & 0xffL) == 2L)
            {
                this.Cb_ControllerSettings_QuickEditMode.Text = "Fan mode";
            }
            longValue = this.m100Variables[7].GetInt64(ValueSelection.CommunicationVariableValue, out valueAttributes);
            double num14 = Convert.ToDouble(longValue & 0xffL) / 10.0;
            this.Tb_ControllerSettings_LongPushTime.Text = $"{num14:F1}";
            // Both bytes here are in tenths: a raw 0x1E0A shows a long push of "1.0" and a
            // super-long push of "3.0".
            double num16 = Convert.ToDouble((longValue & 0xff00L) >> 8) / 10.0;
            this.Tb_ControllerSettings_SuperLongPushTime.Text = $"{num16:F1}";
        }

        private void writealltoeeprom()
        {
            // Polling is stopped so the timer cannot re-register the variables while the write is
            // being confirmed. It is switched back on when the write succeeds or fails.
            this.ReadingTimer.Enabled = false;
            // This is the write request that SetMaskValue clears again once completion has been
            // seen.
            this.SetMaskValue(1L, 1, 2);
            // The status register is polled at most three times, 100 ms apart, so the controller
            // has about 300 ms to report the result.
            for (int i = 0; i < 3; i++)
            {
                this.CreateAndRegisterVariables100(2, 1);
                this.mDriver.UpdateItem(this.mStatusItem);
                longvalue = this.m100Variables[0].GetInt64(ValueSelection.CommunicationVariableValue, out this.attributes);
                // Bit 9 (0x200) of the status register is taken as confirmation that the EEPROM
                // write is done.
                if ((longvalue & 0x200L) > 0L)
                {
                    // SetMaskValue is called again with 1 and 0 to clear the request once
                    // completion has been seen.
                    this.SetMaskValue(1L, 0, 2);
                    DialogResult result = MessageBox.Show("Writing to EEPROM finished. To apply new address and baudrate, reboot the controller.", "Writing to EEPROM finished");
                    this.ReadingTimer.Enabled = true;
                    return;
                }
                // The sleep runs on the calling thread, so when the write is started from the F8
                // key the window does not respond while it waits.
                Thread.Sleep(100);
            }
            // This message appears only after all three polls pass without bit 9 being set.
            DialogResult result2 = MessageBox.Show("Cannot write to EEPROM!", "Writing to EEPROM finished");
            this.ReadingTimer.Enabled = true;
        }

        private void FormUC250_Load(object sender, EventArgs e)
        {
            // The address is captured first because createresumedata and FormClosed both key on
            // it.
            this.realadresamoduluUC250 = FormTransferChannel.adress;
            this.readusermode();
            this.readsettings();
            this.tabControl1_SelectedIndexChanged(sender, e);
            this.createresumedata();
            this.serialPort1 = Galsavel.FormMain.calibratorport;
            // The timer is enabled last, so polling starts only after the initial reads and after
            // the serial port is assigned.
            this.ReadingTimer.Enabled = true;
        }

        private void createresumedata()
        {
            // Row 0 holds channel, address, module label and the signal count; row 1 the names of
            // the ten values the reading timer publishes, in its order.
            string[,] resumelist = new string[3, 10];
            resumelist[0, 0] = Convert.ToString(this.channel);
            resumelist[0, 1] = this.realadresamoduluUC250.ToString();
            resumelist[0, 2] = this.LbModul.Text;
            resumelist[0, 3] = "10";
            resumelist[1, 0] = "DI1";
            resumelist[1, 1] = "DI2";
            resumelist[1, 2] = "OUTHEAT";
            resumelist[1, 3] = "OUTCOOL";
            resumelist[1, 4] = "HEATREQUEST";
            resumelist[1, 5] = "COOLREQUEST";
            resumelist[1, 6] = "PIDOUTHEAT";
            resumelist[1, 7] = "PIDOUTCOOL";
            resumelist[1, 8] = "ACTUALTEMP";
            resumelist[1, 9] = "ACTUALOUTTEMP";
            Galsavel.FormMain.FormResume.Add(resumelist);
        }

        private void FormUC250_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Both removals use the channel and address captured at load, so they match the
            // entries made for this window.
            this.frmTransfer.BlockRemove(this.realadresamoduluUC250);
            new Popis().Remove(this.channel, this.realadresamoduluUC250);
        }

        private void FormUC250_Activated(object sender, EventArgs e)
        {
            if (base.WindowState == FormWindowState.Minimized)
            {
                // When the window is activated while minimized, pending window messages are
                // processed before the handler returns.
                Application.DoEvents();
            }
        }

        private void FormUC250_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 rereads the settings and then refreshes the selected pages of both tab
                // controls, the same sequence Load uses for the first tab.
                this.readsettings();
                this.tabControl1_SelectedIndexChanged(sender, e);
                this.tabControl2_SelectedIndexChanged(sender, e);
            }
            if (e.KeyCode == Keys.F8)
            {
                this.writealltoeeprom();
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new graph window is created on each click, so repeated clicks open several
            // independent windows.
            new graph_demo.FormGraph().Show();
        }
    }
}
