using System.Windows.Forms;
using Xunit;

namespace Caldelio.Tests
{
    public class DisplayTests
    {
        [Fact]
        public void SetBitShowsTheLitIconAndClearBitTheDimOne()
        {
            Form form = new Form();
            Display_V2.Display_V2 display = new Display_V2.Display_V2();
            form.Controls.Add(display);
            form.Show();
            display.SymbolRegisterAllow0 = 0xFFFF;
            display.SymbolRegister0 = 0x0020;
            Assert.True(Ui.Get<PictureBox>(display, "Symbol_Slunicko_B").Visible);
            Assert.False(Ui.Get<PictureBox>(display, "Symbol_Hodiny_B").Visible);
            Assert.True(Ui.Get<PictureBox>(display, "Symbol_Hodiny_G").Visible);
            display.SymbolRegister0 = 0;
            Assert.False(Ui.Get<PictureBox>(display, "Symbol_Slunicko_B").Visible);
            form.Close();
        }
    }
}
