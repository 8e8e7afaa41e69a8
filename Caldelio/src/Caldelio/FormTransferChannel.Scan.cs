/*
 * Probes a range of Modbus station numbers one by one, reads a single identification register from
 * each and turns every reply into an entry in LvModulControl, loading a matching .ddf description
 * for most recognised ids. For each address the code builds a fresh communication variable with a
 * ModbusHWAddress, wraps it in an UpdaterItem, registers it with mDriver and asks the driver to
 * update it before reading the value back. The value then picks a switch case that sets the entry
 * text, the image index, whether the station is counted and which file LoadDescFromFileAutoload
 * receives. State is shared through the form fields scanadres, mStatus and mStatusItem, through
 * Galsavel.FormMain.ModulDesc, and through a Monitor lock on the form that brackets each station's
 * work between two DoEvents calls.
 */
#region Using...
using System;
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Shared.DataUpdating;
using ESG.RcWare.SCADA.Runtime.Shared.Data;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
#endregion

namespace Caldelio
{
    public partial class FormTransferChannel : System.Windows.Forms.Form
    {
        /// <summary>
        /// Probes every station from startaddress to endaddress in turn and lists each one in
        /// LvModulControl. The list control is only appended to, never cleared, so entries from
        /// earlier scans stay unless they are removed before this runs.
        /// </summary>
        void scan()
        {
            // Descriptions from a previous scan are dropped first, so only the files loaded in
            // this pass remain in ModulDesc.
            Galsavel.FormMain.ModulDesc.Clear();
            // This runs before the loop, so when startaddress is greater than endaddress and no
            // station is probed, the label is still left blank and ModulDesc is still emptied. The
            // next statement sets the driver's telegram duration from timeout in milliseconds, so
            // 500 gives half a second, and that value holds for every station in this scan. It
            // requires the driver's parameters to be a ModbusDriverParameters, because the as cast
            // otherwise yields null and the assignment then throws.
            toolStripStatusLabelFound.Text = "";
            // Counts only listed stations that are not time-outs. Unknown ids are counted too.
            int found = 0;
            (mDriver.DriverParameters as ModbusDriverParameters).MaxTelegramDuration = System.TimeSpan.FromMilliseconds(
            timeout);
            // The end address is inclusive, because the test is against endaddress + 1.
            for (scanadres = startaddress; scanadres < endaddress + 1; scanadres++)
            {
                // Lets the form repaint and handle input between stations, because the scan runs
                // on the UI thread and each read can block for up to the timeout.
                System.Windows.Forms.Application.DoEvents();
                // The lock is taken after DoEvents and released before the next DoEvents, so
                // queued UI messages are never processed while it is held.
                System.Threading.Monitor.Enter(this);
                // A new variable and updater item are built for every address, so no read result
                // carries over from the previous station.
                mStatus = new Int64CommunicationVariable
                  (scanadres.ToString(), "", ValueAccess.Read, 0,
                  Guid.Empty);

                // Only StationNumber changes from one pass to the next. Every other field set
                // below gets the same value for each station, so all stations are asked the same
                // question and their replies can be compared against one shared set of case
                // labels.
                ModbusHWAddress analogModuleHWAddress = new ModbusHWAddress();
                // Convert.ToByte throws an OverflowException for addresses above 255 or below 0,
                // which ends the scan at that point.
                analogModuleHWAddress.StationNumber =
                  Convert.ToByte(scanadres);
                analogModuleHWAddress.AnalogType = AnalogType.Input;
                // Reads one holding register at offset 0, and that register holds the device's
                // identification code.
                analogModuleHWAddress.ReadFunctionCode = FunctionCode.ReadHoldingRegisters;
                // Every station is asked for the register at offset 0. A device is recognised only
                // if it keeps its id there. A device that holds some other value at that offset
                // falls into whichever case matches that value, or into default.
                analogModuleHWAddress.ReadStartingAddress = 0;
                // Modbus holding registers are 16 bits wide, and every case label below fits in
                // that width. The largest label is 61698 for MAE510A, which is below 65535.
                analogModuleHWAddress.ReadQuantityInputs = 1;
                // The write starting address matches the read offset 0, so both halves of the
                // address object describe the same register.
                analogModuleHWAddress.WriteStartingAddress = 0;
                // The write settings are filled in to complete the address, but the scan itself
                // only reads.
                analogModuleHWAddress.WriteFunctionCode =
                  FunctionCode.WriteMultipleHoldingRegisters;

                // The address must be attached before the variable is wrapped and registered,
                // because the item passed to RegisterData and UpdateItem carries this variable
                // and, with it, the station number and register settings.
                mStatus.CommunicationParameters =
                  analogModuleHWAddress;
                // mStatusItem is a form field that is overwritten on each pass, so after the loop
                // it refers only to the last probed station. Items from earlier passes were
                // registered with the driver, but this code keeps no reference to them.
                mStatusItem = new UpdaterItem(mStatus);
                // RegisterData takes a list, so a new one-element list is built for each station.
                // Each call registers only the current station's item, so a scan of addresses 1 to
                // 20 makes 20 separate registrations.
                UpdaterItemsList items = new UpdaterItemsList();
                items.Add(mStatusItem);
                // The item must be registered with the driver before UpdateItem, or the driver has
                // no data to update.
                this.mDriver.RegisterData(items);
                // The value is read on the next line with no wait in between, so the switch works
                // on whatever mStatus holds once this call returns.
                this.mDriver.UpdateItem(mStatusItem);
                // Declared without a value because GetInt64 fills it as an out parameter.
                RuntimeValueAttributes attributes;

                // The raw value is used with no transformation, so the case labels below are the
                // plain register contents.
                long val = mStatus.GetInt64(ValueSelection.Value, out attributes, ValueTransformation.None);
                // Each known id adds a list entry with an image index and loads the matching .ddf
                // file for that station. The index is 0 or 1 for most families, 5 for some, and 2
                // for unknown.
                switch (val)
                {
                    #region case
                    // A value of 0 is taken as no answer. It is listed but not counted as found,
                    // and no description file is loaded.
                    case 0:
                        // This is the only entry added without an image index argument. Its text
                        // is the address followed by the marker, so station 7 shows "7 *Time
                        // out!".
                        LvModulControl.Items.Add(scanadres + " *Time out!");
                        // Leaving here skips both the counter and LoadDescFromFileAutoload, so no
                        // description file is requested for a station that returned 0.
                        break;

                    // Image index 5 is used here and in the MW240 case, and in no other case. All
                    // other recognised ids use 0 or 1.
                    case 16:
                        LvModulControl.Items.Add(scanadres + " *M100", 5);
                        // The station address is passed along with the file name. Two stations of
                        // the same type therefore request the same file twice, once for each
                        // address.
                        LoadDescFromFileAutoload(scanadres, "M100.ddf");
                        // The counter is raised after the load here, which is the same order as
                        // the M cases other than MMIO and MXIO and as the FC, UC and M-Wind cases.
                        // The UI and UX cases use the opposite order.
                        found++;
                        break;
                    #endregion
                    #region case M
                    // Every case in this region follows one pattern: add the entry with image
                    // index 0, load the file named after the displayed type, then count. Adding an
                    // M type means copying that pattern with an id that no other case uses.
                    case 32:
                        LvModulControl.Items.Add(scanadres + " *M200", 0);
                        LoadDescFromFileAutoload(scanadres, "M200.ddf");
                        found++;
                        break;
                    // The display text and the file name are separate string literals, so renaming
                    // one leaves the other unchanged. Here they agree, M210 and M210.ddf, but in
                    // the MCIO 2, MCIO 2 TCP and MTala010 cases they differ.
                    case 33:
                        LvModulControl.Items.Add(scanadres + " *M210", 0);
                        LoadDescFromFileAutoload(scanadres, "M210.ddf");
                        found++;
                        break;
                    // No case exists for 34 to 36, so those replies fall to default and are shown
                    // as unknown in hexadecimal. A reply of 35, for example, is listed with
                    // "(23)".
                    case 37:
                        LvModulControl.Items.Add(scanadres + " *M215", 0);
                        LoadDescFromFileAutoload(scanadres, "M215.ddf");
                        found++;
                        break;
                    case 48:
                        LvModulControl.Items.Add(scanadres + " *M300", 0);
                        LoadDescFromFileAutoload(scanadres, "M300.ddf");
                        found++;
                        break;
                    case 50:
                        LvModulControl.Items.Add(scanadres + " *M320", 0);
                        LoadDescFromFileAutoload(scanadres, "M320.ddf");
                        found++;
                        break;
                    case 51:
                        LvModulControl.Items.Add(scanadres + " *M312", 0);
                        LoadDescFromFileAutoload(scanadres, "M312.ddf");
                        found++;
                        break;
                    case 53:
                        LvModulControl.Items.Add(scanadres + " *M325", 0);
                        LoadDescFromFileAutoload(scanadres, "M325.ddf");
                        found++;
                        break;
                    case 64:
                        LvModulControl.Items.Add(scanadres + " *M400", 0);
                        LoadDescFromFileAutoload(scanadres, "M400.ddf");
                        found++;
                        break;
                    case 65:
                        LvModulControl.Items.Add(scanadres + " *M410", 0);
                        LoadDescFromFileAutoload(scanadres, "M410.ddf");
                        found++;
                        break;
                    case 66:
                        LvModulControl.Items.Add(scanadres + " *M420", 0);
                        LoadDescFromFileAutoload(scanadres, "M420.ddf");
                        found++;
                        break;
                    case 67:
                        LvModulControl.Items.Add(scanadres + " *M430", 0);
                        LoadDescFromFileAutoload(scanadres, "M430.ddf");
                        found++;
                        break;
                    case 80:
                        LvModulControl.Items.Add(scanadres + " *M500", 0);
                        LoadDescFromFileAutoload(scanadres, "M500.ddf");
                        found++;
                        break;
                    case 81:
                        LvModulControl.Items.Add(scanadres + " *M510", 0);
                        LoadDescFromFileAutoload(scanadres, "M510.ddf");
                        found++;
                        break;
                    // No case exists for 82 or 83, so those replies are listed as unknown even
                    // though they sit between two M ids.
                    case 84:
                        LvModulControl.Items.Add(scanadres + " *M504", 0);
                        LoadDescFromFileAutoload(scanadres, "M504.ddf");
                        found++;
                        break;
                    case 85:
                        LvModulControl.Items.Add(scanadres + " *M550", 0);
                        LoadDescFromFileAutoload(scanadres, "M550.ddf");
                        found++;
                        break;
                    case 86:
                        LvModulControl.Items.Add(scanadres + " *M560", 0);
                        LoadDescFromFileAutoload(scanadres, "M560.ddf");
                        found++;
                        break;
                    case 88:
                        LvModulControl.Items.Add(scanadres + " *M580", 0);
                        LoadDescFromFileAutoload(scanadres, "M580.ddf");
                        found++;
                        break;
                    case 97:
                        LvModulControl.Items.Add(scanadres + " *M610", 0);
                        LoadDescFromFileAutoload(scanadres, "M610.ddf");
                        found++;
                        break;
                    case 98:
                        LvModulControl.Items.Add(scanadres + " *M620", 0);
                        LoadDescFromFileAutoload(scanadres, "M620.ddf");
                        found++;
                        break;
                    case 112:
                        LvModulControl.Items.Add(scanadres + " *M700", 0);
                        LoadDescFromFileAutoload(scanadres, "M700.ddf");
                        found++;
                        break;
                    case 113:
                        LvModulControl.Items.Add(scanadres + " *M710", 0);
                        LoadDescFromFileAutoload(scanadres, "M710.ddf");
                        found++;
                        break;
                    case 256:
                        LvModulControl.Items.Add(scanadres + " *MCIO", 0);
                        LoadDescFromFileAutoload(scanadres, "MCIO.ddf");
                        found++;
                        break;
                    // The entry text contains a space but the file name does not, so the list
                    // shows "MCIO 2" while the file requested is MCIO2.ddf.
                    case 257:
                        LvModulControl.Items.Add(scanadres + " *MCIO 2", 0);
                        LoadDescFromFileAutoload(scanadres, "MCIO2.ddf");
                        found++;
                        break;
                    // 8449 sits between 257 and 258 in the source even though it is far larger. It
                    // is the only id in this region between 300 and 61696. The spaces in its
                    // display text are dropped in the file name MCIO2TCP.ddf.
                    case 8449:
                        LvModulControl.Items.Add(scanadres + " *MCIO 2 TCP", 0);
                        LoadDescFromFileAutoload(scanadres, "MCIO2TCP.ddf");
                        found++;
                        break;
                    case 258:
                        LvModulControl.Items.Add(scanadres + " *MMIO", 0);
                        // In this case the counter is raised before the file is loaded. If loading
                        // throws, the station is already counted. In the other ordering the
                        // station is not counted.
                        found++;
                        LoadDescFromFileAutoload(scanadres, "MMIO.ddf");
                        break;
                    case 259:
                        // Apart from the counter coming first, this case has the same shape as its
                        // M neighbours: image index 0 and a file named after the displayed type.
                        LvModulControl.Items.Add(scanadres + " *MXIO", 0);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "MXIO.ddf");
                        break;
                    // The two MAE510 types are listed and counted, but no description file is
                    // loaded for them.
                    case 61696:
                        LvModulControl.Items.Add(scanadres + " *MAE510P", 0);
                        found++;
                        break;
                    case 61698:
                        LvModulControl.Items.Add(scanadres + " *MAE510A", 0);
                        found++;
                        break;
                    // The case label order is not numeric. Each id is matched exactly, so adding a
                    // new one only needs a unique label.
                    case 288:
                        LvModulControl.Items.Add(scanadres + " *MTala010", 0);
                        // The display text uses mixed case, MTala010, while the requested file
                        // name is all upper case, MTALA010.ddf. The two literals are independent
                        // of each other.
                        LoadDescFromFileAutoload(scanadres, "MTALA010.ddf");
                        found++;
                        break;
                    #endregion
                    #region case UI
                    // Every UI and UX case in this region uses image index 1 and raises the
                    // counter before the load, in the same order as MMIO. Station 9 replying 512
                    // is listed as "9 *UI010".
                    case 512:
                        LvModulControl.Items.Add(scanadres + " *UI010", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI010.ddf");
                        break;
                    case 513:
                        LvModulControl.Items.Add(scanadres + " *UI011", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI011.ddf");
                        break;
                    case 514:
                        LvModulControl.Items.Add(scanadres + " *UI012", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI012.ddf");
                        break;
                    // No case exists for 515 to 543, so a UI station replying 515, for example, is
                    // listed as unknown with "(203)".
                    case 544:
                        LvModulControl.Items.Add(scanadres + " *UI020", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI020.ddf");
                        break;
                    case 577:
                        LvModulControl.Items.Add(scanadres + " *UI041", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI041.ddf");
                        break;
                    case 578:
                        LvModulControl.Items.Add(scanadres + " *UI042", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI042.ddf");
                        break;
                    case 581:
                        LvModulControl.Items.Add(scanadres + " *UI045", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI045.ddf");
                        break;
                    case 593:
                        LvModulControl.Items.Add(scanadres + " *UI051", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI051.ddf");
                        break;
                    case 594:
                        LvModulControl.Items.Add(scanadres + " *UI052", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI052.ddf");
                        break;
                    case 597:
                        LvModulControl.Items.Add(scanadres + " *UI055", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI055.ddf");
                        break;
                    case 609:
                        LvModulControl.Items.Add(scanadres + " *UI061", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI061.ddf");
                        break;
                    case 610:
                        LvModulControl.Items.Add(scanadres + " *UI062", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI062.ddf");
                        break;
                    case 613:
                        LvModulControl.Items.Add(scanadres + " *UI065", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI065.ddf");
                        break;
                    case 625:
                        LvModulControl.Items.Add(scanadres + " *UI071", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI071.ddf");
                        break;
                    case 626:
                        LvModulControl.Items.Add(scanadres + " *UI072", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI072.ddf");
                        break;
                    case 629:
                        LvModulControl.Items.Add(scanadres + " *UI075", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI075.ddf");
                        break;
                    case 641:
                        LvModulControl.Items.Add(scanadres + " *UI081", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI081.ddf");
                        break;
                    case 642:
                        LvModulControl.Items.Add(scanadres + " *UI082", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI082.ddf");
                        break;
                    case 645:
                        LvModulControl.Items.Add(scanadres + " *UI085", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI085.ddf");
                        break;
                    case 657:
                        LvModulControl.Items.Add(scanadres + " *UI091", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI091.ddf");
                        break;
                    case 658:
                        LvModulControl.Items.Add(scanadres + " *UI092", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI092.ddf");
                        break;
                    case 659:
                        LvModulControl.Items.Add(scanadres + " *UI093", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI093.ddf");
                        break;
                    case 660:
                        LvModulControl.Items.Add(scanadres + " *UI094", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI094.ddf");
                        break;
                    case 661:
                        LvModulControl.Items.Add(scanadres + " *UI095", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI095.ddf");
                        break;
                    // 1537 and 1538 are adjacent, but no case exists for 1536, so a reply of 1536
                    // is listed as unknown with "(600)".
                    case 1537:
                        LvModulControl.Items.Add(scanadres + " *UI511", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI511.ddf");
                        break;
                    case 1538:
                        LvModulControl.Items.Add(scanadres + " *UI512", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI512.ddf");
                        break;
                    case 1568:
                        LvModulControl.Items.Add(scanadres + " *UI520", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI520.ddf");
                        break;
                    case 1601:
                        LvModulControl.Items.Add(scanadres + " *UI541", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI541.ddf");
                        break;
                    case 1602:
                        LvModulControl.Items.Add(scanadres + " *UI542", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI542.ddf");
                        break;
                    case 1605:
                        LvModulControl.Items.Add(scanadres + " *UI545", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI545.ddf");
                        break;
                    case 1617:
                        LvModulControl.Items.Add(scanadres + " *UI551", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI551.ddf");
                        break;
                    case 1618:
                        LvModulControl.Items.Add(scanadres + " *UI552", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI552.ddf");
                        break;
                    case 1621:
                        LvModulControl.Items.Add(scanadres + " *UI555", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI555.ddf");
                        break;
                    case 1633:
                        LvModulControl.Items.Add(scanadres + " *UI561", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI561.ddf");
                        break;
                    case 1634:
                        LvModulControl.Items.Add(scanadres + " *UI562", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI562.ddf");
                        break;
                    case 1637:
                        LvModulControl.Items.Add(scanadres + " *UI565", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI565.ddf");
                        break;
                    case 1649:
                        LvModulControl.Items.Add(scanadres + " *UI571", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI571.ddf");
                        break;
                    case 1650:
                        LvModulControl.Items.Add(scanadres + " *UI572", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI572.ddf");
                        break;
                    case 1653:
                        LvModulControl.Items.Add(scanadres + " *UI575", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI575.ddf");
                        break;
                    case 1665:
                        LvModulControl.Items.Add(scanadres + " *UI581", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI581.ddf");
                        break;
                    case 1666:
                        LvModulControl.Items.Add(scanadres + " *UI582", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI582.ddf");
                        break;
                    case 1669:
                        LvModulControl.Items.Add(scanadres + " *UI585", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI585.ddf");
                        break;
                    case 1793:
                        LvModulControl.Items.Add(scanadres + " *UI611", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI611.ddf");
                        break;
                    case 1794:
                        LvModulControl.Items.Add(scanadres + " *UI612", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI612.ddf");
                        break;
                    case 1824:
                        LvModulControl.Items.Add(scanadres + " *UI620", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI620.ddf");
                        break;
                    case 1857:
                        LvModulControl.Items.Add(scanadres + " *UI641", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI641.ddf");
                        break;
                    case 1858:
                        LvModulControl.Items.Add(scanadres + " *UI642", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI642.ddf");
                        break;
                    case 1861:
                        LvModulControl.Items.Add(scanadres + " *UI645", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI645.ddf");
                        break;
                    case 1873:
                        LvModulControl.Items.Add(scanadres + " *UI651", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI651.ddf");
                        break;
                    case 1874:
                        LvModulControl.Items.Add(scanadres + " *UI652", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI652.ddf");
                        break;
                    case 1877:
                        LvModulControl.Items.Add(scanadres + " *UI655", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI655.ddf");
                        break;
                    case 1889:
                        LvModulControl.Items.Add(scanadres + " *UI661", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI661.ddf");
                        break;
                    case 1890:
                        LvModulControl.Items.Add(scanadres + " *UI662", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI662.ddf");
                        break;
                    case 1893:
                        LvModulControl.Items.Add(scanadres + " *UI665", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI665.ddf");
                        break;
                    case 1905:
                        LvModulControl.Items.Add(scanadres + " *UI671", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI671.ddf");
                        break;
                    case 1906:
                        LvModulControl.Items.Add(scanadres + " *UI672", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI672.ddf");
                        break;
                    case 1909:
                        LvModulControl.Items.Add(scanadres + " *UI675", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI675.ddf");
                        break;
                    case 1921:
                        LvModulControl.Items.Add(scanadres + " *UI681", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI681.ddf");
                        break;
                    case 1922:
                        LvModulControl.Items.Add(scanadres + " *UI682", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI682.ddf");
                        break;
                    case 1925:
                        LvModulControl.Items.Add(scanadres + " *UI685", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI685.ddf");
                        break;
                    // The UX ids sit among the UI cases and use the same image index and the same
                    // counting.
                    case 4609:
                        LvModulControl.Items.Add(scanadres + " *UX011", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UX011.ddf");
                        break;
                    case 4640:
                        LvModulControl.Items.Add(scanadres + " *UX015", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UX015.ddf");
                        break;
                    // The UX ids lie between 4609 and 4677, well above the UI ids around them. A
                    // reply of 4641 has no case here and is shown as "(1221)".
                    case 4673:
                        LvModulControl.Items.Add(scanadres + " *UX041", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UX041.ddf");
                        break;
                    case 4677:
                        LvModulControl.Items.Add(scanadres + " *UX045", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UX045.ddf");
                        break;
                    // These ids are lower than the cases above them. Only uniqueness matters, not
                    // order.
                    case 1024:
                        LvModulControl.Items.Add(scanadres + " *UI400", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI400.ddf");
                        break;
                    // No case exists for 1025 to 1039 or 1041 to 1044, so those replies go to
                    // default even though they sit between the UI400, UI410 and UI415 ids.
                    case 1040:
                        LvModulControl.Items.Add(scanadres + " *UI410", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI410.ddf");
                        break;
                    case 1045:
                        LvModulControl.Items.Add(scanadres + " *UI415", 1);
                        found++;
                        LoadDescFromFileAutoload(scanadres, "UI415.ddf");
                        break;
                    #endregion
                    #region case controller
                    // The FC cases use image index 0, like the M cases, and load the file named
                    // after the displayed type before counting.
                    case 1280:
                        LvModulControl.Items.Add(scanadres + " *FC010", 0);
                        LoadDescFromFileAutoload(scanadres, "FC010.ddf");
                        found++;
                        break;
                    case 1281:
                        LvModulControl.Items.Add(scanadres + " *FC020", 0);
                        LoadDescFromFileAutoload(scanadres, "FC020.ddf");
                        found++;
                        break;
                    // The FC ids run 1280, 1281, 1282 without a gap. A reply of 1283 has no case
                    // and is listed as unknown with "(503)".
                    case 1282:
                        LvModulControl.Items.Add(scanadres + " *FC091", 0);
                        LoadDescFromFileAutoload(scanadres, "FC091.ddf");
                        found++;
                        break;
                    // The controller cases mix image index 0 (the FC types) and 1 (the UC and US
                    // types). The FC cases also raise the counter after the file is loaded.
                    case 791:
                        // No case exists for 788 or 789, between UC091 at 787 and this case, so
                        // those replies go to default.
                        LvModulControl.Items.Add(scanadres + " *UC092", 1);
                        LoadDescFromFileAutoload(scanadres, "UC092.ddf");
                        found++;
                        break;
                    case 792:
                        LvModulControl.Items.Add(scanadres + " *UC093", 1);
                        LoadDescFromFileAutoload(scanadres, "UC093.ddf");
                        found++;
                        break;
                    // 768 is the lowest controller id, and 768 to 777 form an unbroken run in
                    // which every value has its own UC or US type.
                    case 768:
                        LvModulControl.Items.Add(scanadres + " *UC100", 1);
                        LoadDescFromFileAutoload(scanadres, "UC100.ddf");
                        found++;
                        break;
                    case 769:
                        LvModulControl.Items.Add(scanadres + " *UC200", 1);
                        LoadDescFromFileAutoload(scanadres, "UC200.ddf");
                        found++;
                        break;
                    case 770:
                        LvModulControl.Items.Add(scanadres + " *UC300", 1);
                        LoadDescFromFileAutoload(scanadres, "UC300.ddf");
                        found++;
                        break;
                    case 771:
                        LvModulControl.Items.Add(scanadres + " *UC210", 1);
                        LoadDescFromFileAutoload(scanadres, "UC210.ddf");
                        found++;
                        break;
                    case 772:
                        LvModulControl.Items.Add(scanadres + " *UC211", 1);
                        LoadDescFromFileAutoload(scanadres, "UC211.ddf");
                        found++;
                        break;
                    case 773:
                        // US100 at 773 sits among the UC ids and follows the same pattern: image
                        // index 1, load, then count.
                        LvModulControl.Items.Add(scanadres + " *US100", 1);
                        LoadDescFromFileAutoload(scanadres, "US100.ddf");
                        found++;
                        break;
                    case 774:
                        LvModulControl.Items.Add(scanadres + " *UC310", 1);
                        LoadDescFromFileAutoload(scanadres, "UC310.ddf");
                        found++;
                        break;
                    case 775:
                        LvModulControl.Items.Add(scanadres + " *UC120", 1);
                        LoadDescFromFileAutoload(scanadres, "UC120.ddf");
                        found++;
                        break;
                    case 776:
                        LvModulControl.Items.Add(scanadres + " *UC220", 1);
                        LoadDescFromFileAutoload(scanadres, "UC220.ddf");
                        found++;
                        break;
                    case 777:
                        LvModulControl.Items.Add(scanadres + " *UC230", 1);
                        LoadDescFromFileAutoload(scanadres, "UC230.ddf");
                        found++;
                        break;
                    // 778 to 783 have no case, so a reply in that range is listed as unknown
                    // between the run ending at 777 and this id.
                    case 784:
                        LvModulControl.Items.Add(scanadres + " *UC010", 1);
                        LoadDescFromFileAutoload(scanadres, "UC010.ddf");
                        found++;
                        break;
                    case 787:
                        LvModulControl.Items.Add(scanadres + " *UC091", 1);
                        LoadDescFromFileAutoload(scanadres, "UC091.ddf");
                        found++;
                        break;
                    case 790:
                        LvModulControl.Items.Add(scanadres + " *UC101", 1);
                        LoadDescFromFileAutoload(scanadres, "UC101.ddf");
                        found++;
                        break;
                    // 848 and 849 are the highest controller ids. No case covers 850 to 1023, so
                    // any reply in that range is listed as unknown.
                    case 848:
                        LvModulControl.Items.Add(scanadres + " *UC150", 1);
                        LoadDescFromFileAutoload(scanadres, "UC150.ddf");
                        found++;
                        break;
                    case 849:
                        LvModulControl.Items.Add(scanadres + " *UC250", 1);
                        LoadDescFromFileAutoload(scanadres, "UC250.ddf");
                        found++;
                        break;
                    #endregion
                    #region case M-Wind
                    // 2596 is the only id in this region. Its image index 5 is shared only with
                    // the M100 case at 16.
                    case 2596:
                        LvModulControl.Items.Add(scanadres + " *MW240", 5);
                        LoadDescFromFileAutoload(scanadres, "MW240.ddf");
                        found++;
                        break;
                    #endregion
                    // Any other nonzero reply is listed with its id in hexadecimal and counted as
                    // found. For example, 4095 is shown as "FFF". No description file is loaded
                    // for it.
                    default:
                        // The format {0:X} gives upper-case hexadecimal with no leading zeros, so
                        // station 12 answering 300 is listed as "12 *Unknown modul (12C)". Because
                        // val is a long, a negative value would appear as sixteen hex digits.
                        LvModulControl.Items.Add(scanadres + " *Unknown modul (" + string.Format("{0:X}", val) + ")", 2);
                        // Every nonzero reply raises the counter, so scanning addresses 1 to 10
                        // with three time-outs shows 7, whether or not the other seven ids were
                        // recognised.
                        found++;
                        break;
                }
                // The status label is refreshed after every station, so the count grows while the
                // scan is still running.
                toolStripStatusLabelFound.Text = "" + found;
                // The lock is released before DoEvents, so UI handlers that run during the pause
                // can take it.
                System.Threading.Monitor.Exit(this);
                // After the last station, this call lets the final count repaint before scan
                // returns. scanadres is a form field, so it then holds endaddress + 1; a scan of 1
                // to 5 leaves it at 6.
                System.Windows.Forms.Application.DoEvents();
            }
        }

    }
}
