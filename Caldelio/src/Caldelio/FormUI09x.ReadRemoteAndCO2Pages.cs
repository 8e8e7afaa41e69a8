/*
 * Reads values from the controller through one shared driver item and turns them into text for the
 * form's remote pages, the CO2 page and the serial-port settings. It also sorts the week schedule
 * held in SCHEDULE and writes a status word. Each value the page readers show comes from three
 * calls in a fixed order: CreateAndRegisterVariables selects the variable, mDriver.UpdateItem
 * refreshes mStatusItem, and only then does mStatus.GetInt64 return the new raw value. Raw words
 * are split into bytes, nibbles or single bits, and signed 16-bit counts are shown as hundredths.
 * readTPCO2 and iniceprom share the form field longvalue, and readTPCO2 also writes the fields
 * attributes and allowwrite.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Odbc;

using ESG.RcWare.SCADA.Runtime.Shared.Data;

namespace Caldelio
{
    public partial class FormUI09x : Form
    {
        /// <summary>
        /// Fills the remote 1 controls with eight reads from the shared status item: the board
        /// value, its decimal-place word, three symbol registers, the min and max limits and the
        /// step. Each read reuses mStatus, so the select, update and read calls must stay together
        /// in that order.
        /// </summary>
        private void readTPRemote1()
        {
            RuntimeValueAttributes attributes;

            // Without the UpdateItem call that follows, GetInt64 would return whatever mStatus
            // last held rather than this variable's value.
            CreateAndRegisterVariables(remote1);
            mDriver.UpdateItem(mStatusItem);
            // The cast keeps only the low 16 bits and reads them as signed, so a raw 0xFF38
            // becomes -200.
            Int16 board = (Int16)mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            // ~board + 1 is the two's complement negation of board, and dividing by -100 undoes
            // the sign, so the result is board / 100: for 2150 it is -2150 / -100 = 21.50, and for
            // -200 it is 200 / -100 = -2.00.
            double boardTemp = ((Convert.ToDouble(~board+1))/-100);
            CreateAndRegisterVariables(decplaces4);
            mDriver.UpdateItem(mStatusItem);
            Int64 longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            // The low nibble is matched only against 0, 1 and 2. Any other value leaves the
            // ShowPlace text as it was.
            if ((longvalue & 15) == 0) { Tb_Rem1_ShowPlace.Text = "0"; }
            if ((longvalue & 15) == 1) { Tb_Rem1_ShowPlace.Text = "1"; }
            if ((longvalue & 15) == 2) { Tb_Rem1_ShowPlace.Text = "2"; }
            // Bits 8 to 11 (mask 3840 = 0x0F00) give the set place: 0x0000, 0x0100 and 0x0200 map
            // to 0, 1 and 2. The value text is written only in these three branches and always
            // with two decimals, so any other pattern such as 0x0300 leaves both SetPlace and
            // Value unchanged.
            if ((longvalue & 3840) == 0) { Tb_Rem1_SetPlace.Text = "0"; Tb_Rem1_Value.Text = String.Format("{0:F2}", boardTemp); }
            if ((longvalue & 3840) == (256)) { Tb_Rem1_SetPlace.Text = "1"; Tb_Rem1_Value.Text = String.Format("{0:F2}", boardTemp); }
            if ((longvalue & 3840) == (512)) { Tb_Rem1_SetPlace.Text = "2"; Tb_Rem1_Value.Text = String.Format("{0:F2}", boardTemp); }
            CreateAndRegisterVariables(remote1symbols0);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            // The allow mask is set to all 16 bits before the register value is assigned, and each
            // of the three symbol registers gets the same pair of assignments.
            display_Remote1.SymbolRegisterAllow0 = 65535;
            display_Remote1.SymbolRegister0 = longvalue;
            CreateAndRegisterVariables(remote1symbols1);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            display_Remote1.SymbolRegisterAllow1 = 65535;
            display_Remote1.SymbolRegister1 = longvalue;
            CreateAndRegisterVariables(remote1symbols2);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            display_Remote1.SymbolRegisterAllow2 = 65535;
            display_Remote1.SymbolRegister2 = longvalue;

            CreateAndRegisterVariables(minremote1);
            mDriver.UpdateItem(mStatusItem);
            // The limit is narrowed to Int16 to get its sign and then widened again, so ~minval +
            // 1 equals -minval: a raw 0xFFCE gives -50 and is shown as -0.50.
            Int64 minval = (Int16)mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            double minvalue = ((Convert.ToDouble(~minval + 1)) / -100);
            Tb_Rem1_Min.Text = String.Format("{0:F2}", minvalue);
            CreateAndRegisterVariables(maxremote1);
            mDriver.UpdateItem(mStatusItem);
            Int64 maxval = (Int16)mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            double maxvalue = ((Convert.ToDouble(~maxval + 1)) / -100);
            Tb_Rem1_Max.Text = String.Format("{0:F2}", maxvalue);
            CreateAndRegisterVariables(step2);
            mDriver.UpdateItem(mStatusItem);
            Int64 oper = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            // Remote 1 takes its step from the high byte of step2: 0x3205 gives 0x32 = 50, shown
            // as 0.50.
            double step = ((Convert.ToDouble((oper & 0xFF00) >> 8) / 100));
            Tb_Rem1_Step.Text = String.Format("{0:F2}", step);
        }

        /// <summary>
        /// Fills the remote 2 controls in the same order as remote 1, using the remote2, decplaces5
        /// and remote2symbols variables. The board formula and the step byte differ.
        /// </summary>
        private void readTPRemote2()
        {
            RuntimeValueAttributes attributes;

            CreateAndRegisterVariables(remote2);
            mDriver.UpdateItem(mStatusItem);
            Int16 board = (Int16)mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            // ~board + 2 equals 1 - board, so dividing by -100 and adding 0.01 gives board / 100
            // again: for 2150 it is -2149 / -100 = 21.49, plus 0.01, shown as 21.50.
            double boardTemp = ((Convert.ToDouble(~board + 2)) / -100) + 0.01;
            CreateAndRegisterVariables(decplaces5);
            mDriver.UpdateItem(mStatusItem);
            Int64 longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            if ((longvalue & 15) == 0) { Tb_Rem2_ShowPlace.Text = "0"; }
            if ((longvalue & 15) == 1) { Tb_Rem2_ShowPlace.Text = "1"; }
            if ((longvalue & 15) == 2) { Tb_Rem2_ShowPlace.Text = "2"; }
            if ((longvalue & 3840) == 0) { Tb_Rem2_SetPlace.Text = "0"; Tb_Rem2_Value.Text = String.Format("{0:F2}", boardTemp); }
            if ((longvalue & 3840) == (256)) { Tb_Rem2_SetPlace.Text = "1"; Tb_Rem2_Value.Text = String.Format("{0:F2}", boardTemp); }
            if ((longvalue & 3840) == (512)) { Tb_Rem2_SetPlace.Text = "2"; Tb_Rem2_Value.Text = String.Format("{0:F2}", boardTemp); }
            CreateAndRegisterVariables(remote2symbols0);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            display_Remote2.SymbolRegisterAllow0 = 65535;
            display_Remote2.SymbolRegister0 = longvalue;
            CreateAndRegisterVariables(remote2symbols1);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            display_Remote2.SymbolRegisterAllow1 = 65535;
            display_Remote2.SymbolRegister1 = longvalue;
            CreateAndRegisterVariables(remote2symbols2);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            display_Remote2.SymbolRegisterAllow2 = 65535;
            display_Remote2.SymbolRegister2 = longvalue;

            CreateAndRegisterVariables(minremote2);
            mDriver.UpdateItem(mStatusItem);
            Int64 minval = (Int16)mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            double minvalue = ((Convert.ToDouble(~minval + 1)) / -100);
            Tb_Rem2_Min.Text = String.Format("{0:F2}", minvalue);
            CreateAndRegisterVariables(maxremote2);
            mDriver.UpdateItem(mStatusItem);
            Int64 maxval = (Int16)mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            double maxvalue = ((Convert.ToDouble(~maxval + 1)) / -100);
            Tb_Rem2_Max.Text = String.Format("{0:F2}", maxvalue);
            CreateAndRegisterVariables(step3);
            mDriver.UpdateItem(mStatusItem);
            Int64 oper = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            // Remote 2 takes its step from the low byte of step3: 0x3205 gives 5, shown as 0.05.
            double step = ((Convert.ToDouble(oper & 0xFF) / 100));
            Tb_Rem2_Step.Text = String.Format("{0:F2}", step); 
        }

        /// <summary>
        /// Fills the remote 3 controls in the same order as remote 2, with the remote3, decplaces6,
        /// remote3symbols, minremote3 and maxremote3 variables.
        /// </summary>
        private void readTPRemote3()
        {
            RuntimeValueAttributes attributes;

            CreateAndRegisterVariables(remote3);
            mDriver.UpdateItem(mStatusItem);
            Int16 board = (Int16)mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            double boardTemp = ((Convert.ToDouble(~board + 2)) / -100) + 0.01;
            CreateAndRegisterVariables(decplaces6);
            mDriver.UpdateItem(mStatusItem);
            Int64 longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            if ((longvalue & 15) == 0) { Tb_Rem3_ShowPlace.Text = "0"; }
            if ((longvalue & 15) == 1) { Tb_Rem3_ShowPlace.Text = "1"; }
            if ((longvalue & 15) == 2) { Tb_Rem3_ShowPlace.Text = "2"; }
            if ((longvalue & 3840) == 0) { Tb_Rem3_SetPlace.Text = "0"; Tb_Rem3_Value.Text = String.Format("{0:F2}", boardTemp); }
            if ((longvalue & 3840) == (256)) { Tb_Rem3_SetPlace.Text = "1"; Tb_Rem3_Value.Text = String.Format("{0:F2}", boardTemp); }
            if ((longvalue & 3840) == (512)) { Tb_Rem3_SetPlace.Text = "2"; Tb_Rem3_Value.Text = String.Format("{0:F2}", boardTemp); }
            CreateAndRegisterVariables(remote3symbols0);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            display_Remote3.SymbolRegisterAllow0 = 65535;
            display_Remote3.SymbolRegister0 = longvalue;
            CreateAndRegisterVariables(remote3symbols1);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            display_Remote3.SymbolRegisterAllow1 = 65535;
            display_Remote3.SymbolRegister1 = longvalue;
            CreateAndRegisterVariables(remote3symbols2);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            display_Remote3.SymbolRegisterAllow2 = 65535;
            display_Remote3.SymbolRegister2 = longvalue;

            CreateAndRegisterVariables(minremote3);
            mDriver.UpdateItem(mStatusItem);
            Int64 minval = (Int16)mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            double minvalue = ((Convert.ToDouble(~minval + 1)) / -100);
            Tb_Rem3_Min.Text = String.Format("{0:F2}", minvalue);
            CreateAndRegisterVariables(maxremote3);
            mDriver.UpdateItem(mStatusItem);
            Int64 maxval = (Int16)mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            double maxvalue = ((Convert.ToDouble(~maxval + 1)) / -100);
            Tb_Rem3_Max.Text = String.Format("{0:F2}", maxvalue);
            // step3 is the same variable readTPRemote2 reads. Here its high byte is used, so one
            // word carries the remote 2 step in bits 0 to 7 and the remote 3 step in bits 8 to 15.
            CreateAndRegisterVariables(step3);
            mDriver.UpdateItem(mStatusItem);
            Int64 oper = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            double step = ((Convert.ToDouble((oper & 0xFF00) >> 8) / 100));
            Tb_Rem3_Step.Text = String.Format("{0:F2}", step); 
        }

        /// <summary>
        /// Fills the remote 4 controls in the same order and with the same board formula as remotes
        /// 2 and 3, using the remote4, decplaces7 and remote4symbols variables.
        /// </summary>
        private void readTPRemote4()
        {
            RuntimeValueAttributes attributes;

            CreateAndRegisterVariables(remote4);
            mDriver.UpdateItem(mStatusItem);
            Int16 board = (Int16)mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            double boardTemp = ((Convert.ToDouble(~board + 2)) / -100) + 0.01;
            CreateAndRegisterVariables(decplaces7);
            mDriver.UpdateItem(mStatusItem);
            Int64 longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            if ((longvalue & 15) == 0) { Tb_Rem4_ShowPlace.Text = "0"; }
            if ((longvalue & 15) == 1) { Tb_Rem4_ShowPlace.Text = "1"; }
            if ((longvalue & 15) == 2) { Tb_Rem4_ShowPlace.Text = "2"; }
            if ((longvalue & 3840) == 0) { Tb_Rem4_SetPlace.Text = "0"; Tb_Rem4_Value.Text = String.Format("{0:F2}", boardTemp); }
            if ((longvalue & 3840) == (256)) { Tb_Rem4_SetPlace.Text = "1"; Tb_Rem4_Value.Text = String.Format("{0:F2}", boardTemp); }
            if ((longvalue & 3840) == (512)) { Tb_Rem4_SetPlace.Text = "2"; Tb_Rem4_Value.Text = String.Format("{0:F2}", boardTemp); }
            CreateAndRegisterVariables(remote4symbols0);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            display_Remote4.SymbolRegisterAllow0 = 65535;
            display_Remote4.SymbolRegister0 = longvalue;
            CreateAndRegisterVariables(remote4symbols1);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            display_Remote4.SymbolRegisterAllow1 = 65535;
            display_Remote4.SymbolRegister1 = longvalue;
            CreateAndRegisterVariables(remote4symbols2);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            display_Remote4.SymbolRegisterAllow2 = 65535;
            display_Remote4.SymbolRegister2 = longvalue;

            CreateAndRegisterVariables(minremote4);
            mDriver.UpdateItem(mStatusItem);
            Int64 minval = (Int16)mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            double minvalue = ((Convert.ToDouble(~minval + 1)) / -100);
            Tb_Rem4_Min.Text = String.Format("{0:F2}", minvalue);
            CreateAndRegisterVariables(maxremote4);
            mDriver.UpdateItem(mStatusItem);
            Int64 maxval = (Int16)mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            double maxvalue = ((Convert.ToDouble(~maxval + 1)) / -100);
            Tb_Rem4_Max.Text = String.Format("{0:F2}", maxvalue);
            // Remote 4 reads its own step variable and, like remotes 1 and 3, uses its high byte
            // divided by 100.
            CreateAndRegisterVariables(step4);
            mDriver.UpdateItem(mStatusItem);
            Int64 oper = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            double step = ((Convert.ToDouble((oper & 0xFF00) >> 8) / 100));
            Tb_Rem4_Step.Text = String.Format("{0:F2}", step);
        }

        /// <summary>
        /// Fills the CO2 page from six selected variables and then sets allowwrite. No local
        /// attributes or longvalue is declared here, so every read writes the form's own attributes
        /// and longvalue fields.
        /// </summary>
        private void readTPCO2()
        {
            // This method selects variables by number instead of by named field, and each read
            // still needs its UpdateItem before GetInt64.
            CreateAndRegisterVariables(70);
            mDriver.UpdateItem(mStatusItem);
            Int64 longval = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            double setvalue = Convert.ToDouble(longval);
            // The F0 format rounds to a whole number, so the raw value is shown without decimals
            // and without scaling.
            Tb_CO2_CO2set.Text = String.Format("{0:F0}", setvalue);
            
            CreateAndRegisterVariables(201);
            mDriver.UpdateItem(mStatusItem);
            Int64 sceng = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            double scengv = Convert.ToDouble(sceng);
            Tb_CO2_100percentCO2.Text = String.Format("{0:F0}", scengv);

            CreateAndRegisterVariables(202);
            mDriver.UpdateItem(mStatusItem);
            Int64 sczerov = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            double sczero = Convert.ToDouble(sczerov);
            Tb_CO2_0percentCO2.Text = String.Format("{0:F0}", sczero);

            CreateAndRegisterVariables(203);
            mDriver.UpdateItem(mStatusItem);
            Int64 co2Correction = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            // Narrowing to Int16 gives the correction its sign: a raw 0xFFF6 is shown as -10,
            // while 0x000A is shown as 10.
            co2Correction = (Int16)co2Correction;
            Tb_CO2_CO2corr.Text = Convert.ToString(co2Correction);


            CreateAndRegisterVariables(22);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            // Only bit 0x20 decides the mode: 0x20 or 0x21 gives ppm, and 0x01 gives %.
            if ((longvalue & 0x20) > 0) { Cb_CO2_OperationMode.Text = "ppm"; }
            else { Cb_CO2_OperationMode.Text = "%"; }

            CreateAndRegisterVariables(5);
            mDriver.UpdateItem(mStatusItem);
            longvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            // The low byte is masked before the cast, so the hysteresis is always in the range 0
            // to 255 and never negative.
            Int64 hysteresis = (Int16)(longvalue & 0xFF);
            Tb_CO2_CO2Hysteresis.Text = Convert.ToString(hysteresis);

            // The high byte selects the DO1 setting from 0 to 3. For example, 0x0214 gives
            // Thermostat with hysteresis 20. Any other high byte leaves the combo box text
            // unchanged.
            if ((longvalue & 0xFF00) >> 8 == 0) { Cb_CO2_DO1settings.Text = "Remote"; }
            else if ((longvalue & 0xFF00) >> 8 == (1)) { Cb_CO2_DO1settings.Text = "CO2Stat"; }
            else if ((longvalue & 0xFF00) >> 8 == (2)) { Cb_CO2_DO1settings.Text = "Thermostat"; }
            else if ((longvalue & 0xFF00) >> 8 == (3)) { Cb_CO2_DO1settings.Text = "Hygrostat"; }

            // This is set last, so if any read above throws, allowwrite keeps its previous value.
            allowwrite = true;
        }
     
        /// <summary>
        /// Reads the serial port settings word and sets the parity and stop-bit combo boxes from
        /// its bits.
        /// </summary>
        private void serialport()
        {
            RuntimeValueAttributes attributes;

            CreateAndRegisterVariables(serialportsettings);
            mDriver.UpdateItem(mStatusItem);
            Int64 longval = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            // The order of these checks matters. Odd is tested after Even and wins if both bits
            // are set. None applies only when the whole low byte is zero.
            if ((longval & 0x01) > 0)
            { Cb_Settings_SerialPort_Parity.Text = "Even"; }
            if ((longval & 0x10) > 0)
            { Cb_Settings_SerialPort_Parity.Text = "Odd"; }
            // A nonzero low byte without bit 0x01 or 0x10, such as 0x02, matches none of the
            // parity checks and leaves the parity text unchanged.
            if ((longval & 0xFF) == 0)
            { Cb_Settings_SerialPort_Parity.Text = "None"; }
            // These two checks are complementary, so the stop-bit text is always set. For example,
            // 0x13 gives Odd parity with Two stop bits.
            if ((longval & 0x02) > 0)
            { Cb_Settings_SerialPort__StopBits.Text = "Two"; }
            if ((longval & 0x02) == 0)
            { Cb_Settings_SerialPort__StopBits.Text = "One"; }
            
        }

        /// <summary>
        /// Sorts each day's block of SCHEDULE in place as pairs of longs, ordered by the first long
        /// of each pair. There are seven blocks of 12 elements, each block 12 higher than the last,
        /// starting at 54 for Sunday. SCHEDULE must therefore hold at least 138 elements.
        /// </summary>
        private void sortprogram()
        {
            // **********************************
            // **************Sunday**************
            // **********************************
            for (int o = 1; o < 11; o ++)
            {
                // The extra a++ at the end of the body makes a step by two: a = 54, 56, 58, 60,
                // 62. Each step compares neighbouring pairs, and the last comparison reads up to
                // index 65.
                for (int a = 54; a < 64; a ++)
                {
                    // The comparison is strict, so pairs with equal first values are never swapped
                    // and keep their order.
                    if (SCHEDULE[a] > SCHEDULE[a + 2])
                    {
                        // The two elements of a pair move together: (600, 1), (300, 2) becomes
                        // (300, 2), (600, 1).
                        long temp1 = SCHEDULE[a + 2];
                        long temp2 = SCHEDULE[a + 3];
                        SCHEDULE[a + 2] = SCHEDULE[a];
                        SCHEDULE[a] = temp1;
                        SCHEDULE[a + 3] = SCHEDULE[a + 1];
                        SCHEDULE[a + 1] = temp2;
                    }
                    a++;
                }
                // With this extra o++, o takes the values 1, 3, 5, 7 and 9. That gives five bubble
                // passes, enough to order the six pairs of one day.
                o++;
            }
            // **********************************
            // **************Monday**************
            // **********************************
            for (int o = 1; o < 11; o ++)
            {
                // Monday covers indices 66 to 77.
                for (int a = 66; a < 76; a ++)
                {
                    if (SCHEDULE[a] > SCHEDULE[a + 2])
                    {
                        long temp1 = SCHEDULE[a + 2];
                        long temp2 = SCHEDULE[a + 3];
                        SCHEDULE[a + 2] = SCHEDULE[a];
                        SCHEDULE[a] = temp1;
                        SCHEDULE[a + 3] = SCHEDULE[a + 1];
                        SCHEDULE[a + 1] = temp2;
                    }
                    a++;
                }
                o++;
            }
            // **********************************
            // **************Tuesday*************
            // **********************************
            for (int o = 1; o < 11; o ++)
            {
                // Tuesday covers indices 78 to 89.
                for (int a = 78; a < 88; a ++)
                {
                    if (SCHEDULE[a] > SCHEDULE[a + 2])
                    {
                        long temp1 = SCHEDULE[a + 2];
                        long temp2 = SCHEDULE[a + 3];
                        SCHEDULE[a + 2] = SCHEDULE[a];
                        SCHEDULE[a] = temp1;
                        SCHEDULE[a + 3] = SCHEDULE[a + 1];
                        SCHEDULE[a + 1] = temp2;
                    }
                    a++;
                }
                o++;
            }
            // **********************************
            // ************Wednesday*************
            // **********************************
            for (int o = 1; o < 11; o ++)
            {
                // Wednesday covers indices 90 to 101.
                for (int a = 90; a < 100; a ++)
                {
                    if (SCHEDULE[a] > SCHEDULE[a + 2])
                    {
                        long temp1 = SCHEDULE[a + 2];
                        long temp2 = SCHEDULE[a + 3];
                        SCHEDULE[a + 2] = SCHEDULE[a];
                        SCHEDULE[a] = temp1;
                        SCHEDULE[a + 3] = SCHEDULE[a + 1];
                        SCHEDULE[a + 1] = temp2;
                    }
                    a++;
                }
                o++;
            }
            // **********************************
            // ***************Thursday***********
            // **********************************
            for (int o = 1; o < 11; o ++)
            {
                // Thursday covers indices 102 to 113.
                for (int a = 102; a < 112; a ++)
                {
                    if (SCHEDULE[a] > SCHEDULE[a + 2])
                    {
                        long temp1 = SCHEDULE[a + 2];
                        long temp2 = SCHEDULE[a + 3];
                        SCHEDULE[a + 2] = SCHEDULE[a];
                        SCHEDULE[a] = temp1;
                        SCHEDULE[a + 3] = SCHEDULE[a + 1];
                        SCHEDULE[a + 1] = temp2;
                    }
                    a++;
                }
                o++;
            }
            // ***********************************
            // ***************Friday**************
            // ***********************************
            for (int o = 1; o < 11; o ++)
            {
                // Friday covers indices 114 to 125.
                for (int a = 114; a < 124; a ++)
                {
                    if (SCHEDULE[a] > SCHEDULE[a + 2])
                    {
                        long temp1 = SCHEDULE[a + 2];
                        long temp2 = SCHEDULE[a + 3];
                        SCHEDULE[a + 2] = SCHEDULE[a];
                        SCHEDULE[a] = temp1;
                        SCHEDULE[a + 3] = SCHEDULE[a + 1];
                        SCHEDULE[a + 1] = temp2;
                    }
                    a++;
                }
                o++;
            }
            // ***********************************
            // ************Saturday***************
            // ***********************************
            for (int o = 1; o < 11; o ++)
            {
                // Saturday covers indices 126 to 137, the highest indices this method touches.
                for (int a = 126; a < 136; a ++)
                {
                    if (SCHEDULE[a] > SCHEDULE[a + 2])
                    {
                        long temp1 = SCHEDULE[a + 2];
                        long temp2 = SCHEDULE[a + 3];
                        SCHEDULE[a + 2] = SCHEDULE[a];
                        SCHEDULE[a] = temp1;
                        SCHEDULE[a + 3] = SCHEDULE[a + 1];
                        SCHEDULE[a + 1] = temp2;
                    }
                    a++;
                }
                o++;
            }
        }

        /// <summary>
        /// Writes the value 1 to the statusLSB variable through the faceplate value and sends it
        /// with WriteItem.
        /// </summary>
        private void iniceprom() 
        {
            // longvalue is the form field that readTPCO2 also overwrites, so it still holds 1
            // after this call.
            longvalue = 0x0001;
            CreateAndRegisterVariables(statusLSB);
            RuntimeValueAttributes attributes;
            // There is no UpdateItem before this read, and the value read is replaced on the next
            // line. The read only supplies the attributes passed to SetInt64Value.
            Int64 statusvalue = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
            statusvalue = longvalue;
            // The value is set on mStatus first, and WriteItem then sends mStatusItem, so the two
            // calls must stay in this order.
            mStatus.SetInt64Value(ValueSelection.FaceplateValue, statusvalue, attributes, ValueTransformation.None);
            mDriver.WriteItem(mStatusItem);
        }

    }
}
