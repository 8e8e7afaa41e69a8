/*
 * Reads a controller's type code over Modbus and uses it to open the matching window for that
 * controller. showform first saves the station number in adress. Then, under a lock on this form,
 * it builds a one-register status variable, registers it with mDriver, updates it and reads its
 * value as a long. A large switch maps that code to a set of block rows for DgFormBlocks and to a
 * window class. Most cases add the rows, call BtConnect_Click, show the window and turn on
 * ReadingTimer, in that order. A code with no case, or any exception, ends the call with no window
 * shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Media;
using System.Threading;


using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using Caldelio;

namespace Caldelio
{
    public partial class FormTransferChannel : Form
    {    /// <summary>
        /// Отобразим запрошенную форму
        /// </summary>
        /// <param name="adresa">Адрес контроллера</param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void showform(int adresa, object sender, EventArgs e)
            {
                // Any exception thrown here, from the register read or from building a window, is
                // caught below and the method returns with no window opened.
                try
                {
                    //присоединим к каналу
                    kanal = channel;
                    // The station is stored in a field before the read, so the status variable and
                    // every grid row below use the same station number.
                    adress = adresa;
                    //проверка работы связи с контроллером, получим байт статуса
                    long typecode;
                    // The lock is taken on this form object, so the build, register, update and
                    // read steps below do not interleave with any other code that locks this same
                    // object. mStatus and mStatusItem are fields, and both are replaced inside the
                    // lock before the value is read.
                    Monitor.Enter(this);
                    // Monitor.Enter sits just before this try, so the finally below runs
                    // Monitor.Exit only after the lock has actually been taken. An exception from
                    // any step inside still releases the lock before the outer catch swallows it.
                    try
                    {

                    // This variable holds the controller's type code; the switch below picks the
                    // register blocks and the window from its value.
                    mStatus = new Int64CommunicationVariable("Stavy", "", ValueAccess.ReadWrite, 0, Guid.Empty);
                    // A fresh address object is made on every call, and its settings below tell
                    // the driver which station and register the status variable maps to. Only the
                    // station number depends on the input. Every other setting is the same
                    // constant on each call.
                    ModbusHWAddress addres = new ModbusHWAddress();
                    // Modbus station numbers are one byte. A value outside 0..255 makes
                    // Convert.ToByte throw an OverflowException, which is caught below, so no
                    // window opens.
                    addres.StationNumber = Convert.ToByte(adress);
                    // The register is handled with AnalogType UnsignedChar16, as named here. The
                    // switch below only compares the resulting long against fixed codes. The
                    // largest of those codes is 0xF102 (61698).
                    addres.AnalogType = ESG.RcWare.SCADA.Runtime.Drivers.Modbus.AnalogType.UnsignedChar16;
                    // Function 03 reads holding registers. Together with the next two lines it
                    // reads one register, holding register 0 of the station.
                    addres.ReadFunctionCode = FunctionCode.ReadHoldingRegister03;
                    addres.ReadStartingAddress = 0;
                    addres.ReadQuantityInputs = 1;
                    addres.WriteStartingAddress = 0;
                    // Writes to this variable would use function 16 at the same address 0. This
                    // method only reads it.
                    addres.WriteFunctionCode = FunctionCode.SetMultipleRegister16;
                    // The address is attached before the variable is wrapped and registered, so
                    // the item handed to mDriver already carries the station and register settings
                    // set above.
                    mStatus.CommunicationParameters = addres;
                    // Each call makes a new UpdaterItem for the new variable and stores it in
                    // mStatusItem. After this line the field holds this call's item, and the item
                    // from any earlier call is no longer kept in it.
                    mStatusItem = new UpdaterItem(mStatus);
                    // A new list is built on each call, and only the status item is added to it.
                    // RegisterData is therefore given just this one variable.
                    UpdaterItemsList list = new UpdaterItemsList();
                    list.Add(mStatusItem);
                    // The item must be registered with the driver before UpdateItem is called, and
                    // UpdateItem must run before GetInt64; otherwise GetInt64 returns whatever
                    // value the variable already held.
                    mDriver.RegisterData(list);
                    // Only mStatusItem is updated here. It is the same object that was just
                    // registered, so the update acts on this call's variable and not on one from
                    // an earlier call.
                    mDriver.UpdateItem(mStatusItem);
                    RuntimeValueAttributes attributes;
                    // The switch uses only the returned value; it does not look at the status
                    // attributes.
                    typecode = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.FormatCorrection);
                    }
                    finally
                    {
                    // The lock is released before any rows are added or windows shown, so the
                    // steps below run without holding it.
                    Monitor.Exit(this);
                    }

                    //если все ок (связь устновлена) подгружаем нужную форму в зависимости от типа контроллера
                    switch (typecode)
                    {
                        // Every type follows the same order: add this type's block rows to
                        // DgFormBlocks, call BtConnect_Click, show the window, then enable
                        // ReadingTimer. The rows are added before connecting, so the connect step
                        // runs with the full block list for this type already in the grid. Values
                        // go in column order: station, two block numbers, station again.
                        case 0x0010://16
                            // Worked example: station 5 with code 0x0010 (16) gives two rows,
                            // 5,3,1,5 and 5,6,1,5. showform appends its rows on each call and does
                            // not remove any itself, so these rows join whatever is already in the
                            // grid, including rows from earlier calls.
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 6, 1, adress);
                            // BtConnect_Click receives the same sender and e that showform was
                            // called with. showform does not build new event arguments for it.
                            BtConnect_Click(sender, e);
                            // Each window constructor gets this form as its only argument. No type
                            // code or station number is passed to the window here, so anything the
                            // window uses beyond that reference does not come from this call's
                            // locals.
                            Form100 f100 = new Form100(this);
                            // Show opens the window modelessly and returns at once. ReadingTimer
                            // is therefore enabled while the new window is already open, and
                            // showform returns without waiting for the window to close.
                            f100.Show();
                            // The timer is switched on as the last step of the branch. If
                            // BtConnect_Click, the constructor or Show throws, this line is
                            // skipped and the outer catch swallows the exception. The rows added
                            // above stay in the grid, since showform removes none.
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0020://32
                            // 0x0020 (32) adds a third row, 9/3, after the 3/1 and 5/1 pair. With
                            // station 2 the rows are 2,3,1,2 then 2,5,1,2 then 2,9,3,2.
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 5, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 9, 3, adress);
                            BtConnect_Click(sender, e);
                            // Some window classes here are written with the Galsavel prefix and
                            // others, such as Form100, Form210 and Form215, without it. In both
                            // styles the class is constructed with this form as its only argument.
                            Galsavel.FormPBUS fM200 = new Galsavel.FormPBUS(this);
                            fM200.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0021://33
                            // 0x0021 (33) builds the same three rows as 0x0020. Only the window
                            // differs: Form210 instead of FormPBUS.
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 5, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 9, 3, adress);
                            BtConnect_Click(sender, e);
                            Form210 f210 = new Form210(this);
                            f210.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0025://37
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 5, 1, adress);
                            // 0x0025 (37) keeps the first two rows of 0x0020 and 0x0021, but its
                            // third row is 9/5 instead of 9/3.
                            this.DgFormBlocks.Rows.Add(adress, 9, 5, adress);
                            BtConnect_Click(sender, e);
                            Form215 f215 = new Form215(this);
                            f215.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0030://48
                            // 0x0030 (48), 0x0033 (51) and 0x0032 (50) each add only the two rows
                            // 3/1 and 5/1. They differ only in the window class they open.
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 5, 1, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.Form300 f300 = new Galsavel.Form300(this);
                            f300.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        // Here the labels are not in numeric order, with 0x0033 before 0x0032. A
                        // C# switch runs the section whose label equals typecode, so the order of
                        // the sections does not change which one runs. Labels must be distinct,
                        // and the language rejects duplicates.
                        case 0x0033://51
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 5, 1, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.Form312 f312 = new Galsavel.Form312(this);
                            f312.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0032://50
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 5, 1, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.Form320 f320 = new Galsavel.Form320(this);
                            f320.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0035://53
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 5, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 11, 2, adress);
                            BtConnect_Click(sender, e);
                            // Code 0x0035 opens the same Form320 as 0x0032 but adds one more block
                            // row, 11 and 2.
                            Galsavel.Form320 f322 = new Galsavel.Form320(this);
                            f322.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0040://64
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 5, 1, adress);
                            // 0x0040 (64) and 0x0041 (65) use 8/3 as their third row, one lower
                            // than the 9/3 used by 0x0020 and 0x0021.
                            this.DgFormBlocks.Rows.Add(adress, 8, 3, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.Form400 f400 = new Galsavel.Form400(this);
                            f400.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0041://65
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 5, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 8, 3, adress);
                            BtConnect_Click(sender, e);
                            // Code 0x0041 has the same block rows and the same Form400 as 0x0040.
                            Galsavel.Form400 f401 = new Galsavel.Form400(this);
                            f401.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0042://66
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            // 0x0042 (66) widens the second row to 5/2 and uses 9/3 as its third
                            // row before opening Form420.
                            this.DgFormBlocks.Rows.Add(adress, 5, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 9, 3, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.Form420 f420 = new Galsavel.Form420(this);
                            f420.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0043://67
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            // 0x0043 (67) has a second row of 5/4 and a third row of 13/3, and
                            // opens Form430.
                            this.DgFormBlocks.Rows.Add(adress, 5, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 13, 3, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.Form430 f430 = new Galsavel.Form430(this);
                            f430.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0050://80
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            // 0x0050 (80) and 0x0058 (88) build the same rows, 3/1, 7/8 and 16/4,
                            // and differ only in the window. 0x0054 (84) sits between them and
                            // uses 7/4 as its middle row instead.
                            this.DgFormBlocks.Rows.Add(adress, 7, 8, adress);
                            this.DgFormBlocks.Rows.Add(adress, 16, 4, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.Form500 f500 = new Galsavel.Form500(this);
                            f500.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0054://84
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 7, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 16, 4, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.Form504 f504 = new Galsavel.Form504(this);
                            f504.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0051://81
                            // 0x0051 (81) and 0x0055 (85) add the same two rows, 3/1 and 7/8, and
                            // differ only in the window. 0x0056 (86) keeps 3/1, but its second row
                            // is 7/13.
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 7, 8, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.Form510 f510 = new Galsavel.Form510(this);
                            f510.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0055://85
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 7, 8, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.Form550 f550 = new Galsavel.Form550(this);
                            f550.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0056://86
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 7, 13, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.Form560 f560 = new Galsavel.Form560(this);
                            f560.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0058://88
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 7, 8, adress);
                            this.DgFormBlocks.Rows.Add(adress, 16, 4, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.Form580 f580 = new Galsavel.Form580(this);
                            f580.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0061://97
                            // 0x0061 (97) and 0x0062 (98) also add 3/1 and 7/8. They open Form610
                            // and Form620, which are written without the Galsavel prefix.
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 7, 8, adress);
                            BtConnect_Click(sender, e);
                            Form610 f610 = new Form610(this);
                            f610.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0062://98
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 7, 8, adress);
                            BtConnect_Click(sender, e);
                            Form620 f620 = new Form620(this);
                            f620.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0070://112
                            // 0x0070 (112) has the rows 3/1, 5/14 and 23/3. 0x0071 (113) drops the
                            // third row and widens the second one to 5/18.
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 5, 14, adress);
                            this.DgFormBlocks.Rows.Add(adress, 23, 3, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.Form700 f700 = new Galsavel.Form700(this);
                            f700.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0071://113
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 5, 18, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.Form710 f710 = new Galsavel.Form710(this);
                            f710.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        // Codes 0xF100 and 0xF102 add no block rows, do not call BtConnect_Click
                        // and leave ReadingTimer unchanged; only the window is opened.
                        case 0xF100://61696
                            // If an earlier call already turned ReadingTimer on, it stays on while
                            // FormAE510P opens; if not, it stays off. adress still holds this
                            // station even though no grid row is added for it.
                            FormAE510P f510p = new FormAE510P(this);
                            f510p.Show();
                            break;
                        case 0xF102://61698
                            FormAE510A f510a = new FormAE510A(this);
                            f510a.Show();
                            break;
                        case 0x0120://288
                            // 0x0120 (288) adds 3/1 and 5/3 and opens FormAlarm010. It comes after
                            // the 0xF1xx cases in the source, which has no effect on matching.
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 5, 3, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.FormAlarm010 falarm = new Galsavel.FormAlarm010(this);
                            falarm.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0100://256
                            // 0x0100 (256) has the rows 3/1, 10/1 and 16/9. The 0x0101 and 0x2101
                            // cases below share its 10/1 row, but they start with 1/3 and end with
                            // 17/9.
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 10, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 16, 9, adress);
                            BtConnect_Click(sender, e);
                            FormMultiIO fio = new FormMultiIO(this);
                            fio.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0101://257
                            // Codes 0x0101 and 0x2101 register the same three block rows and
                            // differ only in the window they open.
                            this.DgFormBlocks.Rows.Add(adress, 1, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 10, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 9, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.FormMultiIOII fio2 = new Galsavel.FormMultiIOII(this);
                            fio2.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x2101://8449
                            // 0x2101 is 8449, which is 0x0101 plus 0x2000, or 257 + 8192. The
                            // switch treats the two as separate labels, each with its own section.
                            this.DgFormBlocks.Rows.Add(adress, 1, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 10, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 9, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.FormMultiIOIITCP fio2TCP = new Galsavel.FormMultiIOIITCP(this);
                            fio2TCP.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0102://258
                            // 0x0102 (258) and 0x0400 (1024) are the only cases with a single row.
                            // Here that row is 1/16.
                            this.DgFormBlocks.Rows.Add(adress, 1, 16, adress);
                            BtConnect_Click(sender, e);
                            FormMiniMulti fminimulti = new FormMiniMulti(this);
                            fminimulti.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0103://259
                            // 0x0103 (259) registers 3/1, 24/2 and 34/20 and then opens
                            // FormMaxiMulti.
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 24, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 34, 20, adress);
                            BtConnect_Click(sender, e);
                            FormMaxiMulti fmaximulti = new FormMaxiMulti(this);
                            fmaximulti.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0200://512
                            // Code 0x0200 splits the start of the block list into 1/8 and 9/3. The
                            // other FormUI codes in the 0x02xx and 0x12xx groups use a single row,
                            // 1/11, in their place.
                            this.DgFormBlocks.Rows.Add(adress, 1, 8, adress);
                            this.DgFormBlocks.Rows.Add(adress, 9, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            // Every FormUI and FormUI09x case that adds five or more rows ends
                            // with 1000/2. The 0x06xx and 0x07xx FormUI cases stop after 77/4.
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI = new FormUI(this);
                            fUI.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0201://513
                            // 0x0201 (513) and the FormUI cases after it, up to 0x0285 (645),
                            // repeat the same five rows: 1/11, 17/3, 77/4, 205/2 and 1000/2. With
                            // station 9 these are 9,1,11,9; 9,17,3,9; 9,77,4,9; 9,205,2,9;
                            // 9,1000,2,9.
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            // Each FormUI is built from this form alone. The code is not passed
                            // in, so nothing in this call tells the window which of the many
                            // FormUI codes matched.
                            FormUI fUI513 = new FormUI(this);
                            fUI513.Show();
                            ReadingTimer.Enabled = true;
                            // C# does not let a non-empty section run on into the next one, so
                            // every section ends with break. Without it the switch would not
                            // build.
                            break;
                        case 0x0202://514
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            // Each section declares its window variable under its own name, such
                            // as fUI513 or fUI514, because all sections of one switch share a
                            // single scope in C#. Reusing a name from another section would not
                            // build.
                            FormUI fUI514 = new FormUI(this);
                            fUI514.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0220://544
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            // 0x0220 (544) is matched by exact value like every other label here.
                            // Its rows and window are the same as those of 0x0201 and 0x0202.
                            FormUI fUI544 = new FormUI(this);
                            fUI544.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0241://577
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            // 0x0241 (577), 0x0242 (578) and 0x0245 (581) keep the five-row list
                            // unchanged. Only the label and the variable name differ between them.
                            FormUI fUI577 = new FormUI(this);
                            fUI577.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0242://578
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI578 = new FormUI(this);
                            fUI578.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0245://581
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            // Hex check for this label: 0x0245 = 2×256 + 0x45 = 512 + 69 = 581,
                            // the value in the note beside it. A code read as 581 therefore lands
                            // in this section.
                            FormUI fUI581 = new FormUI(this);
                            fUI581.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0251://593
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            // 0x0251 = 512 + 0x51 = 512 + 81 = 593. 0x0252 and 0x0255 follow as
                            // 594 and 597, and all three get the five standard FormUI rows.
                            FormUI fUI593 = new FormUI(this);
                            fUI593.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0252://594
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI594 = new FormUI(this);
                            fUI594.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0255://597
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            // A code of 0x0255 (597) read from station 4 gives the rows 4,1,11,4
                            // through 4,1000,2,4. The section then calls BtConnect_Click and opens
                            // FormUI.
                            FormUI fUI597 = new FormUI(this);
                            fUI597.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0261://609
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            // 0x0261 (609), 0x0262 (610) and 0x0265 (613) use the same five rows
                            // and the same window class.
                            FormUI fUI609 = new FormUI(this);
                            fUI609.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0262://610
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI610 = new FormUI(this);
                            fUI610.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0265://613
                            // Calling showform twice for station 1 with code 0x0265 makes showform
                            // append these five rows twice, so ten rows for that station come from
                            // the two calls.
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI613 = new FormUI(this);
                            fUI613.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0271://625
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            // 0x0271 (625), 0x0272 (626) and 0x0275 (629) again add the standard
                            // five rows and open FormUI.
                            FormUI fUI625 = new FormUI(this);
                            fUI625.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0272://626
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI626 = new FormUI(this);
                            fUI626.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0275://629
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI629 = new FormUI(this);
                            fUI629.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0281://641
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            // 0x0281 (641) through 0x0285 (645) close the run of five-row FormUI
                            // codes in the 0x02xx range. The 0x029x codes that follow open
                            // FormUI09x instead.
                            FormUI fUI641 = new FormUI(this);
                            fUI641.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0282://642
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI642 = new FormUI(this);
                            fUI642.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0285://645
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI645 = new FormUI(this);
                            fUI645.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0291://657
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            // The FormUI09x codes, 0x0291 to 0x0295, use the row 200/6 where the
                            // FormUI codes use 205/2. The other four rows are the same.
                            this.DgFormBlocks.Rows.Add(adress, 200, 6, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI09x fUI657 = new FormUI09x(this);
                            fUI657.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0292://658
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            // 0x0292 (658) repeats the 0x0291 list exactly: 1/11, 17/3, 77/4,
                            // 200/6 and 1000/2.
                            this.DgFormBlocks.Rows.Add(adress, 200, 6, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI09x fUI658 = new FormUI09x(this);
                            fUI658.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0293://659
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 200, 6, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            // 0x0293 (659), 0x0294 (660) and 0x0295 (661) follow with the same
                            // list. As a hex check, 0x0295 = 512 + 0x95 = 512 + 149 = 661.
                            FormUI09x fUI659 = new FormUI09x(this);
                            fUI659.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0294://660
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 200, 6, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI09x fUI660 = new FormUI09x(this);
                            fUI660.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0295://661
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 200, 6, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI09x fUI661 = new FormUI09x(this);
                            fUI661.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0400://1024
                            // 0x0400 (1024) registers one row, 1/28. Its 28 is the largest second
                            // value of any row in this switch.
                            this.DgFormBlocks.Rows.Add(adress, 1, 28, adress);
                            BtConnect_Click(sender, e);
                            Galsavel.FormUI400 fUI400 = new Galsavel.FormUI400(this);
                            fUI400.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0410://1040
                            // 0x0410 (1040) adds 3/1 and 10/4 and opens FormUI410.
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 10, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI410 fUI410 = new FormUI410(this);
                            fUI410.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0415://1045
                            // 0x0415 (1045) adds 3/1, 6/23 and 1000/2 and opens FormUI415.
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 6, 23, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI415 fUI415 = new FormUI415(this);
                            fUI415.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        // The FormUI codes in the 0x06xx and 0x07xx groups register only the first
                        // three blocks, 1/11, 17/3 and 77/4. They have no 205/2 row and no 1000/2
                        // row.
                        case 0x0601://1537
                            // With station 6 and code 0x0601 the rows are 6,1,11,6; 6,17,3,6;
                            // 6,77,4,6, followed by the connect call and FormUI. As a hex check,
                            // 0x0601 = 6×256 + 1 = 1537.
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1537 = new FormUI(this);
                            fUI1537.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0602://1538
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1538 = new FormUI(this);
                            fUI1538.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0620://1568
                            // The low bytes of the 0x06xx labels (01, 02, 20, 41, 42, 45, 51, 52,
                            // 55, 61, 62, 65, 71, 72, 75, 81, 82, 85) match the low bytes of the
                            // five-row 0x02xx FormUI labels. The two groups differ in the high
                            // byte and in adding three rows instead of five.
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1568 = new FormUI(this);
                            fUI1568.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0641://1601
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1601 = new FormUI(this);
                            fUI1601.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0642://1602
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1602 = new FormUI(this);
                            fUI1602.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0645://1605
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1605 = new FormUI(this);
                            fUI1605.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0651://1617
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            // As a hex check, 0x0651 = 6×256 + 0x51 = 1536 + 81 = 1617, the
                            // decimal value noted on the label.
                            FormUI fUI1617 = new FormUI(this);
                            fUI1617.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0652://1618
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1618 = new FormUI(this);
                            fUI1618.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0655://1621
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1621 = new FormUI(this);
                            fUI1621.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0661://1633
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1633 = new FormUI(this);
                            fUI1633.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0662://1634
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1634 = new FormUI(this);
                            fUI1634.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0665://1637
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1637 = new FormUI(this);
                            fUI1637.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0671://1649
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1649 = new FormUI(this);
                            fUI1649.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0672://1650
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1650 = new FormUI(this);
                            fUI1650.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0675://1653
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1653 = new FormUI(this);
                            fUI1653.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0681://1665
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1665 = new FormUI(this);
                            fUI1665.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0682://1666
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1666 = new FormUI(this);
                            fUI1666.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0685://1669
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1669 = new FormUI(this);
                            fUI1669.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0701://1793
                            // 0x0701 (1793) starts the 0x07xx FormUI codes. They repeat the 0x06xx
                            // low bytes and the same three rows. As a hex check, 0x0701 = 7×256 +
                            // 1 = 1793.
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1793 = new FormUI(this);
                            fUI1793.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0702://1794
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1794 = new FormUI(this);
                            fUI1794.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0720://1824
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1824 = new FormUI(this);
                            fUI1824.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0741://1857
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1857 = new FormUI(this);
                            fUI1857.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0742://1858
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1858 = new FormUI(this);
                            fUI1858.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0745://1861
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            // A FormUI opened from a 0x07xx code is built the same way as one from
                            // a 0x06xx code. This method passes nothing that differs between the
                            // two.
                            FormUI fUI1861 = new FormUI(this);
                            fUI1861.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0751://1873
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1873 = new FormUI(this);
                            fUI1873.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0752://1874
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1874 = new FormUI(this);
                            fUI1874.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0755://1877
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1877 = new FormUI(this);
                            fUI1877.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0761://1889
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1889 = new FormUI(this);
                            fUI1889.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0762://1890
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1890 = new FormUI(this);
                            fUI1890.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0765://1893
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1893 = new FormUI(this);
                            // Calling showform for a second station with code 0x0765 appends three
                            // more rows with that station's number in the first and fourth
                            // columns. Rows for several stations can therefore sit in the grid
                            // together.
                            fUI1893.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0771://1905
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1905 = new FormUI(this);
                            fUI1905.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0772://1906
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1906 = new FormUI(this);
                            fUI1906.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0775://1909
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1909 = new FormUI(this);
                            fUI1909.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0781://1921
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1921 = new FormUI(this);
                            fUI1921.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0782://1922
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1922 = new FormUI(this);
                            fUI1922.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0785://1925
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI1925 = new FormUI(this);
                            // 0x0785 (1925) is the last of the three-row FormUI codes. The cases
                            // that follow it return to the five-row list.
                            fUI1925.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x1201://4609
                            // 0x1201 (4609), 0x1220 (4640), 0x1241 (4673) and 0x1245 (4677) use
                            // the full five-row FormUI list, like the 0x02xx codes with the same
                            // low byte. As a hex check, 0x1201 = 0x1000 + 0x0201 = 4096 + 513 =
                            // 4609.
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI4609 = new FormUI(this);
                            fUI4609.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x1220://4640
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI4640 = new FormUI(this);
                            fUI4640.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x1241://4673
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI4673 = new FormUI(this);
                            fUI4673.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x1245://4677
                            this.DgFormBlocks.Rows.Add(adress, 1, 11, adress);
                            this.DgFormBlocks.Rows.Add(adress, 17, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 77, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 205, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormUI fUI4677 = new FormUI(this);
                            fUI4677.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0500://1280
                            // 0x0500 (1280) has the rows 1/14, 21/5, 49/4 and 1000/2 and opens
                            // FormFC010. It sits after the 0x12xx cases in the source, which has
                            // no effect on matching.
                            this.DgFormBlocks.Rows.Add(adress, 1, 14, adress);
                            this.DgFormBlocks.Rows.Add(adress, 21, 5, adress);
                            this.DgFormBlocks.Rows.Add(adress, 49, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormFC010 fFC010 = new FormFC010(this);
                            fFC010.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0501://1281
                            // 0x0501 (1281) builds the longest list in this switch: eight rows,
                            // from 3/1 to 1000/2. With station 10 the first row is 10,3,1,10 and
                            // the last is 10,1000,2,10.
                            this.DgFormBlocks.Rows.Add(adress, 3, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 7, 8, adress);
                            this.DgFormBlocks.Rows.Add(adress, 21, 5, adress);
                            this.DgFormBlocks.Rows.Add(adress, 30, 2, adress);
                            this.DgFormBlocks.Rows.Add(adress, 49, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 58, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 140, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormFC020 fFC020 = new FormFC020(this);
                            fFC020.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0502://1282
                            // 0x0502 (1282) has five rows, 1/14, 19/7, 30/3, 49/4 and 1000/2, and
                            // opens FormFC091.
                            this.DgFormBlocks.Rows.Add(adress, 1, 14, adress);
                            this.DgFormBlocks.Rows.Add(adress, 19, 7, adress);
                            this.DgFormBlocks.Rows.Add(adress, 30, 3, adress);
                            this.DgFormBlocks.Rows.Add(adress, 49, 4, adress);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2, adress);
                            BtConnect_Click(sender, e);
                            FormFC091 fFC091 = new FormFC091(this);
                            fFC091.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0310://784
                            // 0x0310 (784) is the only 0x03xx code whose rows also carry the
                            // station in the fourth column. The other 0x03xx cases below add rows
                            // with three values.
                            this.DgFormBlocks.Rows.Add(adress, 1, 1, adress);
                            this.DgFormBlocks.Rows.Add(adress, 7, 8, adress);
                            this.DgFormBlocks.Rows.Add(adress, 21, 5, adress);
                            this.DgFormBlocks.Rows.Add(adress, 49, 4, adress);
                            BtConnect_Click(sender, e);
                            FormUC010 fUC010 = new FormUC010(this);
                            fUC010.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0300://768
                            // From here on the rows have three values, so the fourth column of
                            // these rows is left empty, unlike the rows above.
                            this.DgFormBlocks.Rows.Add(adress, 1, 1);
                            // With station 7 and code 0x0300 (768) the rows are 7,1,1; 7,3,12;
                            // 7,21,5; 7,49,4; 7,1000,2.
                            this.DgFormBlocks.Rows.Add(adress, 3, 12);
                            this.DgFormBlocks.Rows.Add(adress, 21, 5);
                            this.DgFormBlocks.Rows.Add(adress, 49, 4);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2);
                            BtConnect_Click(sender, e);
                            FormUC100 fUC100 = new FormUC100(this);
                            fUC100.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0350://848
                            // 0x0350 (848) and 0x0351 (849) add the same four rows, 1/8, 12/3,
                            // 21/5 and 49/4. They differ only in the window, FormUC150 or
                            // FormUC250.
                            this.DgFormBlocks.Rows.Add(adress, 1, 8);
                            this.DgFormBlocks.Rows.Add(adress, 12, 3);
                            this.DgFormBlocks.Rows.Add(adress, 21, 5);
                            this.DgFormBlocks.Rows.Add(adress, 49, 4);
                            BtConnect_Click(sender, e);
                            FormUC150 fUC150 = new FormUC150(this);
                            fUC150.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0301://769
                            this.DgFormBlocks.Rows.Add(adress, 1, 1);
                            this.DgFormBlocks.Rows.Add(adress, 3, 12);
                            this.DgFormBlocks.Rows.Add(adress, 21, 5);
                            // 0x0301 (769) uses the 0x0300 list with one extra row, 29/1, placed
                            // between 21/5 and 49/4.
                            this.DgFormBlocks.Rows.Add(adress, 29, 1);
                            this.DgFormBlocks.Rows.Add(adress, 49, 4);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2);
                            BtConnect_Click(sender, e);
                            FormUC200 fUC200 = new FormUC200(this);
                            fUC200.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0303://771
                            // 0x0303 (771) adds exactly the same five rows as 0x0300 and opens
                            // FormUC210 instead of FormUC100.
                            this.DgFormBlocks.Rows.Add(adress, 1, 1);
                            this.DgFormBlocks.Rows.Add(adress, 3, 12);
                            this.DgFormBlocks.Rows.Add(adress, 21, 5);
                            this.DgFormBlocks.Rows.Add(adress, 49, 4);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2);
                            BtConnect_Click(sender, e);
                            FormUC210 fUC210 = new FormUC210(this);
                            fUC210.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0304://772
                            // Codes 0x0304, 0x0307 and 0x0308 have no 1/1 row. Their first row is
                            // 3/12.
                            this.DgFormBlocks.Rows.Add(adress, 3, 12);
                            this.DgFormBlocks.Rows.Add(adress, 21, 5);
                            // 0x0304 (772) stops after 49/4 and has no 1000/2 row.
                            this.DgFormBlocks.Rows.Add(adress, 49, 4);
                            BtConnect_Click(sender, e);
                            FormUC211 fUC211 = new FormUC211(this);
                            fUC211.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0307://775
                            // 0x0307 (775), 0x0308 (776) and 0x0309 (777) add the same four rows,
                            // 3/12, 21/5, 49/4 and 1000/2. Each opens a different FormUC window.
                            this.DgFormBlocks.Rows.Add(adress, 3, 12);
                            this.DgFormBlocks.Rows.Add(adress, 21, 5);
                            this.DgFormBlocks.Rows.Add(adress, 49, 4);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2);
                            BtConnect_Click(sender, e);
                            FormUC120 fUC120 = new FormUC120(this);
                            fUC120.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0308://776
                            this.DgFormBlocks.Rows.Add(adress, 3, 12);
                            this.DgFormBlocks.Rows.Add(adress, 21, 5);
                            this.DgFormBlocks.Rows.Add(adress, 49, 4);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2);
                            BtConnect_Click(sender, e);
                            FormUC220 fUC220 = new FormUC220(this);
                            fUC220.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0309://777
                            this.DgFormBlocks.Rows.Add(adress, 3, 12);
                            this.DgFormBlocks.Rows.Add(adress, 21, 5);
                            this.DgFormBlocks.Rows.Add(adress, 49, 4);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2);
                            BtConnect_Click(sender, e);
                            FormUC230 fUC230 = new FormUC230(this);
                            fUC230.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0313://787
                            // 0x0313 (787) has three rows, 3/12, 21/1 and 31/1, and no 1000/2 row.
                            this.DgFormBlocks.Rows.Add(adress, 3, 12);
                            this.DgFormBlocks.Rows.Add(adress, 21, 1);
                            this.DgFormBlocks.Rows.Add(adress, 31, 1);
                            BtConnect_Click(sender, e);
                            FormUC091 fUC091 = new FormUC091(this);
                            fUC091.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0317://791
                            // 0x0317 (791) and 0x0318 (792) each add two rows: first 3/9 or 3/8,
                            // then 1000/2.
                            this.DgFormBlocks.Rows.Add(adress, 3, 9);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2);
                            BtConnect_Click(sender, e);
                            FormUC092 fUC092 = new FormUC092(this);
                            fUC092.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0318://792
                            this.DgFormBlocks.Rows.Add(adress, 3, 8);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2);
                            BtConnect_Click(sender, e);
                            FormUC093 fUC093 = new FormUC093(this);
                            fUC093.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0316://790
                            // 0x0316 (790) adds 3/12, 17/9, 31/3 and 1000/2. It follows 0x0318 in
                            // the source, which does not matter for matching.
                            this.DgFormBlocks.Rows.Add(adress, 3, 12);
                            this.DgFormBlocks.Rows.Add(adress, 17, 9);
                            this.DgFormBlocks.Rows.Add(adress, 31, 3);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2);
                            BtConnect_Click(sender, e);
                            FormUC101 fUC101 = new FormUC101(this);
                            fUC101.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0351://849
                            this.DgFormBlocks.Rows.Add(adress, 1, 8);
                            this.DgFormBlocks.Rows.Add(adress, 12, 3);
                            this.DgFormBlocks.Rows.Add(adress, 21, 5);
                            this.DgFormBlocks.Rows.Add(adress, 49, 4);
                            BtConnect_Click(sender, e);
                            FormUC250 fUC250 = new FormUC250(this);
                            fUC250.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0302://770
                            // 0x0302 (770) uses the 0x0300 list without the 1000/2 row: 1/1, 3/12,
                            // 21/5 and 49/4.
                            this.DgFormBlocks.Rows.Add(adress, 1, 1);
                            this.DgFormBlocks.Rows.Add(adress, 3, 12);
                            this.DgFormBlocks.Rows.Add(adress, 21, 5);
                            this.DgFormBlocks.Rows.Add(adress, 49, 4);
                            BtConnect_Click(sender, e);
                            FormUC300 fUC300 = new FormUC300(this);
                            fUC300.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0306://774
                            // 0x0306 (774) uses 3/11 instead of 3/12 and 22/3 as its third row,
                            // then adds 1000/2.
                            this.DgFormBlocks.Rows.Add(adress, 1, 1);
                            this.DgFormBlocks.Rows.Add(adress, 3, 11);
                            this.DgFormBlocks.Rows.Add(adress, 22, 3);
                            this.DgFormBlocks.Rows.Add(adress, 1000, 2);
                            BtConnect_Click(sender, e);
                            FormUC310 fUC310 = new FormUC310(this);
                            fUC310.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0305://773
                            // 0x0305 (773) opens FormUS100 with five rows. It combines the 1/1 row
                            // used by several 0x030x cases with 3/1 and 7/8, then adds 21/5 and
                            // 49/4.
                            this.DgFormBlocks.Rows.Add(adress, 1, 1);
                            this.DgFormBlocks.Rows.Add(adress, 3, 1);
                            this.DgFormBlocks.Rows.Add(adress, 7, 8);
                            this.DgFormBlocks.Rows.Add(adress, 21, 5);
                            this.DgFormBlocks.Rows.Add(adress, 49, 4);
                            BtConnect_Click(sender, e);
                            FormUS100 fUS100 = new FormUS100(this);
                            fUS100.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        case 0x0A24://2596
                            // As a hex check, 0x0A24 = 10×256 + 36 = 2560 + 36 = 2596. Its three
                            // rows, 1/1, 3/1 and 10/3, have no fourth value, and it opens
                            // FormMW240.
                            this.DgFormBlocks.Rows.Add(adress, 1, 1);
                            this.DgFormBlocks.Rows.Add(adress, 3, 1);
                            this.DgFormBlocks.Rows.Add(adress, 10, 3);
                            BtConnect_Click(sender, e);
                            Galsavel.FormMW240 fMW240 = new Galsavel.FormMW240(this);
                            fMW240.Show();
                            ReadingTimer.Enabled = true;
                            break;
                        // For an unknown type code no rows are added, nothing connects and no
                        // window opens. The lock was already released before the switch.
                        default:
                            // A register value of 0x0011 (17), or of 0, matches no label and ends
                            // here. The only changes this call has made are to kanal, adress,
                            // mStatus and mStatusItem.
                            break;
                    }
                }
                catch { }
            }
    }
}
