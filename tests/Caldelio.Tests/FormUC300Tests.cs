using System;
using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>The UC300 room controller window (type 0x0302) on station 20 of the device stand-in.</summary>
    public class FormUC300Tests
    {
        const int Station = 20;

        static ushort Reg(int address)
        {
            return Rig.Device[Station, address];
        }

        [Fact]
        public void OpensFromTheHubWithTheModuleIdentity()
        {
            Ui.AnswerBoxes();
            Form w = Rig.Open(Station);
            try
            {
                Assert.Equal("UC300 (20)", w.Text);
                Assert.Equal("UC300", Ui.Get<Label>(w, "LbModul").Text);
                Assert.Equal("770 (302)", Ui.Get<TextBox>(w, "TbModulHexa").Text);
                Assert.Equal("101 (65)", Ui.Get<TextBox>(w, "TbFirmwareHex").Text);
                Assert.Equal("20", Ui.Get<TextBox>(w, "TbAddress").Text);
                Assert.Equal("9600", Ui.Get<ComboBox>(w, "CbBaudrate").Text);
                Assert.Empty(Ui.Messages);
            }
            finally
            {
                Rig.Close(w);
            }
        }
    }
}
