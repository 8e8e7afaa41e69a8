using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DeviceStandIn;
using Galsavel;

namespace Caldelio.Tests
{
    /// <summary>
    /// The device stand-in (stations.txt, on free ports) and the transfer channel window of
    /// channel 2 (TCP), opened from FormMain as the user does; shared by every window's tests.
    /// </summary>
    static class Rig
    {
        static ModbusDevice device;
        static FormMain main;
        static FormTransferChannel hub;
        static string[] settings;

        /// <summary>The device stand-in: its registers are Device[station, Modbus address].</summary>
        public static ModbusDevice Device
        {
            get { Start(); return device; }
        }

        public static FormTransferChannel Hub
        {
            get { Start(); return hub; }
        }

        static void Start()
        {
            if (device == null)
            {
                device = new ModbusDevice(Path.Combine(Path.GetDirectoryName(typeof(Rig).Assembly.Location), "stations.txt"));
                device.Start(0, 0);
            }
            // A FormMain shown elsewhere (StartTests) reads other settings into the statics.
            if (hub != null && FormMain.SAVEDATA == settings)
            {
                return;
            }
            if (hub != null)
            {
                hub.Close();
                main.Close();
            }
            string[] lines = Enumerable.Repeat("", 101).ToArray();
            lines[27] = device.GatePort.ToString();
            lines[29] = "127.0.0.1";
            lines[31] = device.TcpPort.ToString();
            lines[33] = "127.0.0.1";
            lines[35] = "COM1";
            lines[83] = "1";
            lines[85] = "10";
            lines[87] = "50";
            lines[95] = "100";
            lines[97] = "250";
            File.WriteAllLines(Path.Combine(Application.StartupPath, "settings.txt"), lines);
            main = new FormMain();
            main.Show();
            settings = FormMain.SAVEDATA;
            Ui.Get<ListView>(main, "LvChannels").Items[2].Selected = true;
            Ui.Click(main, "LvChannels_DoubleClick");
            hub = Ui.Get<FormTransferChannel[]>(main, "transferchannels")[2];
            Application.DoEvents();
        }

        /// <summary>Runs the hub's showform for the station and returns the window it opened, if any.</summary>
        public static Form Open(int station)
        {
            Start();
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            Ui.Call(hub, "showform", station, hub, System.EventArgs.Empty);
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f));
        }

        public static void Close(Form form)
        {
            form.Close();
            Application.DoEvents();
        }
    }
}
