// Stand-in for the field devices: the console program around ModbusDevice.
using System;
using System.IO;
using System.Threading;

namespace DeviceStandIn
{
    public static class Program
    {
        private const string Usage =
            "usage: DeviceStandIn [--stations FILE] [--tcp PORT] [--gate PORT] [--serial DEVICE]\n" +
            "  --stations  station;register;value lines (default: stations.txt beside the program)\n" +
            "  --tcp       Modbus TCP port on 127.0.0.1 (0 = any free port)\n" +
            "  --gate      RTU-over-TCP (\"TCP Gate\") port on 127.0.0.1 (0 = any free port)\n" +
            "  --serial    device to serve RTU on: one end of a pty pair made with\n" +
            "              socat -d -d pty,raw,echo=0 pty,raw,echo=0 (the program gets the other end)";

        public static int Main(string[] args)
        {
            string stations = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stations.txt");
            int tcp = -1, gate = -1;
            string serial = null;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string value = i + 1 < args.Length ? args[i + 1] : null;
                    switch (args[i])
                    {
                        case "--stations": stations = value; i++; break;
                        case "--tcp": tcp = int.Parse(value); i++; break;
                        case "--gate": gate = int.Parse(value); i++; break;
                        case "--serial": serial = value; i++; break;
                        default: throw new ArgumentException("unknown argument " + args[i]);
                    }
                }
                if (tcp < 0 && gate < 0 && serial == null)
                {
                    throw new ArgumentException("nothing to serve: give --tcp, --gate or --serial");
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine(Usage);
                return 2;
            }

            var device = new ModbusDevice(stations) { Log = Console.WriteLine };
            device.Start(tcp, gate);
            if (tcp >= 0)
            {
                Console.WriteLine("Modbus TCP on 127.0.0.1:" + device.TcpPort);
            }
            if (gate >= 0)
            {
                Console.WriteLine("RTU over TCP on 127.0.0.1:" + device.GatePort);
            }
            if (serial != null)
            {
                device.ServeSerial(serial);
                Console.WriteLine("RTU on " + serial);
            }
            Console.WriteLine("stations from " + stations);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
