/*
 * Handles the user side of a device form: menu commands, window sizing, relay buttons,
 * symbol-register displays and text boxes for temperature setpoints and decimal places. Edits flow
 * outward from a control event, through a range check, into SetValue with a target such as settemp
 * or decplaces1. The tab handler pulls values back through CreateAndRegisterVariables,
 * mDriver.UpdateItem and mStatus into the two display controls. Each setpoint box follows one
 * cycle: its Enter handler saves the text in the shared lastvalue field, and its KeyDown (Return
 * only) or Leave handler either sends the parsed value or shows a message and restores lastvalue.
 * Sends hold a lock on the form instance around SetValue and the lastvalue update.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Threading;


//  DLL modbus
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using System.Diagnostics;

namespace Caldelio
{
    public partial class FormUI : System.Windows.Forms.Form
    {

        /// <summary>
        /// Reloads both symbol displays whenever tabControl2 changes page. For each of six symbol
        /// sets it registers the set, updates mStatusItem through mDriver, and reads mStatus as a
        /// 64-bit value into ml, with the attributes returned in ma. Index 1 and index 0 run the
        /// same six steps, index 1 also repaints both displays, and any other index does nothing.
        /// </summary>
        private void tabControl2_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            RuntimeValueAttributes ma;
            long ml;

            if (tabControl2.SelectedIndex == 1)
            {
                // For the three remote-local sets, the value read becomes both Display_Display's
                // allow mask and Display_Remote's register, while Display_Remote's mask is set to
                // 65535, all sixteen low bits. For example, a read of 5 gives
                // Display_Display.SymbolRegisterAllow0 = 5 and Display_Remote.SymbolRegister0 = 5,
                // with every bit of that register allowed on the remote control.
                CreateAndRegisterVariables(remotelocalsymbols0); mDriver.UpdateItem(mStatusItem); ml = mStatus.GetInt64(ValueSelection.All, out ma, ValueTransformation.None); Display_Display.SymbolRegisterAllow0 = ml; Display_Remote.SymbolRegisterAllow0 = 65535; Display_Remote.SymbolRegister0 = ml;
                CreateAndRegisterVariables(remotelocalsymbols1); mDriver.UpdateItem(mStatusItem); ml = mStatus.GetInt64(ValueSelection.All, out ma, ValueTransformation.None); Display_Display.SymbolRegisterAllow1 = ml; Display_Remote.SymbolRegisterAllow1 = 65535; Display_Remote.SymbolRegister1 = ml;
                CreateAndRegisterVariables(remotelocalsymbols2); mDriver.UpdateItem(mStatusItem); ml = mStatus.GetInt64(ValueSelection.All, out ma, ValueTransformation.None); Display_Display.SymbolRegisterAllow2 = ml; Display_Remote.SymbolRegisterAllow2 = 65535; Display_Remote.SymbolRegister2 = ml;
                // The display sets fill only Display_Display's registers and leave untouched the
                // allow masks written by the remote-local steps above.
                CreateAndRegisterVariables(displaysymbols0); mDriver.UpdateItem(mStatusItem); ml = mStatus.GetInt64(ValueSelection.All, out ma, ValueTransformation.None); Display_Display.SymbolRegister0 = ml;
                CreateAndRegisterVariables(displaysymbols1); mDriver.UpdateItem(mStatusItem); ml = mStatus.GetInt64(ValueSelection.All, out ma, ValueTransformation.None); Display_Display.SymbolRegister1 = ml;
                CreateAndRegisterVariables(displaysymbols2); mDriver.UpdateItem(mStatusItem); ml = mStatus.GetInt64(ValueSelection.All, out ma, ValueTransformation.None); Display_Display.SymbolRegister2 = ml;
                // Only this branch repaints the controls; the index 0 branch sets the same
                // properties without calling Refresh.
                Display_Display.Refresh();
                Display_Remote.Refresh();
            }
            else if (tabControl2.SelectedIndex == 0)
            {
                // These are the same six register, update and read steps as in the index 1 branch,
                // in the same order, so the remote-local masks are again written before the
                // display registers.
                CreateAndRegisterVariables(remotelocalsymbols0); mDriver.UpdateItem(mStatusItem); ml = mStatus.GetInt64(ValueSelection.All, out ma, ValueTransformation.None); Display_Display.SymbolRegisterAllow0 = ml; Display_Remote.SymbolRegisterAllow0 = 65535; Display_Remote.SymbolRegister0 = ml;
                CreateAndRegisterVariables(remotelocalsymbols1); mDriver.UpdateItem(mStatusItem); ml = mStatus.GetInt64(ValueSelection.All, out ma, ValueTransformation.None); Display_Display.SymbolRegisterAllow1 = ml; Display_Remote.SymbolRegisterAllow1 = 65535; Display_Remote.SymbolRegister1 = ml;
                CreateAndRegisterVariables(remotelocalsymbols2); mDriver.UpdateItem(mStatusItem); ml = mStatus.GetInt64(ValueSelection.All, out ma, ValueTransformation.None); Display_Display.SymbolRegisterAllow2 = ml; Display_Remote.SymbolRegisterAllow2 = 65535; Display_Remote.SymbolRegister2 = ml;

                CreateAndRegisterVariables(displaysymbols0); mDriver.UpdateItem(mStatusItem); ml = mStatus.GetInt64(ValueSelection.All, out ma, ValueTransformation.None); Display_Display.SymbolRegister0 = ml;
                CreateAndRegisterVariables(displaysymbols1); mDriver.UpdateItem(mStatusItem); ml = mStatus.GetInt64(ValueSelection.All, out ma, ValueTransformation.None); Display_Display.SymbolRegister1 = ml;
                CreateAndRegisterVariables(displaysymbols2); mDriver.UpdateItem(mStatusItem); ml = mStatus.GetInt64(ValueSelection.All, out ma, ValueTransformation.None); Display_Display.SymbolRegister2 = ml;
            }
        }

        /// <summary>
        /// Writes the three Display_Display registers to the matching displaysymbols sets, register
        /// n to set n, each through its own SetValue call.
        /// </summary>
        private void display_V22_SymbolRegisterChange(object sender, EventArgs e)
        {
            SetValue(Display_Display.SymbolRegister0, displaysymbols0);
            SetValue(Display_Display.SymbolRegister1, displaysymbols1);
            SetValue(Display_Display.SymbolRegister2, displaysymbols2);
        }

        /// <summary>
        /// Writes Display_Remote's registers to the remote-local sets. The third register is masked
        /// with 0xff, so only its low eight bits are sent: 0x1234 becomes 0x34. The first two
        /// registers go out whole.
        /// </summary>
        private void display_V21_SymbolRegisterChange(object sender, EventArgs e)
        {
            SetValue(Display_Remote.SymbolRegister0, remotelocalsymbols0);
            SetValue(Display_Remote.SymbolRegister1, remotelocalsymbols1);
            SetValue(Display_Remote.SymbolRegister2 & 0xff, remotelocalsymbols2);
        }

        /// <summary>
        /// The display_Remote0 to display_Remote4 handlers follow one pattern: a control's three
        /// registers go unmasked to the matching remoteNsymbols0 to remoteNsymbols2 sets.
        /// </summary>
        private void display_Remote0_SymbolRegisterChange(object sender, EventArgs e)
        {
            SetValue(display_Remote0.SymbolRegister0, remote0symbols0);
            SetValue(display_Remote0.SymbolRegister1, remote0symbols1);
            SetValue(display_Remote0.SymbolRegister2, remote0symbols2);
        }

        private void display_Remote1_SymbolRegisterChange(object sender, EventArgs e)
        {
            SetValue(display_Remote1.SymbolRegister0, remote1symbols0);
            SetValue(display_Remote1.SymbolRegister1, remote1symbols1);
            SetValue(display_Remote1.SymbolRegister2, remote1symbols2);
        }

        private void display_Remote2_SymbolRegisterChange(object sender, EventArgs e)
        {
            SetValue(display_Remote2.SymbolRegister0, remote2symbols0);
            SetValue(display_Remote2.SymbolRegister1, remote2symbols1);
            SetValue(display_Remote2.SymbolRegister2, remote2symbols2);
        }

        private void display_Remote3_SymbolRegisterChange(object sender, EventArgs e)
        {
            SetValue(display_Remote3.SymbolRegister0, remote3symbols0);
            SetValue(display_Remote3.SymbolRegister1, remote3symbols1);
            SetValue(display_Remote3.SymbolRegister2, remote3symbols2);
        }

        private void display_Remote4_SymbolRegisterChange(object sender, EventArgs e)
        {
            SetValue(display_Remote4.SymbolRegister0, remote4symbols0);
            SetValue(display_Remote4.SymbolRegister1, remote4symbols1);
            SetValue(display_Remote4.SymbolRegister2, remote4symbols2);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close runs the form's normal closing sequence, so FormClosing and FormClosed
            // handlers registered on it still get their turn.
            this.Close();
        }

        private void createRegisterFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a register list for the module named in LbModul, passing frmTransfer,
            // realadresamoduluUI and channel with the last flag false. Show is non-modal, so this
            // form stays usable and each click opens another window.
            FormRegisterList FReglist = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUI, channel , false);
            FReglist.Show(); 
        }

        private void graphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new graph window is created on each click and shown non-modally, so repeated
            // clicks leave several open.
            graph_demo.FormGraph FReglist = new graph_demo.FormGraph();
            FReglist.Show();
        }

        private void writeAllToEepromToolStripMenuItem_Click(object sender, EventArgs e)
        {
            writealltoeeprom();

        }

        private void initializationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MaximumSize is raised before Size because a form's size is held within its
            // MaximumSize. With the order swapped, growing from 465 to 578 pixels high would be
            // cut back to the old limit.
            this.MaximumSize = new System.Drawing.Size(780, 578);
            this.Size = new System.Drawing.Size(780, 578);
        }

        private void closeInitializationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Here the limit shrinks first, which already pulls the form down to 465 high; the
            // Size line then sets the exact width and height.
            this.MaximumSize = new System.Drawing.Size(780, 465);
            this.Size = new System.Drawing.Size(780, 465);

        }

        private void openSettingFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Differs from the create-register-file item only in passing true as the last
            // constructor argument.
            FormRegisterList FmuiFormW = new FormRegisterList(frmTransfer, LbModul.Text, realadresamoduluUI, channel, true);
            FmuiFormW.Show();

        }

        private void webSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://" + Galsavel.FormMain.COMCHANNEL[channel, 1]);
        }

        private void timeScheduleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TimeSchedule();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Settings are read before the tab handler is called directly with this click's sender
            // and arguments. The current tab is therefore redrawn from the freshly read values
            // without waiting for a tab change.
            readsettings();
            tabControl1_SelectedIndexChanged(sender, e);
        }

        //  Maximalizovat UI


        private void PbMaxSize_Click(object sender, EventArgs e)
        {
            // Each size step sets MinimumSize and MaximumSize to the same value before Size, which
            // fixes the form at that size so it cannot be dragged larger or smaller. bordersize is
            // added to both dimensions: with a bordersize of 10, the full layout is 780 by 475.
            this.MinimumSize = new System.Drawing.Size(770 + bordersize, 465 + bordersize);
            this.MaximumSize = new System.Drawing.Size(770 + bordersize, 465 + bordersize);
            this.Size = new System.Drawing.Size(770 + bordersize, 465 + bordersize);
            // Only one of the two size buttons is visible at a time, so each acts as the toggle
            // back to the other layout.
            PbMaxSize.Visible = false;
            PbMinSize.Visible = true;
            GbInitialization.Visible = false;

            // When Galsavel.FormMain.heslo is 1, the first size is replaced by a 590-high layout
            // and the initialization group is shown. Any other value keeps the 465-high layout
            // with the group hidden.
            if (Galsavel.FormMain.heslo == 1)
            {
                this.MinimumSize = new System.Drawing.Size(770 + bordersize, 590 + bordersize);
                this.MaximumSize = new System.Drawing.Size(770 + bordersize, 590 + bordersize);
                this.Size = new System.Drawing.Size(770 + bordersize, 590 + bordersize);
                GbInitialization.Visible = true;
            }

        }

        //  Minimalizovat UI

        private void PbMinSize_Click(object sender, EventArgs e)
        {
            // The narrow layout is 320 wide and 465 high plus bordersize, and it hides the
            // initialization group regardless of heslo.
            this.MinimumSize = new System.Drawing.Size(320 + bordersize, 465 + bordersize);
            this.MaximumSize = new System.Drawing.Size(320 + bordersize, 465 + bordersize);
            this.Size = new System.Drawing.Size(320 + bordersize, 465 + bordersize);
            GbInitialization.Visible = false;           
            PbMinSize.Visible = false;
            PbMaxSize.Visible = true;

        }

        //  Synhronize button
        private void BtSynchronize_Click(object sender, EventArgs e)
        {
            // Only FormatException and OverflowException from TimeSynchronize are turned into a
            // message box; any other exception leaves this handler uncaught.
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

        //  Ovládaní relatek
        private void BTRelay1_Click(object sender, EventArgs e)
        {
            // The relay's bit is passed to SetRelayValue: 1, 2 and 4 for relays 1 to 3.
            SetRelayValue(1);

        }

        private void BtRelay2_Click(object sender, EventArgs e)
        {
            SetRelayValue(2);
          
        }

        private void BtRelay3_Click(object sender, EventArgs e)
        {
            SetRelayValue(4);
        }

        //  pokud vstoupím do položky

        private void Tb_Temperature_SetTemp_Enter(object sender, EventArgs e)
        {
            // lastvalue is a single field shared by all the setpoint boxes, so it holds the text
            // of whichever box was last entered or last accepted. A rejected edit puts this text
            // back.
            lastvalue = Tb_Temperature_SetTemp.Text;
        }

        //  pokud aplikuju klikem enter
        private void Tb_Temperature_SetTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Return key triggers a check and send; other keystrokes pass through
                // without parsing, so partial typing raises no message.
                if (e.KeyCode == Keys.Return)
                {
                    // The check accepts values from -199.99 and up to 199.99: 150 gives true ^
                    // false, so it is accepted, while -250 gives true ^ true and 250 gives false ^
                    // false, so both are rejected.
                    if (((Convert.ToDouble(Tb_Temperature_SetTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetTemp.Text) < -199.99)))
                    {
                        // The form instance serves as the lock around the send and the lastvalue
                        // update, so other code that locks the same form cannot run between them.
                        Monitor.Enter(this);
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTemp.Text) * 100), settemp);
                        lastvalue = Tb_Temperature_SetTemp.Text;
                        Monitor.Exit(this);
                    }

                    else
                    {
                        var question = "Only number (-199,99 -> +199,99)";
                        var name = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(question, name, buttons);

                        Tb_Temperature_SetTemp.Text = lastvalue;
                    }
                   
                }
            }
            catch (Exception)
            {
                // A parse failure anywhere in the try block lands here, and the box is reset to
                // the text held in lastvalue.
                var question = "Only number (-199,99 -> +199,99)";
                var name = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(question, name, buttons);

                Tb_Temperature_SetTemp.Text = lastvalue;
            }
        }

        //  pro případ, že vypolím a opustím položku
        private void Tb_Temperature_SetTemp_Leave(object sender, EventArgs e)
        {
            // Leaving the box runs the same check and send as pressing Return, without a key test.
            // A value accepted with Return is therefore sent a second time when focus then moves
            // away.
            try
            {
                if (((Convert.ToDouble(Tb_Temperature_SetTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetTemp.Text) < -199.99)))
                {
                    Monitor.Enter(this);
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTemp.Text) * 100), settemp);
                    lastvalue = Tb_Temperature_SetTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {

                    var question = "Only number (-199,99 -> +199,99)";
                    var name = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(question, name, buttons);

                    Tb_Temperature_SetTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                var question = "Only number (-199,99 -> +199,99)";
                var name = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(question, name, buttons);

                Tb_Temperature_SetTemp.Text = lastvalue;
            }
        }


        // 2
        private void Tb_Temperature_SetDayTemp_Enter(object sender, EventArgs e)
        {
            // The day temperature box follows the same save, check and restore cycle as the
            // setpoint box above, writing to setdaytemp instead of settemp.
            lastvalue = Tb_Temperature_SetDayTemp.Text;
        }

        //  pokud aplikuju klikem enter
        private void Tb_Temperature_SetDayTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (((Convert.ToDouble(Tb_Temperature_SetDayTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDayTemp.Text) < -199.99)))
                    {
                        Monitor.Enter(this);
                        // The value is scaled by 100 like the main setpoint, so 18 is sent to
                        // setdaytemp as 1800.
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayTemp.Text) * 100), setdaytemp);
                        lastvalue = Tb_Temperature_SetDayTemp.Text;
                        Monitor.Exit(this);
                    }
                    
                       else
                    {
                        var question = "Only number (-199,99 -> +199,99)";
                        var name = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(question, name, buttons);

                        // Restoring from lastvalue undoes the edit, putting back the text saved
                        // when the box was entered or last accepted.
                        Tb_Temperature_SetDayTemp.Text = lastvalue;
                    }
                    
                    
                }
            }
            catch (Exception)
            {
                var question = "Only number (-199,99 -> +199,99)";
                var name = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(question, name, buttons);

                Tb_Temperature_SetDayTemp.Text = lastvalue;
            }
        }

        //  pro případ, že vypolím a opustím položku
        private void Tb_Temperature_SetDayTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // An unchanged value is still sent again on leaving, because the text is never
                // compared with lastvalue.
                if (((Convert.ToDouble(Tb_Temperature_SetDayTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDayTemp.Text) < -199.99)))
                {
                    Monitor.Enter(this);
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetDayTemp.Text) * 100), setdaytemp);
                    lastvalue = Tb_Temperature_SetDayTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    var question = "Only number (-199,99 -> +199,99)";
                    var name = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(question, name, buttons);

                    Tb_Temperature_SetDayTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                var question = "Only number (-199,99 -> +199,99)";
                var name = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(question, name, buttons);

                Tb_Temperature_SetDayTemp.Text = lastvalue;
            }
        }


        //3
        private void Tb_Temperature_SetNightTemp_Enter(object sender, EventArgs e)
        {
            // The night temperature box writes to setnighttemp. Its accepted range and its scale
            // of 100 match the other temperature boxes, so -5.75 is sent as -575.
            lastvalue = Tb_Temperature_SetNightTemp.Text;
        }

        //  pokud aplikuju klikem enter
        private void Tb_Temperature_SetNightTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (((Convert.ToDouble(Tb_Temperature_SetNightTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetNightTemp.Text) < -199.99)))
                    {
                        Monitor.Enter(this);
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightTemp.Text) * 100), setnighttemp);
                        lastvalue = Tb_Temperature_SetNightTemp.Text;
                        Monitor.Exit(this);
                    }

                    else
                    {
                        var question = "Only number (-199,99 -> +199,99)";
                        var name = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(question, name, buttons);

                        Tb_Temperature_SetNightTemp.Text = lastvalue;
                    }


                }
            }
            catch (Exception)
            {
                var question = "Only number (-199,99 -> +199,99)";
                var name = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(question, name, buttons);

                Tb_Temperature_SetNightTemp.Text = lastvalue;
            }
        }

        //  pro případ, že vypolím a opustím položku
        private void Tb_Temperature_SetNightTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // On leaving, the text is checked and sent exactly as on Return, and a rejection
                // restores lastvalue in the same way.
                if (((Convert.ToDouble(Tb_Temperature_SetNightTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetNightTemp.Text) < -199.99)))
                {
                    Monitor.Enter(this);
                    SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetNightTemp.Text) * 100), setnighttemp);
                    lastvalue = Tb_Temperature_SetNightTemp.Text;
                    Monitor.Exit(this);
                }
                else
                {
                    var question = "Only number (-199,99 -> +199,99)";
                    var name = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(question, name, buttons);

                    Tb_Temperature_SetNightTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                var question = "Only number (-199,99 -> +199,99)";
                var name = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(question, name, buttons);

                Tb_Temperature_SetNightTemp.Text = lastvalue;
            }
        }


        // 4
        private void Tb_Temperature_DecShowPlace_Enter(object sender, EventArgs e)
        {
            // The two decimal-place boxes share one target, decplaces1, so an accepted edit in
            // either box rewrites both bytes from the current text of both boxes.
            lastvalue = Tb_Temperature_DecShowPlace.Text;
        }

        //  pokud aplikuju klikem enter
        private void Tb_Temperature_DecShowPlace_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Unlike the temperature boxes, this is a plain pair of bounds, 0 to 2
                    // inclusive. A value such as 1.5 passes and becomes 2 after conversion, while
                    // 0.5 becomes 0, because Convert rounds halves to the even neighbour.
                    if ((Convert.ToDouble(Tb_Temperature_DecShowPlace.Text) >= 0) && (Convert.ToDouble(Tb_Temperature_DecShowPlace.Text) <= 2))
                    {
                        Monitor.Enter(this);
                        // The try and finally release the form lock even when a parse or
                        // conversion throws, before the outer catch shows the message.
                        try
                        {
                        // The show place is checked against 0 to 2. Values with decimals are
                        // rounded to a whole number and then cast to Int16.
                        Int16 TempShowPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecShowPlace.Text));
                        // The set-place box is read here without its own range check, so its
                        // current text must still parse. If it does not, the outer catch restores
                        // this show-place box.
                        Int16 TempSetPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecSetPlace.Text));
                        // The set-place count goes in the high byte and the show-place count in
                        // the low byte: set place 2 and show place 1 give (2 << 8) + 1 = 513, that
                        // is 0x0201.
                        SetValue((Convert.ToInt16(TempSetPlace << 8)) + Convert.ToInt16(TempShowPlace), decplaces1);
                        lastvalue = Tb_Temperature_DecShowPlace.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }

                    else
                    {
                        var question = "Only number (0 -> 2)";
                        var name = "Only number (0 -> 2)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(question, name, buttons);

                        Tb_Temperature_DecShowPlace.Text = lastvalue;
                    }


                }
            }
            catch (Exception)
            {
                var question = "Only number (0 -> 2)";
                var name = "Only number (0 -> 2)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(question, name, buttons);

                Tb_Temperature_DecShowPlace.Text = lastvalue;
            }
        }

        //  pro případ, že vypolím a opustím položku
        private void Tb_Temperature_DecShowPlace_Leave(object sender, EventArgs e)
        {
            try
            {
                // Performs the same packing and send as the Return path, and the finally block
                // again frees the lock before any exception reaches the catch below.
                if ((Convert.ToDouble(Tb_Temperature_DecShowPlace.Text) >= 0) && (Convert.ToDouble(Tb_Temperature_DecShowPlace.Text) <= 2))
                {
                    Monitor.Enter(this);
                    try
                    {
                    Int16 TempShowPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecShowPlace.Text));
                    Int16 TempSetPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecSetPlace.Text));
                    SetValue((Convert.ToInt16(TempSetPlace << 8)) + Convert.ToInt16(TempShowPlace), decplaces1);
                    lastvalue = Tb_Temperature_DecShowPlace.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    var question = "Only number (0 -> 2)";
                    var name = "Only number (0 -> 2)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(question, name, buttons);

                    Tb_Temperature_DecShowPlace.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                var question = "Only number (-199,99 -> +199,99)";
                var name = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(question, name, buttons);

                Tb_Temperature_DecShowPlace.Text = lastvalue;
            }
        }

        //5
        private void Tb_Temperature_DecSetPlace_Enter(object sender, EventArgs e)
        {
            // Entering the set-place box overwrites lastvalue, so a rejection now restores this
            // box's own text rather than the show-place text saved earlier.
            lastvalue = Tb_Temperature_DecSetPlace.Text;
        }

        //  pokud aplikuju klikem enter
        private void Tb_Temperature_DecSetPlace_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Only values from 0 to 2 are accepted here. The byte packing below is the same
                    // one used for the show-place box.
                    if ((Convert.ToDouble(Tb_Temperature_DecSetPlace.Text) >= 0) && (Convert.ToDouble(Tb_Temperature_DecSetPlace.Text) <= 2))
                    {
                        Monitor.Enter(this);
                        try
                        {
                        // The show-place text is parsed first. If it no longer parses, the
                        // exception reaches the catch, and this set-place box, not the show-place
                        // box, is reset.
                        Int16 TempShowPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecShowPlace.Text));
                        Int16 TempSetPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecSetPlace.Text));
                        SetValue((Convert.ToInt16(TempSetPlace << 8)) + Convert.ToInt16(TempShowPlace), decplaces1);
                        lastvalue = Tb_Temperature_DecSetPlace.Text;
                        }
                        finally
                        {
                            Monitor.Exit(this);
                        }
                    }

                    else
                    {
                        var question = "Only number (0 -> 2)";
                        var name = "Only number (0 -> 2)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(question, name, buttons);

                        Tb_Temperature_DecSetPlace.Text = lastvalue;
                    }


                }
            }
            catch (Exception)
            {
                var question = "Only number (0 -> 2)";
                var name = "Only number (0 -> 29)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(question, name, buttons);

                Tb_Temperature_DecSetPlace.Text = lastvalue;
            }
        }

        //  pro případ, že vypolím a opustím položku
        private void Tb_Temperature_DecSetPlace_Leave(object sender, EventArgs e)
        {
            try
            {
                // On leaving, both boxes are packed again and decplaces1 is rewritten, even if
                // neither value changed.
                if ((Convert.ToDouble(Tb_Temperature_DecSetPlace.Text) >= 0) && (Convert.ToDouble(Tb_Temperature_DecSetPlace.Text) <= 2))
                {
                    Monitor.Enter(this);
                    try
                    {
                    Int16 TempShowPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecShowPlace.Text));
                    Int16 TempSetPlace = (Int16)Convert.ToInt64(Convert.ToDouble(Tb_Temperature_DecSetPlace.Text));
                    SetValue((Convert.ToInt16(TempSetPlace << 8)) + Convert.ToInt16(TempShowPlace), decplaces1);
                    lastvalue = Tb_Temperature_DecSetPlace.Text;
                    }
                    finally
                    {
                        Monitor.Exit(this);
                    }
                }
                else
                {
                    var question = "Only number (0 -> 2)";
                    var name = "Only number (0 -> 2)";
                    MessageBoxButtons buttons = MessageBoxButtons.OK;
                    DialogResult result = MessageBox.Show(question, name, buttons);

                    Tb_Temperature_DecSetPlace.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                var question = "Only number (0 -> 2)";
                var name = "Only number (0 -> 29)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(question, name, buttons);

                Tb_Temperature_DecSetPlace.Text = lastvalue;
            }
        }



        //7
        private void Tb_Temperature_SetTemp_Min_Enter(object sender, EventArgs e)
        {
            // The minimum temperature box sends to mintemp, using the same -199.99 to 199.99 check
            // as the other temperature boxes.
            lastvalue = Tb_Temperature_SetTemp_Min.Text;
        }

        //  pokud aplikuju klikem enter
        private void Tb_Temperature_SetTemp_Min_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The boundaries behave as for the main setpoint: 199.99 and -199.99 both
                    // pass, while 200 and -200 fail.
                    if (((Convert.ToDouble(Tb_Temperature_SetTemp_Min.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetTemp_Min.Text) < -199.99)))
                    {
                        Monitor.Enter(this);
                        // Minimum temperature is scaled by 100 like the other setpoints, so 5.5 is
                        // sent as 550. The accepted text becomes the value restored after the next
                        // rejected input.
                        SetValue(Convert.ToInt64(Convert.ToDouble(Tb_Temperature_SetTemp_Min.Text) * 100), mintemp);
                        lastvalue = Tb_Temperature_SetTemp_Min.Text;
                        Monitor.Exit(this);
                    }

                    else
                    {
                        var question = "Only number (-199,99 -> +199,99)";
                        var name = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        DialogResult result = MessageBox.Show(question, name, buttons);

                        // The restored text comes from lastvalue, which was set when this box was
                        // entered or when its last value was accepted.
                        Tb_Temperature_SetTemp_Min.Text = lastvalue;
                    }


                }
            }
            catch (Exception)
            {
                var question = "Only number (-199,99 -> +199,99)";
                var name = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                DialogResult result = MessageBox.Show(question, name, buttons);

                Tb_Temperature_SetTemp_Min.Text = lastvalue;
            }
        }
    }
}

/// END
