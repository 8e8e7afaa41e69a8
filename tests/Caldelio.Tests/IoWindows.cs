using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>Shared by the I/O-module and sensor windows' tests (stations 100..119; 119 is silent).</summary>
    static class Io
    {
        public const int Silent = 119;

        public static T Open<T>(int station) where T : Form
        {
            Ui.AnswerBoxes();
            return Assert.IsType<T>(Rig.Open(station));
        }

        public static string Text(Form window, string name)
        {
            return Ui.Get<Control>(window, name).Text;
        }

        /// <summary>Sets a private field of the window, e.g. its station to the silent one.</summary>
        public static void Set(Form window, string field, object value)
        {
            window.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(window, value);
        }

        public static void Select(Form window, string combo, string item)
        {
            Ui.Get<ComboBox>(window, combo).SelectedItem = item;
        }

        /// <summary>Types a value into a box as the user does: focus in, text, focus out.</summary>
        public static void Type(Form window, string box, string text, string enter, string leave)
        {
            Ui.Click(window, enter);
            Ui.Get<Control>(window, box).Text = text;
            Ui.Click(window, leave);
        }

        /// <summary>
        /// The window's register-file export through its Tools menu (FormRegisterList on its
        /// station), then the import of one register from a file.
        /// </summary>
        public static void RegisterFile(Form window, int station, int register, ushort value)
        {
            string file = Path.Combine(Path.GetTempPath(), "io" + station + ".drl");
            File.Delete(file);
            Ui.Files.Enqueue(file);
            Ui.Click(window, "createRegisterFileToolStripMenuItem_Click");
            Assert.True(Ui.Wait(() => File.Exists(file) && Ui.Get<Label>(
                Application.OpenForms.OfType<FormRegisterList>().Single(), "toolStripStatusSTATUS").Text.Contains("registers)"), 20000));
            Application.OpenForms.OfType<FormRegisterList>().Single().Close();
            Assert.Equal("0;\t" + Rig.Device[station, 0] + ";\t//", File.ReadLines(file).First());
            File.WriteAllLines(file, new[] { register + ";\t" + value + ";\t//" });
            Ui.Files.Enqueue(file);
            Ui.Click(window, "openSettingFileToolStripMenuItem_Click");
            Assert.True(Ui.Wait(() => Rig.Device[station, register] == value));
            Application.OpenForms.OfType<FormRegisterList>().Single().Close();
        }

        /// <summary>
        /// Plays the module's part in an initialization: once the window writes `written` to the
        /// register, the register reads `reply` (the stand-in itself has no device logic). Undone
        /// with Rig.Device.Log = null.
        /// </summary>
        public static void OnWrite(int station, int register, int written, int reply)
        {
            string line = string.Format("station {0} fc 16 addr {1} count 1 write {2}", station, register, written);
            Rig.Device.Log = l => { if (l == line) Rig.Device[station, register] = (ushort)reply; };
        }

        /// <summary>The entry the window publishes in FormMain.FormResume for the graph.</summary>
        public static string[,] Resume(int station)
        {
            return Galsavel.FormMain.FormResume.Single(r => r[0, 1] == station.ToString());
        }
    }
}
