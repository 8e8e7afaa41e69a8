using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>What the tests of the M-series windows (Form580, Form4xx, Form312, FormPBUS) share.</summary>
    static class MSeries
    {
        /// <summary>Opens the station's window from the hub at the access level (back to 0 on Close).</summary>
        public static Form Open(int station, int heslo = 0)
        {
            Ui.AnswerBoxes();
            FormMain.heslo = heslo;
            Form window = Rig.Open(station);
            Assert.NotNull(window);
            return window;
        }

        public static void Close(Form window)
        {
            FormMain.heslo = 0;
            Rig.Close(window);
        }

        public static string Text(Form window, string name)
        {
            return Ui.Get<Control>(window, name).Text;
        }

        /// <summary>Picks an item of a list box as the user does.</summary>
        public static void Pick(Form window, string combo, string item)
        {
            Ui.Get<ComboBox>(window, combo).SelectedItem = item;
        }

        /// <summary>Enters a box, types the text and leaves it; handlers = the prefix of its handler names.</summary>
        public static void Type(Form window, string box, string text, string handlers = null)
        {
            Ui.Click(window, (handlers ?? box) + "_Enter");
            Ui.Get<Control>(window, box).Text = text;
            Ui.Click(window, (handlers ?? box) + "_Leave");
        }

        /// <summary>Points the window's own driver at another station (99 does not answer).</summary>
        public static void Station(Form window, int station)
        {
            window.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Single(f => f.Name.StartsWith("realadresamodulu")).SetValue(window, station);
        }

        /// <summary>Opens a register list from the window's menu and writes the register with it.</summary>
        public static void Import(Form window, int station, int register, ushort value)
        {
            string drl = Path.Combine(Path.GetTempPath(), "mseries.drl");
            File.WriteAllLines(drl, new[] { register + ";\t" + value + ";\t//" });
            Ui.Files.Enqueue(drl);
            Ui.Click(window, "openSettingFileToolStripMenuItem_Click");
            FormRegisterList list = Application.OpenForms.OfType<FormRegisterList>().Single();
            Assert.True(Ui.Wait(() => Rig.Device[station, register] == value));
            Rig.Close(list);
            File.Delete(drl);
        }
    }
}
