/*
 * Fills registers 53..136 of station 140 in Rig.Device with one repeated day, opens the program
 * editor on them, edits grid cells and calls the write handler by reflection. One test checks that
 * a single edited point reaches its register pair while the others keep their values; the other
 * checks that a bad time and an unknown mode are each refused with a message.
 */
using System.Windows.Forms;
using ESG.RcWare.SCADA.Runtime.Drivers.Modbus;
using Grafy;
using Xunit;

namespace Caldelio.Tests
{
    public class TimeprogramTests
    {
        const int Station = 140;

        /// <summary>
        /// Gives the station a program (each day 06:00 comfort, 08:00 economy, 12:00 comfort,
        /// 16:30 economy, 20:00 comfort, 22:00 precomfort) and opens the editor as FormUC100's
        /// time-schedule menu does: its driver on the hub's channel, its station, SCHEDULE slots
        /// 54..137 holding registers 53..136.
        /// </summary>
        static Form Open(out DataGridView grid)
        {
            ushort[] day = { 0x0600, 1, 0x0800, 4, 0x1200, 1, 0x1630, 4, 0x2000, 1, 0x2200, 2 };
            long[] SCHEDULE = new long[138];
            // 84 registers hold seven days of 12 words, and i % 12 repeats the day; register 53+i
            // is copied to SCHEDULE slot 54+i.
            for (int i = 0; i < 84; i++)
            {
                Rig.Device[Station, 53 + i] = day[i % 12];
                SCHEDULE[54 + i] = Rig.Device[Station, 53 + i];
            }
            ModbusUpdateDriver mDriver = new ModbusUpdateDriver();
            mDriver.AssociatedChannel = FormTransferChannel.mTCPChannel[2];
            mDriver.InitDriver(null);

            FormTimeprogram.programtype = "HeatCool";
            FormTimeprogram.adresamodulubuffer = Station;
            FormTimeprogram.module = "FC";
            FormTimeprogram.mDriverBuffer = mDriver;
            FormTimeprogram.SCHEDULEBUFFER = SCHEDULE;
            FormTimeprogram form3 = new FormTimeprogram();
            form3.Show();
            grid = Ui.Get<DataGridView>(form3, "DgProgram");
            return form3;
        }

        [Fact]
        public void OneChangedPointOfTuesdayIsWrittenToTheStationAndReadBack()
        {
            Ui.AnswerBoxes();
            DataGridView grid;
            Form editor = Open(out grid);
            // Each day takes six rows, so row 7 is Tuesday's second point, whose time and mode sit
            // at registers 53+12+2=67 and 68.
            DataGridViewRow tuesday2 = grid.Rows[7];
            Assert.Equal(new object[] { "Tuesday", "08:00", "Economy/Depress" }, new[] { tuesday2.Cells[0].Value, tuesday2.Cells[1].Value, tuesday2.Cells[2].Value });

            // Typed without a leading zero; the grid shows 07:45 after the write.
            tuesday2.Cells[1].Value = "7:45";
            tuesday2.Cells[2].Value = "Precomfort/Night";
            Ui.Click(editor, "BtWrite_Click");

            Assert.Empty(Ui.Messages);
            Assert.Equal(0x0745, Rig.Device[Station, 67]);
            Assert.Equal(2, Rig.Device[Station, 68]);
            Assert.Equal(0x0600, Rig.Device[Station, 65]);
            Assert.Equal(0x2200, Rig.Device[Station, 135]);
            Assert.Equal("07:45", grid.Rows[7].Cells[1].Value);
            Rig.Close(editor);
        }

        [Fact]
        public void BadTimeOrModeIsRefusedWithAMessageAndNothingIsWritten()
        {
            Ui.AnswerBoxes();
            DataGridView grid;
            Form editor = Open(out grid);
            // A write would put Monday's 06:00 here.
            Rig.Device[Station, 53] = 0x1111;
            grid.Rows[3].Cells[1].Value = "24:10";
            Ui.Click(editor, "BtWrite_Click");
            grid.Rows[3].Cells[1].Value = "16:30";
            // Row 40 is Sunday's fifth point (6*6+4); "Comfort" alone is not one of the three
            // accepted mode names.
            grid.Rows[40].Cells[2].Value = "Comfort";
            Ui.Click(editor, "BtWrite_Click");

            Assert.Equal(new[] { "Only time (00:00 -> 23:59)", "Only Comfort/Day, Precomfort/Night, Economy/Depress" }, Ui.Messages);
            Assert.Equal(0x1111, Rig.Device[Station, 53]);
            Rig.Close(editor);
        }
    }
}
