using System.Collections.Generic;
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
            Rig.Device.Log = null;
            if (own != 0)
            {
                Station(window, own);
                own = 0;
            }
            Rig.Close(window);
        }

        static ushort[] one;

        /// <summary>Opens station 1 made a module of the type at level 1 (initialisation needs address 1).</summary>
        public static Form OpenOne(ushort type)
        {
            one = Enumerable.Range(0, 20).Select(r => Rig.Device[1, r]).ToArray();
            Rig.Device[1, 0] = type;
            Rig.Device[1, 3] = 0x0D01;
            return Open(1, 1);
        }

        /// <summary>Closes station 1's window and gives the station back its registers.</summary>
        public static void CloseOne(Form window)
        {
            Close(window);
            for (int r = 0; r < one.Length; r++)
            {
                Rig.Device[1, r] = one[r];
            }
        }

        /// <summary>Lets station 1 answer the initialisation command (0x10 in register 2) with its OK bit 0x400 (and INIT, 0x100).</summary>
        public static void InitOk()
        {
            Rig.Device.Log = line =>
            {
                if (line == "station 1 fc 16 addr 2 count 1 write 16")
                {
                    Rig.Device[1, 2] = 0x510;
                }
            };
        }

        /// <summary>The values written to the station's register from now on (until Close).</summary>
        public static List<int> Writes(int station, int register)
        {
            List<int> writes = new List<int>();
            string head = string.Format("station {0} fc 16 addr {1} count 1 write ", station, register);
            Rig.Device.Log = line =>
            {
                if (line.StartsWith(head))
                {
                    writes.Add(int.Parse(line.Substring(head.Length)));
                }
            };
            return writes;
        }

        /// <summary>Enters a box, types the text and leaves it; handlers = the prefix of its handler names.</summary>
        public static void Type(Form window, string box, string text, string handlers = null)
        {
            Ui.Click(window, (handlers ?? box) + "_Enter");
            Ui.Get<Control>(window, box).Text = text;
            Ui.Click(window, (handlers ?? box) + "_Leave");
        }

        static int own;

        /// <summary>Points the window's own driver at another station (99 does not answer) until Close.</summary>
        public static void Station(Form window, int station)
        {
            FieldInfo address = window.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Single(f => f.Name.StartsWith("realadresamodulu"));
            own = (int)address.GetValue(window);
            address.SetValue(window, station);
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
