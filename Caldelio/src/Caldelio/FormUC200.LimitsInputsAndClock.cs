/*
 * Event handlers for the UC200 form. They turn edits of boiler limits, digital-input options,
 * edit-mode flags, serial-port options and the clock into masked writes through SetMaskValue. The
 * file also sorts the SCHEDULE table in place and checks EEPROM initialization. The numeric text
 * boxes share one flow: Enter saves the current text in a field, then Leave (and, for most boxes,
 * KeyDown with the Enter key) parses and range-checks the text and writes it scaled by 100. On bad
 * input they show a message and put the saved text back. Combo boxes and check boxes write only
 * while allowwrite is true, and TimeSynchronize and BtInitialization_Click stop ReadingTimer while
 * they write and wait, then turn it back on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUC200 : Form
    {

        #region Boiler settings

        /// <summary>
        /// The cooling depression value reaches register 19 when focus leaves the box. lastvalue is
        /// shared with the min and max user-setting boxes, and each box's Enter handler reloads it,
        /// so a rejection restores the text this box held when it got focus or after its last
        /// accepted write.
        /// </summary>
        private void TbSetDepressionCoolingTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                // The XOR accepts exactly -199.99 <= value <= 199.99. Both sides are true below -199.99,
                // and both are false above 199.99. For example, -5 gives true ^ false, so it
                // passes.
                if ((Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) < -199.99))
                {

                    // The lock is on the form instance, so this write and the update of lastvalue
                    // are serialised against any other code that locks the same form.
                    Monitor.Enter(this);
                    // Hundredths as a whole number: 12.34 becomes 1234 and -5 becomes -500.
                    // Convert.ToInt64 rounds to the nearest integer instead of truncating, so a
                    // product such as 1233.9999 still gives 1234.
                    Int64 setcoolingdepress = Convert.ToInt64((Convert.ToDouble(Tb_Temperature_SetDepressionCoolingTemp.Text) * 100));


                    // Mask 0xFFFF selects all sixteen low bits, so the whole scaled value goes to
                    // register 19 rather than a few flag bits.
                    SetMaskValue(0xFFFF, setcoolingdepress, 19);

                    // Accepted text becomes the restore point for the next rejection.
                    lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;


                    Monitor.Exit(this);

                }
                else
                {
                    // The message box uses the same string for its text and its caption.
                    string MessageBoxValue1 = "Only number (-199,99 -> +199,99)";
                    string MessageBoxValue2 = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons OkButton =
                    System.Windows.Forms.MessageBoxButtons.OK;
                    DialogResult Result;
                    Result =
                    System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                    // The rejected text is replaced by the saved one and nothing is written.
                    Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string MessageBoxValue1 = "Only number (-199,99 -> +199,99)";
                string MessageBoxValue2 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons OkButton =
                System.Windows.Forms.MessageBoxButtons.OK;
                DialogResult Result;
                Result =
                System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                Tb_Temperature_SetDepressionCoolingTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Stores the text when the box gets focus, so Leave can put it back after a rejected edit.
        /// </summary>
        private void TbSetDepressionCoolingTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_SetDepressionCoolingTemp.Text;
        }

        /// <summary>
        /// Keys other than Enter do nothing. Enter validates and writes register 32 at once, and
        /// Leave runs the same check when focus moves, so one edit can write the register twice
        /// with the same value.
        /// </summary>
        private void TbMinRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Accepts -199.99 <= value <= 0. A positive number makes both sides false and is
                    // rejected.
                    if ((Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0) ^ (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99))
                    {

                        Monitor.Enter(this);
                        // Multiplied by -100, so the stored number is positive: -12.5 becomes 1250
                        // and 0 stays 0. The accepted range -199.99..0 maps to 19999..0.
                        Int64 minreltemp = Convert.ToInt64((Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * -100));


                        // Register 32 receives the magnitude of the negative correction.
                        SetMaskValue(0xFFFF, minreltemp, 32);

                        // This box has its own restore field, valueminreltempcorr, instead of
                        // lastvalue.
                        valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;


                        Monitor.Exit(this);

                    }
                    else
                    {
                        string MessageBoxValue1 = "Only number (-199,99 -> 0)";
                        string MessageBoxValue2 = "Only number (-199,99 -> 0)";
                        MessageBoxButtons OkButton =
                        System.Windows.Forms.MessageBoxButtons.OK;
                        DialogResult Result;
                        Result =
                        System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                        Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                    }
                }
            }
            catch (Exception)
            {
                string MessageBoxValue1 = "Only number (-199,99 -> 0)";
                string MessageBoxValue2 = "Only number (-199,99 -> 0)";
                MessageBoxButtons OkButton =
                System.Windows.Forms.MessageBoxButtons.OK;
                DialogResult Result;
                Result =
                System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
            }
        }

        /// <summary>
        /// Same check, scaling and write as the KeyDown handler above, run when focus leaves. An
        /// edit confirmed only by tabbing away still reaches register 32.
        /// </summary>
        private void TbMinRelativeTempCorrection_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) <= 0) ^ (Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) < -199.99))
                {

                    Monitor.Enter(this);
                    Int64 minreltemp = Convert.ToInt64((Convert.ToDouble(Tb_Temperature_MinRelativeTempCorrection.Text) * -100));


                    SetMaskValue(0xFFFF, minreltemp, 32);

                    valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;


                    Monitor.Exit(this);

                }
                else
                {
                    string MessageBoxValue1 = "Only number (-199,99 -> 0)";
                    string MessageBoxValue2 = "Only number (-199,99 -> 0)";
                    MessageBoxButtons OkButton =
                    System.Windows.Forms.MessageBoxButtons.OK;
                    DialogResult Result;
                    Result =
                    System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                    Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
                }
            }
            catch (Exception)
            {
                string MessageBoxValue1 = "Only number (-199,99 -> 0)";
                string MessageBoxValue2 = "Only number (-199,99 -> 0)";
                MessageBoxButtons OkButton =
                System.Windows.Forms.MessageBoxButtons.OK;
                DialogResult Result;
                Result =
                System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                Tb_Temperature_MinRelativeTempCorrection.Text = valueminreltempcorr;
            }
        }

        /// <summary>
        /// Saves the text on focus so either handler can restore it after a rejection.
        /// </summary>
        private void TbMinRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            valueminreltempcorr = Tb_Temperature_MinRelativeTempCorrection.Text;
        }

        /// <summary>
        /// Only the Enter key confirms. The value goes to register 33 in hundredths without a sign
        /// change, so 3.5 becomes 350.
        /// </summary>
        private void TbMaxRelativeTempCorrection_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Accepts 0 <= value <= 199.99, the range the message shows.
                    if ((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) & (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) >= 0))
                    {

                        Monitor.Enter(this);
                        Int64 maxreltemp = Convert.ToInt64((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100));


                        SetMaskValue(0xFFFF, maxreltemp, 33);

                        valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;


                        Monitor.Exit(this);

                    }
                    else
                    {
                        string MessageBoxValue1 = "Only number (0 -> 199,99)";
                        string MessageBoxValue2 = "Only number (0 -> 199,99)";
                        MessageBoxButtons OkButton =
                        System.Windows.Forms.MessageBoxButtons.OK;
                        DialogResult Result;
                        Result =
                        System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                        Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                    }
                }
            }
            catch (Exception)
            {
                string MessageBoxValue1 = "Only number (0 -> 199,99)";
                string MessageBoxValue2 = "Only number (0 -> 199,99)";
                MessageBoxButtons OkButton =
                System.Windows.Forms.MessageBoxButtons.OK;
                DialogResult Result;
                Result =
                System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
            }
        }

        /// <summary>
        /// Leave counterpart of the KeyDown handler above, with the same 0..199.99 range and
        /// register 33.
        /// </summary>
        private void TbMaxRelativeTempCorrection_Leave(object sender, EventArgs e)
        {
            try
            {
                // Uses & so both comparisons always run; for ordinary numbers the result is the
                // same as with &&.
                if ((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) <= 199.99) & (Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) >= 0))
                {

                    Monitor.Enter(this);
                    Int64 maxreltemp = Convert.ToInt64((Convert.ToDouble(Tb_Temperature_MaxRelativeTempCorrection.Text) * 100));


                    SetMaskValue(0xFFFF, maxreltemp, 33);

                    valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;


                    Monitor.Exit(this);

                }
                else
                {
                    string MessageBoxValue1 = "Only number (0 -> 199,99)";
                    string MessageBoxValue2 = "Only number (0 -> 199,99)";
                    MessageBoxButtons OkButton =
                    System.Windows.Forms.MessageBoxButtons.OK;
                    DialogResult Result;
                    Result =
                    System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                    Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
                }
            }
            catch (Exception)
            {
                string MessageBoxValue1 = "Only number (0 -> 199,99)";
                string MessageBoxValue2 = "Only number (0 -> 199,99)";
                MessageBoxButtons OkButton =
                System.Windows.Forms.MessageBoxButtons.OK;
                DialogResult Result;
                Result =
                System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                Tb_Temperature_MaxRelativeTempCorrection.Text = valuemaxreltempcorr;
            }
        }

        /// <summary>
        /// Saves the text on focus as the restore point for register 33 edits.
        /// </summary>
        private void TbMaxRelativeTempCorrection_Enter(object sender, EventArgs e)
        {
            valuemaxreltempcorr = Tb_Temperature_MaxRelativeTempCorrection.Text;
        }

        /// <summary>
        /// The Enter key writes register 34 and other keys are ignored. -10.25 is sent as -1025.
        /// </summary>
        private void TbMinUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Same -199.99 <= value <= 199.99 window as the cooling depression value. The
                    // result goes to register 34 in hundredths.
                    if ((Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) < -199.99))
                    {

                        Monitor.Enter(this);
                        Int64 minusertemp = Convert.ToInt64((Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100));


                        SetMaskValue(0xFFFF, minusertemp, 34);

                        lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;


                        Monitor.Exit(this);

                    }
                    else
                    {
                        string MessageBoxValue1 = "Only number (-199,99 -> +199,99)";
                        string MessageBoxValue2 = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons OkButton =
                        System.Windows.Forms.MessageBoxButtons.OK;
                        DialogResult Result;
                        Result =
                        System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                        Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string MessageBoxValue1 = "Only number (-199,99 -> +199,99)";
                string MessageBoxValue2 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons OkButton =
                System.Windows.Forms.MessageBoxButtons.OK;
                DialogResult Result;
                Result =
                System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave repeats the KeyDown logic for register 34, so tabbing away also writes the value.
        /// </summary>
        private void TbMinUserSettingsTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) < -199.99))
                {

                    Monitor.Enter(this);
                    Int64 minusertemp = Convert.ToInt64((Convert.ToDouble(Tb_Temperature_MinUserSettingsTemp.Text) * 100));


                    SetMaskValue(0xFFFF, minusertemp, 34);

                    lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;


                    Monitor.Exit(this);

                }
                else
                {
                    string MessageBoxValue1 = "Only number (-199,99 -> +199,99)";
                    string MessageBoxValue2 = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons OkButton =
                    System.Windows.Forms.MessageBoxButtons.OK;
                    DialogResult Result;
                    Result =
                    System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                    Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string MessageBoxValue1 = "Only number (-199,99 -> +199,99)";
                string MessageBoxValue2 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons OkButton =
                System.Windows.Forms.MessageBoxButtons.OK;
                DialogResult Result;
                Result =
                System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                Tb_Temperature_MinUserSettingsTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Reloads the shared lastvalue with this box's text, so a rejection here restores this box
        /// and not another.
        /// </summary>
        private void TbMinUserSettingsTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_MinUserSettingsTemp.Text;
        }

        /// <summary>
        /// Register 35 receives the value in hundredths, so 60 becomes 6000. The window is the same
        /// -199.99..199.99 as register 34.
        /// </summary>
        private void TbMaxUserSettingsTemp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if ((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99))
                    {

                        Monitor.Enter(this);
                        Int64 maxusertemp = Convert.ToInt64((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100));


                        SetMaskValue(0xFFFF, maxusertemp, 35);

                        lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;


                        Monitor.Exit(this);

                    }
                    else
                    {
                        string MessageBoxValue1 = "Only number (-199,99 -> +199,99)";
                        string MessageBoxValue2 = "Only number (-199,99 -> +199,99)";
                        MessageBoxButtons OkButton =
                        System.Windows.Forms.MessageBoxButtons.OK;
                        DialogResult Result;
                        Result =
                        System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                        Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
                    }
                }
            }
            catch (Exception)
            {
                string MessageBoxValue1 = "Only number (-199,99 -> +199,99)";
                string MessageBoxValue2 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons OkButton =
                System.Windows.Forms.MessageBoxButtons.OK;
                DialogResult Result;
                Result =
                System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Leave counterpart for register 35 with the same check and scaling.
        /// </summary>
        private void TbMaxUserSettingsTemp_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) <= 199.99) ^ (Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) < -199.99))
                {

                    Monitor.Enter(this);
                    Int64 maxusertemp = Convert.ToInt64((Convert.ToDouble(Tb_Temperature_MaxUserSettingsTemp.Text) * 100));


                    SetMaskValue(0xFFFF, maxusertemp, 35);

                    lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;


                    Monitor.Exit(this);

                }
                else
                {
                    string MessageBoxValue1 = "Only number (-199,99 -> +199,99)";
                    string MessageBoxValue2 = "Only number (-199,99 -> +199,99)";
                    MessageBoxButtons OkButton =
                    System.Windows.Forms.MessageBoxButtons.OK;
                    DialogResult Result;
                    Result =
                    System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                    Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
                }
            }
            catch (Exception)
            {
                string MessageBoxValue1 = "Only number (-199,99 -> +199,99)";
                string MessageBoxValue2 = "Only number (-199,99 -> +199,99)";
                MessageBoxButtons OkButton =
                System.Windows.Forms.MessageBoxButtons.OK;
                DialogResult Result;
                Result =
                System.Windows.Forms.MessageBox.Show(MessageBoxValue1, MessageBoxValue2, OkButton);
                Tb_Temperature_MaxUserSettingsTemp.Text = lastvalue;
            }
        }

        /// <summary>
        /// Reloads the shared lastvalue with this box's text on focus.
        /// </summary>
        private void TbMaxUserSettingsTemp_Enter(object sender, EventArgs e)
        {
            lastvalue = Tb_Temperature_MaxUserSettingsTemp.Text;
        }

        /// <summary>
        /// DI1 regulation is bit 0x0100 of register 25: enable sets it and disable clears it. Text
        /// matching neither option writes nothing.
        /// </summary>
        private void CbInputsDI1regulationDI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While allowwrite is false, selection changes send nothing, including ones made by
            // code.
            if (allowwrite)
            {
                if (CbInputsDI1regulationDI1.Text == "Regulation enable") { SetMaskValue(0x0100, 0x0100, 25); }
                if (CbInputsDI1regulationDI1.Text == "Regulation disable") { SetMaskValue(0x0100, 0, 25); }
            }
        }

        /// <summary>
        /// Same scheme for DI2, using bit 0x0200 of register 25.
        /// </summary>
        private void CbInputsDI1regulationDI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbInputsDI1regulationDI2.Text == "Regulation enable") { SetMaskValue(0x0200, 0x0200, 25); }
                if (CbInputsDI1regulationDI2.Text == "Regulation disable") { SetMaskValue(0x0200, 0, 25); }
            }
        }

        /// <summary>
        /// DI1 normal state is bit 0x0400 of register 25. The polarity is the reverse of the
        /// regulation boxes: normally open sets the bit and normally close clears it.
        /// </summary>
        private void CbInputsNormalStateDI1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbInputsNormalStateDI1.Text == "Normally close"){ SetMaskValue(0x0400, 0, 25); }
                if (CbInputsNormalStateDI1.Text == "Normally open") { SetMaskValue(0x0400, 0x0400, 25); }
            }
        }

        /// <summary>
        /// DI2 normal state is bit 0x0800 of register 25, with the same polarity as DI1.
        /// </summary>
        private void CbInputsNormalStateDI2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (CbInputsNormalStateDI2.Text == "Normally close") { SetMaskValue(0x0800, 0, 25); }
                if (CbInputsNormalStateDI2.Text == "Normally open") { SetMaskValue(0x0800, 0x0800, 25); }
            }
        }

        /// <summary>
        /// Register 44 holds one flag per edit-mode check box. Each handler sets its bit when
        /// checked and clears it when unchecked, passing a value equal to the mask (here 1). The
        /// bits used are 0x001 through 0x100 and 0x400; none of these handlers touches 0x200.
        /// </summary>
        private void ChbEditModesTempCorrection_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_TempCorrection.Checked) { SetMaskValue(0x00000001, 1, 44); }
                else { SetMaskValue(0x00000001, 0, 44); }

            }
        }

        /// <summary>
        /// Bit 0x002 of register 44; value 2 equals the mask, so checking sets exactly this bit.
        /// </summary>
        private void ChbEditModesDayTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_DayTemp.Checked) { SetMaskValue(0x00000002, 2, 44); }
                else { SetMaskValue(0x00000002, 0, 44); }
            }
        }

        /// <summary>
        /// Bit 0x004 of register 44.
        /// </summary>
        private void ChbEditModesNightTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_NightTemp.Checked) { SetMaskValue(0x00000004, 4, 44); }
                else { SetMaskValue(0x00000004, 0, 44); }
            }
        }

        /// <summary>
        /// Bit 0x008 of register 44.
        /// </summary>
        private void ChbEditModesDepressTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_DepressTemp.Checked) { SetMaskValue(0x00000008, 8, 44); }
                else { SetMaskValue(0x00000008, 0, 44); }
            }
        }

        /// <summary>
        /// Bit 0x010 of register 44, written as decimal 16.
        /// </summary>
        private void ChbEditModesCoolingDayTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_CoolingDayTemp.Checked) { SetMaskValue(0x00000010, 16, 44); }
                else { SetMaskValue(0x00000010, 0, 44); }
            }
        }

        /// <summary>
        /// Bit 0x020 of register 44, written as decimal 32.
        /// </summary>
        private void ChbEditModesCoolingNightTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_CoolingNightTemp.Checked) { SetMaskValue(0x00000020, 32, 44); }
                else { SetMaskValue(0x00000020, 0, 44); }
            }
        }

        /// <summary>
        /// Bit 0x040 of register 44, written as decimal 64.
        /// </summary>
        private void ChbEditModesCoolingDepressTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_CoolingDepressTemp.Checked) { SetMaskValue(0x00000040, 64, 44); }
                else { SetMaskValue(0x00000040, 0, 44); }
            }
        }

        /// <summary>
        /// Bit 0x080 of register 44, written as decimal 128.
        /// </summary>
        private void ChbEditModesTime_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_Time.Checked) { SetMaskValue(0x00000080, 128, 44); }
                else { SetMaskValue(0x00000080, 0, 44); }
            }
        }

        /// <summary>
        /// Bit 0x100 of register 44, written as decimal 256.
        /// </summary>
        private void ChbEditModesPresenceMode_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_PresenceMode.Checked) { SetMaskValue(0x00000100, 256, 44); }
                else { SetMaskValue(0x00000100, 0, 44); }
            }
        }

        /// <summary>
        /// Bit 0x400 (1024) of register 44, one position past 0x200.
        /// </summary>
        private void ChbEditModesTimeProgram_CheckedChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                if (Chb_EditModes_TimeProgram.Checked) { SetMaskValue(0x00000400, 1024, 44); }
                else { SetMaskValue(0x00000400, 0, 44); }
            }
        }


        #endregion

        #region Time
        /// <summary>
        /// Writes the controller clock into registers 48 to 51 as BCD. The values come from the PC
        /// clock when ChbSynchronizePCTime is checked and from the text boxes otherwise. Each
        /// register write is preceded by setting bit 0 of register 2 and followed by a pause on the
        /// UI thread. The form freezes for at least 1.2 s on the PC path and 1.8 s on the manual
        /// path.
        /// </summary>
        private void TimeSynchronize()
        {
            // The button and the polling timer are off during the writes. Refresh repaints the
            // form first, because the Sleep calls below block the UI thread and the disabled state
            // would not show until they finish.
            BtSynchronize.Enabled = false;
            ReadingTimer.Enabled = false;
            Refresh();
            try
            {

            // dd carries each register value in turn before it is written.
            long dd;
            if (ChbSynchronizePCTime.Checked)
            {
                // den is a field, set from Monday as 1 through Sunday as 7. Convert.ToString gives
                // the English DayOfWeek enum name whatever the culture, so the string comparisons
                // match.
                if (Convert.ToString(DateTime.Now.DayOfWeek) == "Monday") { den = 1; }
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Tuesday") { den = 2; }
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Wednesday") { den = 3; }
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Thursday") { den = 4; }
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Friday") { den = 5; }
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Saturday") { den = 6; }
                else if (Convert.ToString(DateTime.Now.DayOfWeek) == "Sunday") { den = 7; }



                // Register 48 is BCD minutes in the high byte and BCD seconds in the low byte,
                // one second ahead (59 stays 59). For example, 37:45 gives 0x3746.
                dd = ((DateTime.Now.Minute / 10) << 12) + ((DateTime.Now.Minute % 10) << 8) + ((Math.Min(DateTime.Now.Second + 1, 59) / 10) << 4) + (Math.Min(DateTime.Now.Second + 1, 59) % 10);
                // Bit 0 of register 2 is set before every clock register write, in this branch and
                // in the manual one.
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, dd, 48);
                // This path pauses 300 ms after each register write; the manual path waits 500 ms
                // after its later writes.
                System.Threading.Thread.Sleep(300);
                // Register 49 has the day number in the high byte and the BCD hour in the low
                // byte. Wednesday at 14 h gives (3 << 8) + 0x14 = 0x0314.
                dd = (den << 8) + (((DateTime.Now.Hour / 10) << 4) + DateTime.Now.Hour % 10);
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, dd, 49);
                System.Threading.Thread.Sleep(300);
                // Register 51 is the two-digit BCD year, so 2024 gives 0x24.
                dd = (((DateTime.Now.Year - 2000) / 10) << 4) + ((DateTime.Now.Year - 2000) % 10);
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, dd, 51);
                System.Threading.Thread.Sleep(300);
                // Register 50 has the BCD month in the high byte and the BCD day in the low byte,
                // so 25 December gives 0x1225. On this path it is written after register 51.
                dd = ((DateTime.Now.Month / 10) << 12) + ((DateTime.Now.Month % 10) << 8) + ((DateTime.Now.Day / 10 << 4) + DateTime.Now.Day % 10);
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, dd, 50);
                System.Threading.Thread.Sleep(300);
            }
            else
            {
                // Every field on the manual path comes from text boxes. Convert.ToInt16 throws on
                // invalid text; the button and the timer are turned back on all the same.
                dd = ((Convert.ToInt16(TbSynchronizeMinute.Text) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMinute.Text) % 10) << 8) + ((Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) / 10) << 4) + (Math.Min(Convert.ToInt16(TbSynchronizeSeconds.Text) + 1, 59) % 10);
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, dd, 48);
                System.Threading.Thread.Sleep(300);

                // If the combo text matches no day name, den keeps whatever value it held before.
                if (CbSynchronizeDay.Text == "Monday") { den = 1; }
                else if (CbSynchronizeDay.Text == "Tuesday") { den = 2; }
                else if (CbSynchronizeDay.Text == "Wednesday") { den = 3; }
                else if (CbSynchronizeDay.Text == "Thursday") { den = 4; }
                else if (CbSynchronizeDay.Text == "Friday") { den = 5; }
                else if (CbSynchronizeDay.Text == "Saturday") { den = 6; }
                else if (CbSynchronizeDay.Text == "Sunday") { den = 7; }

                // Same layout as the PC path: Friday at hour 7 gives 0x0507.
                dd = (den << 8) + (((Convert.ToInt16(TbSynchronizeHour.Text) / 10) << 4) + (Convert.ToInt16(TbSynchronizeHour.Text) % 10));
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, dd, 49);
                System.Threading.Thread.Sleep(500);
                // Month 3 and day 9 give 0x0309. Here register 50 is written before 51, the
                // reverse of the PC path.
                dd = ((Convert.ToInt16(TbSynchronizeMonth.Text) / 10) << 12) + ((Convert.ToInt16(TbSynchronizeMonth.Text) % 10) << 8) + (((Convert.ToInt16(TbSynchronizeDaynumber.Text) / 10) << 4) + (Convert.ToInt16(TbSynchronizeDaynumber.Text) % 10));
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, dd, 50);
                System.Threading.Thread.Sleep(500);
                // Year 2031 gives 0x31.
                dd = (((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) / 10) << 4) + ((Convert.ToInt16(TbSynchronizeYear.Text) - 2000) % 10);
                SetMaskValue(0x0001, 0x0001, 2);
                SetMaskValue(0xFFFF, dd, 51);
                System.Threading.Thread.Sleep(500);

            }

            }
            finally
            {
                // Runs even when a text box fails to parse. The exception is not caught in this
                // method and goes on to the caller after the button and timer are re-enabled.
                BtSynchronize.Enabled = true;
                ReadingTimer.Enabled = true;
            }


        }
        #endregion

        #region Time programs
        /// <summary>
        /// Sorts seven 12-entry blocks of SCHEDULE in place, starting at 54, 66, 78, 90, 102, 114
        /// and 126. Each block is six pairs of adjacent entries, ordered ascending by their first
        /// entry, and the second entry moves with it. Five bubble passes of five neighbour
        /// comparisons fully sort six pairs. Equal first entries are never swapped, so their order
        /// is kept.
        /// </summary>
        private void sortprogram()
        {
            int i, j;
            for (i = 1; i <= 5; i++)
            {
                // j advances by two per step, once in the loop header and once at the end of the
                // body. It takes 54, 56, 58, 60 and 62 and compares pair j with pair j+2, so the
                // last comparison reaches index 65.
                for (j = 54; j < 64; j++)
                {
                    // Example: SCHEDULE[54..57] = 600, a, 480, b becomes 480, b, 600, a.
                    if (SCHEDULE[j] > SCHEDULE[j + 2])
                    {
                        Int64 pom = SCHEDULE[j + 2], pom2 = SCHEDULE[j + 3];
                        SCHEDULE[j + 2] = SCHEDULE[j]; SCHEDULE[j] = pom;
                        SCHEDULE[j + 3] = SCHEDULE[j + 1]; SCHEDULE[j + 1] = pom2;
                    }
                    // This second increment makes j skip the pair's second entry.
                    j++;
                }
            }


            // Same five passes for the block 66..77.
            for (i = 1; i <= 5; i++)
            {
                for (j = 66; j < 76; j++)
                {
                    if (SCHEDULE[j] > SCHEDULE[j + 2])
                    {
                        Int64 pom = SCHEDULE[j + 2], pom2 = SCHEDULE[j + 3];
                        SCHEDULE[j + 2] = SCHEDULE[j]; SCHEDULE[j] = pom;
                        SCHEDULE[j + 3] = SCHEDULE[j + 1]; SCHEDULE[j + 1] = pom2;
                    }
                    j++;
                }
            }


            // Block 78..89.
            for (i = 1; i <= 5; i++)
            {
                for (j = 78; j < 88; j++)
                {
                    if (SCHEDULE[j] > SCHEDULE[j + 2])
                    {
                        Int64 pom = SCHEDULE[j + 2], pom2 = SCHEDULE[j + 3];
                        SCHEDULE[j + 2] = SCHEDULE[j]; SCHEDULE[j] = pom;
                        SCHEDULE[j + 3] = SCHEDULE[j + 1]; SCHEDULE[j + 1] = pom2;
                    }
                    j++;
                }
            }


            // Block 90..101.
            for (i = 1; i <= 5; i++)
            {
                for (j = 90; j < 100; j++)
                {
                    if (SCHEDULE[j] > SCHEDULE[j + 2])
                    {
                        Int64 pom = SCHEDULE[j + 2], pom2 = SCHEDULE[j + 3];
                        SCHEDULE[j + 2] = SCHEDULE[j]; SCHEDULE[j] = pom;
                        SCHEDULE[j + 3] = SCHEDULE[j + 1]; SCHEDULE[j + 1] = pom2;
                    }
                    j++;
                }
            }


            // Block 102..113.
            for (i = 1; i <= 5; i++)
            {
                for (j = 102; j < 112; j++)
                {
                    if (SCHEDULE[j] > SCHEDULE[j + 2])
                    {
                        Int64 pom = SCHEDULE[j + 2], pom2 = SCHEDULE[j + 3];
                        SCHEDULE[j + 2] = SCHEDULE[j]; SCHEDULE[j] = pom;
                        SCHEDULE[j + 3] = SCHEDULE[j + 1]; SCHEDULE[j + 1] = pom2;
                    }
                    j++;
                }
            }


            // Block 114..125.
            for (i = 1; i <= 5; i++)
            {
                for (j = 114; j < 124; j++)
                {
                    if (SCHEDULE[j] > SCHEDULE[j + 2])
                    {
                        Int64 pom = SCHEDULE[j + 2], pom2 = SCHEDULE[j + 3];
                        SCHEDULE[j + 2] = SCHEDULE[j]; SCHEDULE[j] = pom;
                        SCHEDULE[j + 3] = SCHEDULE[j + 1]; SCHEDULE[j + 1] = pom2;
                    }
                    j++;
                }
            }


            // Last block, 126..137; index 137 is the highest this method touches.
            for (i = 1; i <= 5; i++)
            {
                for (j = 126; j < 136; j++)
                {
                    if (SCHEDULE[j] > SCHEDULE[j + 2])
                    {
                        Int64 pom = SCHEDULE[j + 2], pom2 = SCHEDULE[j + 3];
                        SCHEDULE[j + 2] = SCHEDULE[j]; SCHEDULE[j] = pom;
                        SCHEDULE[j + 3] = SCHEDULE[j + 1]; SCHEDULE[j + 1] = pom2;
                    }
                    j++;
                }
            }
        }
        #endregion

        /// <summary>
        /// Parity is bit 0 (even) and bit 4 (odd) of register 4, as serialport reads it. Mask 0x11
        /// leaves the other bits of the register as they are.
        /// </summary>
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (allowwrite)
            {
                // Text that matches none of the three choices writes nothing.
                if (CbSerialPortSettingsParity.Text == "None")
                {
                    SetMaskValue(0x11, 0, 4);
                }
                if (CbSerialPortSettingsParity.Text == "Even")
                {
                    SetMaskValue(0x11, 1, 4);
                }
                if (CbSerialPortSettingsParity.Text == "Odd")
                {
                    SetMaskValue(0x11, 0x10, 4);
                }
            }
        }

        /// <summary>
        /// Register 4 bit 1 is cleared for one stop bit and set for two.
        /// </summary>
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes only while allowwrite is true; any other text writes nothing.
            if (allowwrite)
            {
                if (CbSerialPortSettingsStopBits.Text == "One") { SetMaskValue(0x0002, 0, 4); }
                if (CbSerialPortSettingsStopBits.Text == "Two") { SetMaskValue(0x0002, 0x0002, 4); }
            }
        }

        #region Initialization
        /// <summary>
        /// Asks the controller to initialise its EEPROM, then checks a status bit. With
        /// ReadingTimer stopped, no timer tick runs between the command and the status read, and
        /// the 500 ms pause blocks the UI thread.
        /// </summary>
        private void BtInitialization_Click(object sender, EventArgs e)
        {
            ReadingTimer.Enabled = false;

            TbInitialization.AppendText("");
            TbInitialization.AppendText("Initializating eeprom...\r\n");
            // Sets bit 0x10 of register 2, the same register whose bit 0 precedes each clock
            // write.
            SetMaskValue(16,16,2);
            System.Threading.Thread.Sleep(500);

            // Called with 2 and 1 before the status is taken from m100Variables[0]; the cast below
            // needs that first entry to be present.
            CreateAndRegisterVariables100(2, 1);

            // Asks the driver to update mStatusItem before the value is read.
            mDriver.UpdateItem(mStatusItem);

            RuntimeValueAttributes attr;
            // Reads the first variable as a 64-bit integer; attr receives the value attributes and
            // is not examined further.
            long status = ((CommunicationVariable)m100Variables[0]).GetInt64(ValueSelection.Invalid, out attr, ValueTransformation.ValueAndRecord);

            // Bit 0x0400 set is taken as success: settings are read back and OK is logged.
            // Otherwise ERROR is logged and nothing is read.
            if ((status & 0x0400) > 0)
            {
                readsettings();
                TbInitialization.AppendText("Initialization eeprom: OK!\r\n");
            }
            else
                TbInitialization.AppendText("Initialization eeprom: ERROR!\r\n");

            // Polling resumes after either outcome.
            ReadingTimer.Enabled = true;
        }
        #endregion

    }
}
