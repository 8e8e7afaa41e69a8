using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Caldelio.Tests
{
    /// <summary>
    /// The calibrator stand-in on one end of a socat pty pair; the program's end is Link (a name
    /// like /dev/ttyUSB13 is one SerialPort.GetPortNames lists: start it before a window that
    /// lists the ports opens). Commands holds what it got ("&lt; ...").
    /// </summary>
    sealed class Calibrator : IDisposable
    {
        readonly Process socat, standin;
        readonly string other;
        readonly List<string> printed = new List<string>();
        public readonly string Link;

        public Calibrator(string link, string name, string meas = null)
        {
            Link = link;
            other = Path.Combine(Path.GetTempPath(), Path.GetFileName(link) + ".cal");
            File.Delete(Link);
            File.Delete(other);
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + link + " pty,raw,echo=0,link=" + other) { UseShellExecute = false });
            Assert.True(Ui.Wait(() => File.Exists(link) && File.Exists(other)));
            string args = "\"" + Path.Combine(Path.GetDirectoryName(typeof(Calibrator).Assembly.Location), "CalibratorStandIn.exe") + "\" --port " + other + " --name " + name + (meas == null ? "" : " --meas " + meas);
            standin = new Process { StartInfo = new ProcessStartInfo("mono", args) { UseShellExecute = false, RedirectStandardOutput = true } };
            standin.OutputDataReceived += (s, e) => { lock (printed) { if (e.Data != null) printed.Add(e.Data); } };
            standin.Start();
            standin.BeginOutputReadLine();
            Assert.True(Ui.Wait(() => { lock (printed) { return printed.Count > 0; } }));
        }

        public string[] Commands
        {
            get { lock (printed) { return printed.Where(l => l.StartsWith("<")).ToArray(); } }
        }

        /// <summary>The commands, each on a line of its own.</summary>
        public string Heard
        {
            get { return string.Concat(Commands.Select(c => c + "\n")); }
        }

        public void Dispose()
        {
            standin.Kill();
            socat.Kill();
            standin.WaitForExit();
            socat.WaitForExit();
            File.Delete(Link);
            File.Delete(other);
        }
    }
}
