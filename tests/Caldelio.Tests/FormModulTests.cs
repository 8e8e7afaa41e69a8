/*
 * Opens sixteen module windows in turn on stations 120 to 135 and checks each title, the polling
 * of the window's hub block, and the block's removal on close.
 */
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    public class FormModulTests
    {
        [Fact]
        public void EachOpensWithItsNameItsBlocksArePolledAndClosingRemovesThem()
        {
            string[] names = { "M100", "M210", "M300", "M510", "M700", "M710", "MAE510P", "MAE510A", "MTala010",
                "MCIO 2", "MCIO 2 TCP", "MW240", "UC010", "UC093", "UC101", "UC310" };
            for (int i = 0; i < names.Length; i++)
            {
                int station = 120 + i;
                Form window = Rig.Open(station);
                Assert.Equal(names[i] + " (" + station + ")", window.Text);
                long[,] block = FormMain.Blocks[2].FirstOrDefault(b => b[0, 0] == station);
                // MAE510P and MAE510A open their window only; every other module has blocks.
                Assert.Equal(names[i].StartsWith("MAE510"), block == null);
                if (block != null)
                {
                    // block[0,1] is one above the Rig.Device index that feeds block[1,0]. The
                    // value 0x1200 + i differs for each module, so the wait proves this block was
                    // polled.
                    Rig.Device[station, (int)block[0, 1] - 1] = (ushort)(0x1200 + i);
                    Assert.True(Ui.Wait(() => block[1, 0] == 0x1200 + i));
                }
                Rig.Close(window);
                Assert.DoesNotContain(FormMain.Blocks[2], b => b[0, 0] == station);
            }
        }
    }
}
