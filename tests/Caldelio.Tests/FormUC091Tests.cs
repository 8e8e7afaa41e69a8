/*
 * Checks the UC091 sensor window on station 105. The tests cover how it scales the temperature and
 * CO2 registers into labels, how F5 at level 1 widens it for EEPROM initialization, and how its
 * menus open the graph and close the window.
 */
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The UC091 window (type 0x0313, temperature and CO2 sensor) on station 105, opened by the hub.</summary>
    public class FormUC091Tests
    {
        const int Station = 105;

        static Form Open()
        {
            return Io.Open<FormUC091>(Station);
        }

        [Fact]
        public void OpensOnItsOwnStationAndShowsTemperatureAndCO2()
        {
            // Register 20 is in hundredths of a degree and register 30 in hundredths of a percent,
            // so 2150 shows as 21.50°C and 4500 as 45%.
            Rig.Device[Station, 20] = 2150;
            Rig.Device[Station, 30] = 4500;
            Form window = Open();
            try
            {
                Assert.Equal("105", Io.Text(window, "LbAdress"));
                Assert.Equal("2 (2)", Io.Text(window, "LbFirmware"));
                // The expected text is formatted with the current culture, so its decimal
                // separator matches the window's.
                Assert.True(Ui.Wait(() => Io.Text(window, "LbTemp") == string.Format("{0:F2}", 21.5) + "°C"));
                Assert.Equal("45%", Io.Text(window, "LbCO2"));
                // 0xFF6A is read as a signed value, giving -150 and so -1.50°C.
                Rig.Device[Station, 20] = unchecked((ushort)-150);
                Assert.True(Ui.Wait(() => Io.Text(window, "LbTemp") == string.Format("{0:F2}", -1.5) + "°C"));
            }
            finally
            {
                Rig.Close(window);
            }
        }

        [Fact]
        public void InitializationIsShownAtLevel1AndReportsTheModulesAnswer()
        {
            Rig.Device[Station, 2] = 0;
            Form window = Open();
            try
            {
                Assert.Equal(180, window.Width);
                FormMain.heslo = 1;
                // F5 at level 1 widens the window from 180 to 650 to show the initialization part.
                Ui.Call(window, "FormUC091_KeyDown", window, new KeyEventArgs(Keys.F5));
                Assert.Equal(650, window.Width);
                // The button writes 16 to register 2, and without an answer from the module it
                // reports Failed.
                Ui.Click(window, "button2_Click");
                Assert.Equal(16, Rig.Device[Station, 2]);
                Assert.Equal("Initializating eeprom...\r\nInitialization eeprom: Failed!\r\n", Io.Text(window, "textBox1"));
                // From here on, a write of 16 to register 2 makes the device answer 0x410, and
                // that reply gives OK.
                Io.OnWrite(Station, 2, 16, 0x410);
                Ui.Click(window, "button2_Click");
                Assert.EndsWith("Initialization eeprom: OK!\r\n", Io.Text(window, "textBox1"));
            }
            finally
            {
                Rig.Device.Log = null;
                FormMain.heslo = 0;
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
            }
        }

        [Fact]
        public void GraphAndCloseMenusOpenTheGraphAndCloseTheWindow()
        {
            Form window = Open();
            Ui.Get<ToolStripMenuItem>(window, "graphToolStripMenuItem").PerformClick();
            Form graph = Application.OpenForms.OfType<graph_demo.FormGraph>().Single();
            graph.Close();
            Ui.Get<ToolStripMenuItem>(window, "closeToolStripMenuItem").PerformClick();
            // The close is processed through the message loop, so pending messages run before the
            // test checks that the window is disposed.
            Application.DoEvents();
            Assert.True(window.IsDisposed);
            Assert.DoesNotContain(FormMain.Blocks[2], b => b[0, 0] == Station);
        }
    }
}
