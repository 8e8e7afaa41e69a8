/*
 * Drives the MXIO module window against the simulated register bank of station 51 and checks what
 * the window shows and what it writes back. Each test seeds registers in Rig.Device and opens the
 * window through Open. It then acts through Ui clicks, handler calls or control values, and reads
 * back registers, control texts, colours and the texts gathered in Ui.Messages. The register bank,
 * FormMain.heslo and the hub's lists outlive a test, so each test closes its window and puts back
 * what it changed in a finally block.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The MXIO window (type 0x0103) on station 51, opened by the hub.</summary>
    public class FormMaxiMultiTests
    {
        /// <summary>
        /// Station 51 is the register bank every test here reads and writes through Rig.Device.
        /// </summary>
        const int Station = 51;

        static Form Open()
        {
            // Ui.AnswerBoxes is called before Rig.Open, so it is already in place while the window
            // is built and starts reading. The IsType check makes a test fail at once if station
            // 51 opens another window class.
            Ui.AnswerBoxes();
            Form window = Rig.Open(Station);
            Assert.IsType<FormMaxiMulti>(window);
            return window;
        }

        static T Get<T>(Form window, string name)
        {
            return Ui.Get<T>(window, name);
        }

        /// <summary>Points the window's own driver at another station (59 is silent).</summary>
        static void Address(Form window, int station)
        {
            // Sets the private field realadresamoduluMXIO through reflection, so later writes from
            // this window go to the given station. Callers put Station back in finally before
            // closing.
            typeof(FormMaxiMulti).GetField("realadresamoduluMXIO", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(window, station);
        }

        static string Text(Form window, string name)
        {
            return Get<Control>(window, name).Text;
        }

        static string Sign
        {
            // Formats 1 with one decimal in the current culture and takes the character between
            // the digits, which is the decimal separator: "1.0" gives "." and "1,0" gives ",".
            // This keeps the expected texts right under either culture.
            get { return string.Format("{0:F1}", 1).Substring(1, 1); }
        }

        [Fact]
        public void OpensWithItsIdentityAndShowsAndPublishesTheOutputStates()
        {
            // Register 2 at 0x100 goes with the "(INIT)" address text and the INIT status label
            // checked below. Registers 23 and 24 start clear.
            Rig.Device[Station, 2] = 0x100;
            Rig.Device[Station, 23] = 0;
            Rig.Device[Station, 24] = 0;
            Form window = Open();
            try
            {
                Assert.Equal("MXIO (51)", window.Text);
                // 259 is the module type 0x0103 in decimal, followed by the same number in hex.
                Assert.Equal("259 (103)", Text(window, "TbModulHexa"));
                Assert.Equal("2 (2)", Text(window, "TbFirmwareHex"));
                Assert.Equal("51 (INIT)", Text(window, "TbAddress"));
                Assert.Equal("9600", Text(window, "TbBaudrate"));

                // These are changed after opening, so they reach the window only through its
                // reading, and the first check waits with Ui.Wait. 0x0005 sets bits 0 and 2 of
                // register 23, which are DO1 and DO3. 0x8000 is bit 15 of register 24, which is
                // DO32.
                Rig.Device[Station, 23] = 0x0005;
                Rig.Device[Station, 24] = 0x8000;
                Assert.True(Ui.Wait(() => Get<Button>(window, "BtDO32").BackColor == Color.LightGreen));
                Assert.Equal(Color.LightGreen, Get<Button>(window, "BtDO1").BackColor);
                Assert.NotEqual(Color.LightGreen, Get<Button>(window, "BtDO2").BackColor);
                Assert.Equal(Color.LightGreen, Get<Button>(window, "BtDO3").BackColor);
                Assert.True(Get<ToolStripStatusLabel>(window, "toolStripStatusINIT").Visible);
                Assert.Equal("Connected...", Get<ToolStripStatusLabel>(window, "toolStripStatusSTATUS").Text);

                // The graph's list: the module's entry names DO1..DO32 and follows them.
                string[,] entry = FormMain.FormResume.Single(r => r[0, 1] == "51");
                // The resume row is a string grid: [0,1] holds the station as text, [0,2] the
                // module name, row 1 the entry names and row 2 their states as "1" or "0".
                Assert.Equal("MXIO", entry[0, 2]);
                Assert.Equal("DO32", entry[1, 31]);
                Assert.Equal(new[] { "1", "0", "1", "1" }, new[] { entry[2, 0], entry[2, 1], entry[2, 2], entry[2, 31] });
            }
            finally
            {
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
            }
            // After Rig.Close the station's polled block is gone from FormMain.Blocks[2] and its
            // row is gone from FormMain.FormResume.
            Assert.DoesNotContain(FormMain.Blocks[2], b => b[0, 0] == Station);
            Assert.DoesNotContain(FormMain.FormResume, r => r[0, 1] == "51");
        }

        [Fact]
        public void OutputButtonsToggleTheirBitOfRegister23Or24AndASilentStationIsRefused()
        {
            Rig.Device[Station, 23] = 0x0100;
            Rig.Device[Station, 24] = 0;
            Form window = Open();
            try
            {
                Ui.Click(window, "BtDO2_Click");
                // Each output button flips its own bit and keeps the others. DO2 adds bit 1 to
                // 0x0100, and DO9 clears bit 8. DO17 is bit 0 of register 24, as DO32 is its bit
                // 15 in the test above.
                Assert.Equal(0x0102, Rig.Device[Station, 23]);
                Ui.Click(window, "BtDO9_Click");
                Assert.Equal(0x0002, Rig.Device[Station, 23]);
                Ui.Click(window, "BtDO17_Click");
                Assert.Equal(0x0001, Rig.Device[Station, 24]);
                Assert.Empty(Ui.Messages);

                // Station 59 is silent, so the click reports "Set error!" and register 23 of
                // station 51 keeps 0x0002.
                Address(window, 59);
                Ui.Click(window, "BtDO1_Click");
                Assert.Equal(new[] { "Set error!" }, Ui.Messages);
                Assert.Equal(0x0002, Rig.Device[Station, 23]);
            }
            finally
            {
                Address(window, Station);
                Rig.Close(window);
            }
        }

        [Fact]
        public void AnalogOutputsAreReadFromAndWrittenTo25To32AndAboveTenIsRefused()
        {
            Rig.Device[Station, 25] = 0;
            Rig.Device[Station, 32] = 4095;
            Form window = Open();
            try
            {
                Assert.Equal(string.Format("{0:F2}", 10.0), Text(window, "CbAO8"));
                ComboBox ao1 = Get<ComboBox>(window, "CbAO1");
                // Enter and Leave are called around the new text the way focus would pass through
                // the box. The value is written on Leave, or on Return through KeyDown below.
                Ui.Click(window, "CbAO1_Enter");
                ao1.Text = "5.5";
                Ui.Click(window, "CbAO1_Leave");
                // Outputs scale 0-10 V onto 0-4095: 5.5 × 4095 / 10 = 2252.25, stored as 2252.
                // Likewise 4095 in register 32 shows as 10.00 in CbAO8.
                Assert.Equal(2252, Rig.Device[Station, 25]);
                Assert.Empty(Ui.Messages);

                Ui.Click(window, "CbAO1_Enter");
                ao1.Text = "11";
                Ui.Call(window, "CbAO1_KeyDown", window, new KeyEventArgs(Keys.Return));
                Assert.Equal(new[] { "Only number (0-10" + Sign + "00)" }, Ui.Messages);
                // The refused 11 leaves register 25 alone and puts the box back to the last
                // accepted value, formatted with the culture's separator.
                Assert.Equal("5" + Sign + "5", ao1.Text);
                Assert.Equal(2252, Rig.Device[Station, 25]);
            }
            finally
            {
                Rig.Close(window);
            }
        }

        [Fact]
        public void InputRangesAreReadFromAndWrittenToTheNibblesOfRegister6()
        {
            // Register 6 holds one range code per input, with AI1 in the lowest nibble. 0x5131
            // reads AI1=1 (Pt1000/3850), AI2=3 (0-1600Ohm), AI3=1 and AI4=5 (0-5000Ohm).
            Rig.Device[Station, 6] = 0x5131;
            Form window = Open();
            try
            {
                // The range boxes are read after page 1 of tabControl1 is selected.
                Get<TabControl>(window, "tabControl1").SelectedIndex = 1;
                Assert.Equal(new[] { "Pt1000/3850", "0-1600Ohm", "Pt1000/3850", "0-5000Ohm" },
                    new[] { "CbAIRange1", "CbAIRange2", "CbAIRange3", "CbAIRange4" }.Select(n => Text(window, n)));
                Assert.Equal("Ohm", Text(window, "LbAIUnit4"));

                Get<ComboBox>(window, "CbAIRange2").SelectedItem = "0-5000Ohm";
                // Choosing 0-5000Ohm for AI2 changes only its nibble, from 3 to 5, and brings up
                // the resistance-sensor prompt.
                Assert.Equal(0x5151, Rig.Device[Station, 6]);
                Assert.Equal(new[] { "Check if resistance sensor connected!" }, Ui.Messages);

                // At level 1 the prompt is skipped.
                FormMain.heslo = 1;
                Get<ComboBox>(window, "CbAIRange1").SelectedItem = "0-1600Ohm";
                // AI1's nibble goes from 1 to 3, and the message list still holds only the earlier
                // prompt.
                Assert.Equal(0x5153, Rig.Device[Station, 6]);
                Assert.Single(Ui.Messages);
            }
            finally
            {
                FormMain.heslo = 0;
                Rig.Close(window);
            }
        }

        [Fact]
        public void LatchLevelsComeFromRegisters10And11AndLatchedInputsFromBlock34()
        {
            // One bit per input: bit 0 of register 10 gives DI1 Log(1), its clear bit 1 gives DI2
            // Log(0), and bit 15 of register 11 gives DI32 Log(1).
            Rig.Device[Station, 10] = 0x0001;
            Rig.Device[Station, 11] = 0x8000;
            Rig.Device[Station, 33] = 0;
            Form window = Open();
            try
            {
                Assert.Equal("Log(1)", Text(window, "CbLatchDI1"));
                Assert.Equal("Log(0)", Text(window, "CbLatchDI2"));
                Assert.Equal("Log(1)", Text(window, "CbLatchDI32"));

                Rig.Device[Station, 33] = 0x0002;
                // The hub block for station 51 that starts at 34 is filled from Rig.Device
                // register 33. The test waits until 2 has been copied into block[1,0], then calls
                // the F5 handler. After that only BtLDI2, bit 1 of 0x0002, is lit.
                long[,] block = FormMain.Blocks[2].Single(b => b[0, 0] == Station && b[0, 1] == 34);
                Assert.True(Ui.Wait(() => block[1, 0] == 2));
                Ui.Call(window, "FormMaxiMulti_KeyDown", window, new KeyEventArgs(Keys.F5));
                Assert.Equal(Color.LightGreen, Get<Button>(window, "BtLDI2").BackColor);
                Assert.NotEqual(Color.LightGreen, Get<Button>(window, "BtLDI1").BackColor);
            }
            finally
            {
                Rig.Close(window);
            }
        }

        [Fact]
        public void InitializationIsShownAtLevel1AndSetsBit4AndReportsTheModulesAnswer()
        {
            Rig.Device[Station, 2] = 0;
            Form window = Open();
            try
            {
                // GbInitialization is hidden at level 0, and F5 with FormMain.heslo at 1 shows it.
                Assert.False(Get<GroupBox>(window, "GbInitialization").Visible);
                FormMain.heslo = 1;
                Ui.Call(window, "FormMaxiMulti_KeyDown", window, new KeyEventArgs(Keys.F5));
                Assert.True(Get<GroupBox>(window, "GbInitialization").Visible);

                Ui.Click(window, "BtInit_Click");
                // Register 2 starts without bit 10, so BtInit writes only the init command 0x10
                // and stops with the init-mode message.
                Assert.Equal(0x10, Rig.Device[Station, 2]);
                Assert.Equal("Must set init mode!\r\nCalibration break!\r\nFinish!\r\n", Text(window, "TbInfo"));

                // The module reports a finished initialization with bit 10.
                Rig.Device[Station, 2] = 0x400;
                Ui.Click(window, "BtInit_Click");
                // With 0x400 already present, the same 0x10 is ORed in to give 0x410, and the
                // report reads OK. BtInit remains visible afterwards.
                Assert.Equal(0x410, Rig.Device[Station, 2]);
                Assert.Equal("Initialization eeprom: OK!\r\nFinish!\r\n", Text(window, "TbInfo"));
                Assert.True(Get<Button>(window, "BtInit").Visible);
            }
            finally
            {
                FormMain.heslo = 0;
                Rig.Close(window);
                Rig.Device[Station, 2] = 0;
            }
        }
    }
}
