/*
 * Runs each window that sets a module clock through Win.Run with that window's station. It either
 * types a time or takes the PC time, clicks the synchronise button, then reads what reached
 * Rig.Device at that station and what the window's time box shows. The names and the minute/second
 * register for each window come from the Windows table, read by position. Each test gathers
 * expected and seen strings for all windows and compares them once at the end, so a failure
 * reports every window together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>Clock synchronisation of every window that sets its module's clock.</summary>
    public class ClockTests
    {
        /// <summary>
        /// The first test fills these boxes by index from its values array (hour, minute, seconds,
        /// day, month, year, weekday), so UI400's own list has to keep the same order.
        /// </summary>
        static readonly string[] Boxes = { "TbSynchronizeHour", "TbSynchronizeMinute", "TbSynchronizeSeconds", "TbSynchronizeDaynumber", "TbSynchronizeMonth", "TbSynchronizeYear", "CbSynchronizeDay" };

        /// <summary>
        /// Window, station, button, PC-time box, register of minutes and seconds, box showing the
        /// time, boxes of the typed time (hour, minute, seconds, day, month, year, weekday). UI400
        /// copies the PC time into its typed boxes, so it has no PC-time path of its own.
        /// </summary>
        static readonly object[][] Windows =
        {
            new object[] { "UC100", 10, "BtSynchronize", "Chb_RTC_SynchronizePCTime", 48, "Tb_RTC_Time", Boxes },
            new object[] { "US100", 11, "BtSynchronize", "ChbSynchronizePCTime", 48, "textBox52", Boxes },
            new object[] { "UC200", 12, "BtSynchronize", "ChbSynchronizePCTime", 48, "TbRTCTime", Boxes },
            new object[] { "UC300", 20, "BtSynchronize", "ChbSynchronizePCTime", 48, "TbTime", Boxes },
            new object[] { "UC250", 21, "BtSynchronize", "ChbSynchronizePCTime", 48, "textBox52", Boxes },
            new object[] { "UC120", 30, "BtSynchronize", "Chb_RTC_SynchronizePCTime", 48, "Tb_RTC_Time", Boxes },
            new object[] { "UC220", 31, "BtSynchronize", "Chb_RTC_SynchronizePCTime", 48, "Tb_RTC_Time", Boxes },
            new object[] { "UC211", 32, "BtSynchronize", "ChbSynchronizePCTime", 48, "textBox52", Boxes },
            new object[] { "FC091", 40, "BtSynchronize", "ChbSynchronizePCTime", 48, "Tb_RTC_Time", Boxes },
            new object[] { "FC010", 41, "BtSynchronize", "ChbSynchronizePCTime", 48, "Tb_RTC_Time", Boxes },
            new object[] { "UC150", 42, "BtSynchronize", "ChbSynchronizePCTime", 48, "Tb_RTC_Time", Boxes },
            new object[] { "UC210", 43, "BtSynchronize", "ChbSynchronizePCTime", 48, "Tb_RTC_Time", Boxes },
            new object[] { "UI", 60, "BtSynchronize", "ChbSynchronizePCTime", 76, "TbTime", Boxes },
            new object[] { "UI415", 73, "BtSynchronize", "ChbSynchronizePCTime", 21, "TbTime", Boxes },
            new object[] { "UI400", 82, "Bt_RTC_Synchronize", null, 19, "Tb_RTC_Time", new[] { "textBox31", "textBox29", "textBox27", "textBox30", "textBox28", "TbRok", "comboBox3" } },
        };

        /// <summary>
        /// Packs 0 to 99 as two BCD digits with the tens in the high nibble; / and % bind tighter
        /// than &lt;&lt;, which binds tighter than |, so 59 gives 5 &lt;&lt; 4 | 9 = 0x59.
        /// </summary>
        static int Bcd(int n)
        {
            return n / 10 << 4 | n % 10;
        }

        [Fact]
        public void SecondsEndingIn9AreWrittenPlusOneAsValidBcdAndReadBackAsWritten()
        {
            List<string> expected = new List<string>();
            List<string> seen = new List<string>();
            foreach (object[] x in Windows)
            {
                int station = (int)x[1];
                string pc = (string)x[3];
                Win.Run(station, w =>
                {
                    // Waits up to 3000 ms for the time box to show the expected text; the wait's
                    // result is not asserted, so a timeout shows up only as a difference in the
                    // final comparison.
                    Action<string, int, string> note = (path, written, time) =>
                    {
                        expected.Add(x[0] + " " + path + ": " + written.ToString("X4") + " " + time);
                        Ui.Wait(() => Win.Text(w, (string)x[5]) == time, 3000);
                        seen.Add(x[0] + " " + path + ": " + Rig.Device[station, (int)x[4]].ToString("X4") + " " + Win.Text(w, (string)x[5]));
                    };
                    // UI400 has no PC-time entry, so its box Chb_RTC_PcTime is cleared instead,
                    // leaving the typed boxes as the time source.
                    Win.Check(w, pc ?? "Chb_RTC_PcTime", false);
                    foreach (int s in new[] { 29, 59 })
                    {
                        string[] values = { "12", "34", s.ToString(), "3", "12", "2024", "Tuesday" };
                        for (int i = 0; i < values.Length; i++)
                        {
                            Win.C<Control>(w, ((string[])x[6])[i]).Text = values[i];
                        }
                        Win.Click(w, (string)x[2]);
                        // The expected seconds are one more than typed but held at 59: typed 29
                        // gives 30 and register 0x3400 | 0x30 = 0x3430, while typed 59 stays 59
                        // and gives 0x3459.
                        int sent = Math.Min(s + 1, 59);
                        note("typed " + s, 0x3400 | Bcd(sent), "12:34:" + sent.ToString("D2"));
                    }
                    if (pc != null)
                    {
                        Win.Check(w, pc);
                        // Waits up to 11 s, one full ten-second cycle plus margin, until the PC
                        // clock is in the first half of a second ending in 9, so the click falls
                        // on that case; at 14:07:39 the expected register is 0x0740 and the text
                        // 14:07:40.
                        Assert.True(Ui.Wait(() => DateTime.Now.Second % 10 == 9 && DateTime.Now.Millisecond < 500, 11000));
                        DateTime t = DateTime.Now;
                        Win.Click(w, (string)x[2]);
                        int sent = Math.Min(t.Second + 1, 59);
                        note("PC " + t.Second, Bcd(t.Minute) << 8 | Bcd(sent), t.Hour + ":" + t.Minute.ToString("D2") + ":" + sent.ToString("D2"));
                    }
                });
            }
            Assert.Equal(expected, seen);
        }

        [Fact]
        public void PcTimeSynchronizeWritesThePcYearWhateverTheYearBoxHolds()
        {
            List<string> expected = new List<string>();
            List<string> seen = new List<string>();
            foreach (object[] x in Windows)
            {
                // Windows without a PC-time box, which in the table is only UI400, are skipped.
                if (x[3] == null)
                {
                    continue;
                }
                int station = (int)x[1];
                Win.Run(station, w =>
                {
                    // The year register follows min/sec, day/hour and month/day.
                    Win.C<Control>(w, "TbSynchronizeYear").Text = "2019";
                    Win.Check(w, (string)x[3]);
                    Win.Click(w, (string)x[2]);
                    // Expects the BCD of the PC year within its century, 2024 giving 0x24, not the
                    // 0x19 the year box holds; X2 pads to two digits but does not cut, so a
                    // nonzero high byte in the register would also show and break the match.
                    expected.Add(x[0] + ": " + Bcd(DateTime.Now.Year - 2000).ToString("X2"));
                    seen.Add(x[0] + ": " + Rig.Device[station, (int)x[4] + 3].ToString("X2"));
                });
            }
            Assert.True(expected.SequenceEqual(seen), "written: " + string.Join(", ", seen));
        }
    }
}
