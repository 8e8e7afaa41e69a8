// Stand-in for the calibrator: no calibration logic. It reads "\n"-terminated commands from a
// serial device (one end of a socat pty pair, opened as a plain file), prints each, answers *IDN? with the name it
// was started with and MEAS? with a number, and stays silent for every other command, as the
// program's code expects (it reads a reply line only after *IDN? and MEAS?).
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace CalibratorStandIn
{
    public static class Program
    {
        private const string Usage =
            "usage: CalibratorStandIn --port DEVICE --name NAME [--meas VALUE]\n" +
            "  --port  serial device, e.g. /dev/pts/N from socat -d -d pty,raw,echo=0 pty,raw,echo=0\n" +
            "  --name  the *IDN? answer, e.g. \"AOIP,CALYS10,0,1.0\" or \"MEATEST,M622,0,1.0\"\n" +
            "  --meas  the MEAS? answer; without it MEAS? answers the value last sourced (OUT, SOUR:..., A...)";

        public static int Main(string[] args)
        {
            string device = null, name = null;
            double? meas = null;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string value = i + 1 < args.Length ? args[i + 1] : null;
                    switch (args[i])
                    {
                        case "--port": device = value; i++; break;
                        case "--name": name = value; i++; break;
                        case "--meas": meas = double.Parse(value, CultureInfo.InvariantCulture); i++; break;
                        default: throw new ArgumentException("unknown argument " + args[i]);
                    }
                }
                if (device == null || name == null)
                {
                    throw new ArgumentException("--port and --name are needed");
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine(Usage);
                return 2;
            }

            // A plain file, since mono's SerialPort cannot open a pseudo terminal.
            var port = new FileStream(device, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            var input = new StreamReader(port, Encoding.ASCII);
            var output = new StreamWriter(port, Encoding.ASCII) { AutoFlush = true, NewLine = "\n" };
            Console.WriteLine("calibrator \"" + name + "\" on " + device);
            double sourced = 0;
            string line;
            while ((line = input.ReadLine()) != null)
            {
                string command = line.Trim();
                if (command.Length == 0)
                {
                    continue;
                }
                Console.WriteLine("< " + command);
                string upper = command.ToUpperInvariant();
                string reply = null;
                double value;
                if (upper == "*IDN?")
                {
                    reply = name;
                }
                else if (upper == "MEAS?")
                {
                    // Plain decimals with a dot ("4.0000", "20.0000"): the code cuts the digits
                    // out of the reply by position.
                    reply = (meas ?? sourced).ToString("0.0000", CultureInfo.InvariantCulture);
                }
                else if (SourcedValue(upper, out value))
                {
                    sourced = value;
                }
                if (reply != null)
                {
                    output.WriteLine(reply);
                    Console.WriteLine("> " + reply);
                }
            }
            return 0;
        }

        /// <summary>The value of "OUT x", "SOUR:VOLT x", "SOUR:RES x", "SOUR:CURR x" or "Ax".</summary>
        private static bool SourcedValue(string command, out double value)
        {
            string number = null;
            if (command.StartsWith("OUT ") || (command.StartsWith("SOUR:") && !command.Contains(":RANG")))
            {
                int space = command.IndexOf(' ');
                number = space < 0 ? null : command.Substring(space + 1).Trim().TrimEnd('V', 'A', 'M', 'O', 'H', 'K', ' ');
            }
            else if (command.StartsWith("A"))
            {
                number = command.Substring(1);
            }
            return double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }
    }
}
