/*
 * Checks Form320 for an M320 on station 80 and an M325 on station 81, each with 16 open-collector
 * outputs. With opens the window through Rig.Open and runs one job, then always closes it and
 * zeroes registers 4 to 11 so the next job starts clean. Unlike the 8-channel modules, each mask
 * fills a whole register: register 5 holds the offline enables, 6 the offline states, 7 the
 * offline time, 8 the start enables and 9 the start states.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>Form320 (M320 at station 80, M325 at 81): 16 open-collector outputs.</summary>
    public class Form320Tests
    {
        static void With(int station, Action<Form> job)
        {
            Ui.AnswerBoxes();
            Form w = Rig.Open(station);
            try
            {
                job(w);
            }
            finally
            {
                Rig.Close(w);
                for (int r = 4; r < 12; r++)
                {
                    Rig.Device[station, r] = 0;
                }
            }
        }

        static Color Colour(Form w, string button)
        {
            return Ui.Get<Button>(w, button).BackColor;
        }

        [Fact]
        public void OutputsFollowTheModuleAndAClickTogglesOne()
        {
            With(80, w =>
            {
                // 0x0005 lights OC1 and OC3 but not OC2, and the summary's state row reads "1 0
                // 1".
                Rig.Device[80, 4] = 0x0005;
                Assert.True(Ui.Wait(() => Colour(w, "BToc3") == Color.LightGreen));
                Assert.Equal(Color.LightGreen, Colour(w, "BToc1"));
                Assert.NotEqual(Color.LightGreen, Colour(w, "BToc2"));
                Assert.Equal("1 0 1", string.Join(" ", MSeriesTests.Summary(80)[2, 0], MSeriesTests.Summary(80)[2, 1], MSeriesTests.Summary(80)[2, 2]));
                // The init flag is bit 8 of the cache's register 3 (Modbus address 2).
                Rig.Device[80, 2] = 0x100;
                Assert.True(Ui.Wait(() => Ui.Get<ToolStripStatusLabel>(w, "toolStripStatusINIT").Visible));
                Rig.Device[80, 2] = 0;
                // The click adds bit 1, so 5 becomes 7.
                Ui.Click(w, "BToc2_Click");
                Assert.Equal(0x0007, Rig.Device[80, 4]);
            });
            // The M325 also shows the manual (register 10) and value (register 11) columns.
            With(81, w =>
            {
                // On the M325, register 10 bit 0 lights manual OC1 and register 11 bit 1 lights
                // value OC2, while value OC1 stays unlit.
                Rig.Device[81, 10] = 0x0001;
                Rig.Device[81, 11] = 0x0002;
                Assert.True(Ui.Wait(() => Colour(w, "BtValueOC2") == Color.LightGreen));
                Assert.Equal(Color.LightGreen, Colour(w, "BtmanualOC1"));
                Assert.NotEqual(Color.LightGreen, Colour(w, "BtValueOC1"));
            });
        }

        [Fact]
        public void AClickWhoseReadFailsWritesNothing()
        {
            Form w = MSeries.Open(80);
            try
            {
                // With station 99 silent, the click's read of register 4 fails. The log hook
                // watches for a function code 16 write to address 4 and must see none, since a
                // toggle needs the current value.
                MSeries.Station(w, 99);
                bool written = false;
                Rig.Device.Log = line => written |= line.StartsWith("station 99 fc 16 addr 4");
                Ui.Click(w, "BToc2_Click");
                Assert.False(written);
            }
            finally
            {
                MSeries.Close(w);
            }
        }

        [Fact]
        public void OfflineAndStartActionsWriteEnableAndStateBitsAndAreReadBack()
        {
            With(80, w =>
            {
                // Each text change writes at once. oc1 "OC On" sets bit 0 in registers 5 and 6,
                // oc2 "OC Off" sets bit 1 in register 5 only, and start oc3 "OC On" sets bit 2 in
                // registers 8 and 9, giving "3 1 4 4".
                Ui.Get<ComboBox>(w, "CBofflineactionoc1").Text = "OC On";
                Ui.Get<ComboBox>(w, "CBofflineactionoc2").Text = "OC Off";
                Ui.Get<ComboBox>(w, "CBStartactionoc3").Text = "OC On";
                Assert.Equal("3 1 4 4", Rig.Device[80, 5] + " " + Rig.Device[80, 6] + " " + Rig.Device[80, 8] + " " + Rig.Device[80, 9]);
                // "None" clears only the enable bit, so register 5 drops from 3 to 2.
                Ui.Get<ComboBox>(w, "CBofflineactionoc1").Text = "None";
                Assert.Equal(2, Rig.Device[80, 5]);

                // F5 rebuilds every box from the module's registers, so the texts prove that the
                // writes were read back.
                MSeriesTests.Key(w, Keys.F5);
                Assert.Equal("None", Ui.Get<ComboBox>(w, "CBofflineactionoc1").Text);
                Assert.Equal("OC Off", Ui.Get<ComboBox>(w, "CBofflineactionoc2").Text);
                Assert.Equal("OC On", Ui.Get<ComboBox>(w, "CBStartactionoc3").Text);
                Assert.Equal("None", Ui.Get<ComboBox>(w, "CBStartactionoc4").Text);
            });
        }

        [Fact]
        public void OfflineTimeIsChosenOrTypedAndAChoiceAbove255IsRefused()
        {
            With(80, w =>
            {
                ComboBox time = Ui.Get<ComboBox>(w, "CBofflineactiontime");
                // A chosen value is written straight to register 7, and a typed one is written on
                // Return.
                time.Text = "20";
                Assert.Equal(20, Rig.Device[80, 7]);
                Ui.Click(w, "CBofflineactiontime_Enter");
                time.Text = "200";
                Ui.Call(w, "CBofflineactiontime_KeyDown", w, new KeyEventArgs(Keys.Return));
                Assert.Equal(200, Rig.Device[80, 7]);

                // 300 exceeds the byte range 1 to 255 and gives one message.
                time.Text = "300";
                Ui.Click(w, "CBofflineactiontime_SelectedIndexChanged");
                Assert.Equal(new[] { "Only number <1 - 255>" }, Ui.Messages);
                // The text goes back to the list's "1", which is then written.
                Assert.Equal("1", time.Text);
                Assert.Equal(1, Rig.Device[80, 7]);
            });
        }

        [Fact]
        public void InitializationReportsWhetherTheModuleConfirmsIt()
        {
            // AtStation1 runs the job on a type 0x32 module at address 1. Answer has station 1
            // answer the 0x10 write to register 2 with 0x410, so the second run reports OK.
            MSeriesTests.AtStation1(0x32, w =>
            {
                TextBox log = Ui.Get<TextBox>(w, "TbInitialization");
                Ui.Click(w, "BTinitialization_Click");
                Assert.Contains("Initialization eeprom: Failed!", log.Text);
                MSeriesTests.Answer(1, 0x10, 0x410);
                Ui.Click(w, "BTinitialization_Click");
                Assert.Contains("Initialization eeprom: OK!", log.Text);
            });
        }
    }
}
