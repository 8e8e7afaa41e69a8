using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>
    /// The show-time boxes of the room controllers and fan coils (and the sun blind's move short
    /// time of US100) write tenths of a second into the low byte of their register.
    /// </summary>
    public class ShowTimeTests
    {
        [Fact]
        public void ShowTimeAbove25_5IsRefusedAnd12_5IsWrittenWithoutTouchingTheHighByte()
        {
            // Station, box, register: UC100, US100 (show time, move short time), UC200, UC230,
            // UC300, UC250, UC120, UC220, UC211, FC091, FC010, UC150, UC210.
            var boxes = new[]
            {
                new { St = 10, Box = "Tb_ControllerSettings_Showtime", Reg = 41 },
                new { St = 11, Box = "TbShowTime", Reg = 41 },
                new { St = 11, Box = "TbBlindMoveShortTime", Reg = 30 },
                new { St = 12, Box = "Tb_ControllerSettings_Showtime", Reg = 41 },
                new { St = 13, Box = "Tb_ControllerSettings_Showtime", Reg = 41 },
                new { St = 20, Box = "Tb_ControllerSettings_ShowTime", Reg = 41 },
                new { St = 21, Box = "Tb_ControllerSettings_ShowTime", Reg = 41 },
                new { St = 30, Box = "Tb_ControllerSettings_Showtime", Reg = 41 },
                new { St = 31, Box = "Tb_ControllerSettings_Showtime", Reg = 41 },
                new { St = 32, Box = "Tb_ControllerSettings_ShowTime", Reg = 41 },
                new { St = 40, Box = "Tb_ControllerSettings_ShowTime", Reg = 41 },
                new { St = 41, Box = "Tb_ControllerSettings_ShowTime", Reg = 41 },
                new { St = 42, Box = "Tb_ControllerSettings_ShowTime", Reg = 41 },
                new { St = 43, Box = "Tb_ControllerSettings_ShowTime", Reg = 41 },
            };
            string[] seen = boxes.Select(b =>
            {
                string s = null;
                Win.Run(b.St, w =>
                {
                    // Edit-return time 10 s in the high byte, show time 5 s in the low byte.
                    Rig.Device[b.St, b.Reg] = 0x0A32;
                    Win.Type(w, b.Box, "30");
                    Win.Leave(w, b.Box, "30");
                    s = b.St + " " + b.Box + ": " + string.Join(", ", Ui.Messages) + "; " + Rig.Device[b.St, b.Reg].ToString("X4");
                    Win.Type(w, b.Box, "12.5");
                    s += "; " + Rig.Device[b.St, b.Reg].ToString("X4");
                });
                return s;
            }).ToArray();
            Assert.Equal(boxes.Select(b => b.St + " " + b.Box + ": Only number (0 -> 25,5), Only number (0 -> 25,5); 0A32; 0A7D"), seen);
        }

        [Fact]
        public void ShowTimeIsShownInTenths()
        {
            // UC100, US100, UC200, UC230, UC300, UC250, UC120, UC220, UC211, UC210.
            var boxes = new[]
            {
                new { St = 10, Box = "Tb_ControllerSettings_Showtime" },
                new { St = 11, Box = "TbShowTime" },
                new { St = 12, Box = "Tb_ControllerSettings_Showtime" },
                new { St = 13, Box = "Tb_ControllerSettings_Showtime" },
                new { St = 20, Box = "Tb_ControllerSettings_ShowTime" },
                new { St = 21, Box = "Tb_ControllerSettings_ShowTime" },
                new { St = 30, Box = "Tb_ControllerSettings_Showtime" },
                new { St = 31, Box = "Tb_ControllerSettings_Showtime" },
                new { St = 32, Box = "Tb_ControllerSettings_ShowTime" },
                new { St = 43, Box = "Tb_ControllerSettings_ShowTime" },
            };
            string[] seen = boxes.Select(b =>
            {
                string s = null;
                ushort old = Rig.Device[b.St, 41];
                // Edit-return time 10 s in the high byte, show time 2.5 s in the low byte.
                Rig.Device[b.St, 41] = 0x0A19;
                try
                {
                    Win.Run(b.St, w =>
                    {
                        Show(w, b.Box);
                        s = b.St + " " + b.Box + ": " + Win.Text(w, b.Box);
                    });
                }
                finally
                {
                    Rig.Device[b.St, 41] = old;
                }
                return s;
            }).ToArray();
            Assert.Equal(boxes.Select(b => b.St + " " + b.Box + ": 2.5"), seen);
        }

        /// <summary>Opens the tab pages that hold the box, outermost first, each coming from another page so that it loads.</summary>
        static void Show(Form w, string box)
        {
            var pages = new List<TabPage>();
            for (Control c = Win.C<Control>(w, box); c != null; c = c.Parent)
            {
                if (c is TabPage)
                {
                    pages.Insert(0, (TabPage)c);
                }
            }
            foreach (TabPage page in pages)
            {
                TabControl tabs = (TabControl)page.Parent;
                tabs.SelectedIndex = tabs.TabPages.IndexOf(page) == 0 ? 1 : 0;
                tabs.SelectedTab = page;
                Application.DoEvents();
            }
        }
    }
}
