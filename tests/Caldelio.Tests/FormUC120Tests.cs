using System.Linq;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    public class FormUC120Tests
    {
        [Theory]
        [InlineData(30, "UC120")]
        [InlineData(31, "UC220")]
        public void OpensFromTheHubAndShowsTheModule(int station, string name)
        {
            Ui.AnswerBoxes();
            Form w = Rig.Open(station);
            Assert.Equal(name + " (" + station + ")", w.Text);
            Assert.Equal(name, Ui.Get<Label>(w, "LbModul").Text);
            Assert.Equal("120 (78)", Ui.Get<TextBox>(w, "TbFirmwareHex").Text);
            Assert.Equal(station.ToString(), Ui.Get<TextBox>(w, "TbAddress").Text);
            Assert.Equal("9600", Ui.Get<ComboBox>(w, "CbBaudrate").Text);
            Assert.Empty(Ui.Messages);
            Rig.Close(w);
        }
    }
}
