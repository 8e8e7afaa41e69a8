/*
 * Puts a Display_V2 on a shown form, sets its symbol and allow registers through their properties,
 * and checks the Visible or Enabled state of named icon PictureBoxes fetched with Ui.Get.
 */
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
            // With every bit allowed, 0x0020 sets only bit 5 of register 0; Symbol_Slunicko_B is
            // then shown, while Symbol_Hodiny shows its G picture rather than its B one.
            display.SymbolRegisterAllow0 = 0xFFFF;
            display.SymbolRegister0 = 0x0020;
            Assert.True(Ui.Get<PictureBox>(display, "Symbol_Slunicko_B").Visible);
            Assert.False(Ui.Get<PictureBox>(display, "Symbol_Hodiny_B").Visible);
            Assert.True(Ui.Get<PictureBox>(display, "Symbol_Hodiny_G").Visible);
            display.SymbolRegister0 = 0;
            Assert.False(Ui.Get<PictureBox>(display, "Symbol_Slunicko_B").Visible);
            form.Close();
        }

        [Fact]
        public void AnIconTheAllowMaskForbidsCannotBeClickedOn()
        {
            Form form = new Form();
            Display_V2.Display_V2 display = new Display_V2.Display_V2();
            form.Controls.Add(display);
            form.Show();
            // 0xFFFE forbids only bit 0 of registers 1 and 2; the test expects that to disable
            // Symbol_C_G and Symbol_SETTING_G while Symbol_F_G stays enabled.
            display.SymbolRegisterAllow1 = 0xFFFE;
            display.SymbolRegisterAllow2 = 0xFFFE;
            display.SymbolRegister1 = 0;
            display.SymbolRegister2 = 0;
            Assert.False(Ui.Get<PictureBox>(display, "Symbol_C_G").Enabled);
            Assert.False(Ui.Get<PictureBox>(display, "Symbol_SETTING_G").Enabled);
            Assert.True(Ui.Get<PictureBox>(display, "Symbol_F_G").Enabled);
            form.Close();
        }
    }
}
