/*
 * Checks two settings shared by several room-controller windows, each opened and closed for its
 * station through FormUC120Tests.With. The first test sets parity and stop bits in one opening and
 * reads them back in a fresh opening of the same window. The second test types -1 as the new
 * address and expects no function-16 write and register 3 unchanged.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>Serial port and new address settings, the same in several room-controller windows.</summary>
    public class SerialSettingsTests
    {
        [Fact]
        public void ParityAndStopBitsAreReadBackAsTheItemsTheyWereWrittenFrom()
        {
            // US100 (station 11), UC200 (12) and UC230 (13): register 4 is read when the serial port tab is selected.
            string[][] windows =
            {
                new[] { "11", "Cb_SerialPort_Parity", "Cb_SerialPort_StopBits" },
                new[] { "12", "CbSerialPortSettingsParity", "CbSerialPortSettingsStopBits" },
                new[] { "13", "CbSerialPortSettingsParity", "CbSerialPortSettingsStopBits" },
            };
            foreach (string[] window in windows)
            {
                int station = int.Parse(window[0]);
                // Level 1 is held for all four pairs of a station; the finally block resets it and
                // register 4.
                FormMain.heslo = 1;
                try
                {
                    foreach (string[] items in new[] { new[] { "Odd", "One" }, new[] { "Even", "One" }, new[] { "None", "One" }, new[] { "None", "Two" } })
                    {
                        // Two openings per pair: the second reads register 4 again on tab 6, so it
                        // passes only if the written value maps back to the same items.
                        FormUC120Tests.With(station, w =>
                        {
                            FormUC120Tests.Tab(w, 6);
                            Ui.Get<ComboBox>(w, window[1]).SelectedItem = items[0];
                            Ui.Get<ComboBox>(w, window[2]).SelectedItem = items[1];
                        });
                        FormUC120Tests.With(station, w =>
                        {
                            FormUC120Tests.Tab(w, 6);
                            Assert.Equal(items, new[] { Ui.Get<ComboBox>(w, window[1]).Text, Ui.Get<ComboBox>(w, window[2]).Text });
                        });
                    }
                }
                finally
                {
                    FormMain.heslo = 0;
                    Rig.Device[station, 4] = 0;
                }
            }
        }

        [Fact]
        public void ANegativeNewAddressIsRefusedAndNothingIsWritten()
        {
            // UC300 (station 20), UC120 (30) and UC220 (31) put the last address back into the box.
            List<string> writes = new List<string>();
            foreach (int station in new[] { 20, 30, 31 })
            {
                FormUC120Tests.With(station, w =>
                {
                    ComboBox address = Ui.Get<ComboBox>(w, "CbNewAddress");
                    // The handler is set after opening and cleared before closing, so only the
                    // Return press is captured.
                    Rig.Device.Log = line => { lock (writes) { if (line.StartsWith("station " + station + " fc 16")) writes.Add(line); } };
                    Ui.Click(w, "CbNewAddress_Enter");
                    address.Text = "-1";
                    Ui.Call(w, "CbNewAddress_KeyDown", w, new KeyEventArgs(Keys.Return));
                    Rig.Device.Log = null;
                    // The box shows the station again, and register 3 keeps 0x0D00 | station.
                    Assert.Equal(station.ToString(), address.Text);
                });
                Assert.Empty(writes);
                Assert.Equal(0x0D00 | station, Rig.Device[station, 3]);
            }
        }
    }
}
