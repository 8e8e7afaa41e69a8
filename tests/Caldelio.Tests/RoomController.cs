using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galsavel;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>
    /// What the tests of the room-controller windows (UC100, US100, UC200, UC230) share: the
    /// window opened from the hub for its station, the device stand-in's registers of that
    /// station (put back afterwards), the writes it saw, and input given as the user gives it.
    /// </summary>
    public abstract class RoomController : IDisposable
    {
        protected readonly int Station;
        protected Form W;
        readonly ushort[] saved = new ushort[1002];
        readonly List<int> written = new List<int>();

        protected RoomController(int station)
        {
            Station = station;
            Ui.AnswerBoxes();
            for (int a = 0; a < saved.Length; a++)
            {
                saved[a] = Rig.Device[station, a];
            }
            string head = "station " + station + " fc 16 addr ";
            Rig.Device.Log = line =>
            {
                if (line.StartsWith(head))
                {
                    lock (written)
                    {
                        written.Add(int.Parse(line.Substring(head.Length).Split(' ')[0]));
                    }
                }
            };
        }

        /// <summary>Opens the station's window from the hub at the access level.</summary>
        protected Form Open(int heslo = 0)
        {
            FormMain.heslo = heslo;
            W = Rig.Open(Station);
            return W;
        }

        public void Dispose()
        {
            Rig.Device.Log = null;
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is graph_demo.FormGraph || f is Grafy.FormTimeprogram || f is FormRegisterList).ToList())
            {
                f.Close();
            }
            if (W != null && !W.IsDisposed)
            {
                Rig.Close(W);
            }
            // After StopAnswering the window released station 19 on closing.
            Rig.Hub.BlockRemove(Station);
            FormMain.FormResume.RemoveAll(r => r[0, 1] == Station.ToString());
            FormMain.heslo = 0;
            for (int a = 0; a < saved.Length; a++)
            {
                Rig.Device[Station, a] = saved[a];
            }
        }

        /// <summary>A holding register of the station (Modbus address).</summary>
        protected int this[int address]
        {
            get { return Rig.Device[Station, address]; }
            set { Rig.Device[Station, address] = (ushort)value; }
        }

        /// <summary>The addresses written since the last call.</summary>
        protected int[] Written()
        {
            lock (written)
            {
                int[] all = written.ToArray();
                written.Clear();
                return all;
            }
        }

        /// <summary>The window's module stops answering: it talks to station 19, which the stand-in has not.</summary>
        protected void StopAnswering(string stationField)
        {
            W.GetType().GetField(stationField, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(W, 19);
            Written();
        }

        protected T C<T>(string name)
        {
            return Ui.Get<T>(W, name);
        }

        static void Raise(object control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>Enters the box, types the text and presses Return.</summary>
        protected void Type(string box, string text)
        {
            TextBoxBase t = C<TextBoxBase>(box);
            Raise(t, "OnEnter", EventArgs.Empty);
            t.Text = text;
            Raise(t, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        /// <summary>Enters the combo box, picks or types the text and presses Return.</summary>
        protected void Pick(string combo, string text)
        {
            ComboBox c = C<ComboBox>(combo);
            Raise(c, "OnEnter", EventArgs.Empty);
            if (c.Items.Contains(text))
            {
                c.SelectedIndex = c.Items.IndexOf(text);
            }
            else
            {
                c.Text = text;
            }
            Raise(c, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        /// <summary>Checks or unchecks a check box or radio button.</summary>
        protected void Check(string name, bool on = true)
        {
            object c = C<object>(name);
            c.GetType().GetProperty("Checked").SetValue(c, on);
        }

        /// <summary>Clicks a button, picture box or menu item.</summary>
        protected void Click(string name)
        {
            object c = C<object>(name);
            if (c is ToolStripItem)
            {
                ((ToolStripItem)c).PerformClick();
            }
            else
            {
                Raise(c, "OnClick", EventArgs.Empty);
            }
            Application.DoEvents();
        }

        protected void Tab(int page, int subpage = 0)
        {
            C<TabControl>("tabControl1").SelectedIndex = page;
            if (page == 0)
            {
                C<TabControl>("tabControl2").SelectedIndex = subpage;
            }
        }

        protected string Text(string name)
        {
            object o = C<object>(name);
            return o is ToolStripItem ? ((ToolStripItem)o).Text : ((Control)o).Text;
        }

        /// <summary>The live values come through the hub's block cache and the window's timer.</summary>
        protected bool Shows(string name, string text)
        {
            return Ui.Wait(() => Text(name) == text, 4000);
        }

        /// <summary>The window's line of the graph's values (FormMain.FormResume).</summary>
        protected string[,] Resume()
        {
            return FormMain.FormResume.Single(r => r[0, 0] == "2" && r[0, 1] == Station.ToString());
        }

        /// <summary>
        /// Initialises the module with the Pt1000 box ticked, the calibrator stand-in on
        /// FormMain.calibratorport, and the module's AI1 deviation (register 21) at 100. The
        /// initialisation button is called directly: the module is not at address 1.
        /// </summary>
        protected void Calibrates(string pt1000, string log)
        {
            string port = FormMain.calibratorport.PortName;
            Calibrator calibrator = new Calibrator("/tmp/room.pty", "CAL");
            try
            {
                FormMain.calibratorport.PortName = calibrator.Link;
                this[2] = 0x400;
                this[21] = 100;
                Check(pt1000);
                Ui.Click(W, "BtInitialization_Click");
                Assert.True(Ui.Wait(() => calibrator.Commands.Length == 6));
                Assert.Equal(new[] { "< REM", "< RANGE_OUT OHM5000", "< OUT 0.0000e+0000", "< OUT +1.6000e+0003", "< OUT +1.0000e+0003", "< LOC" }, calibrator.Commands);
                Assert.Contains("Connect calibrator on AI1.", Ui.Messages);
                Assert.Equal(0x40, this[2] & 0xF0);
                Assert.EndsWith("Initialization eeprom: OK!\r\nCalibrator connected\r\nCalibrating...\r\nAI1 Range: Pt1000   , Deviation: 100|OK|\r\n", Text(log));
            }
            finally
            {
                FormMain.calibratorport.PortName = port;
                calibrator.Dispose();
            }
        }

        /// <summary>Writes the window's registers to a register file, then imports a one-line file.</summary>
        protected void RegisterFile(int typecode)
        {
            string file = Path.Combine(Path.GetTempPath(), "room" + Station + ".drl");
            File.Delete(file);
            Ui.Files.Enqueue(file);
            Click("createRegisterFileToolStripMenuItem");
            Assert.True(Ui.Wait(() => Application.OpenForms.OfType<FormRegisterList>().Any(f => Ui.Get<Control>(f, "toolStripStatusSTATUS").Text.EndsWith("registers)"))));
            Assert.Equal("0;\t" + typecode + ";\t//", File.ReadLines(file).First());
            File.WriteAllText(file, "40;\t1234;\n");
            Ui.Files.Enqueue(file);
            Click("openSettingFileToolStripMenuItem");
            Assert.True(Ui.Wait(() => this[40] == 1234));
        }
    }
}
