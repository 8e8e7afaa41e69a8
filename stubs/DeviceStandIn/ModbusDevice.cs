// Stand-in for the field devices: a plain Modbus slave with no device logic. It keeps a bank of
// 16-bit holding registers per station, answers functions 3, 4 (same bank), 6 and 16 over Modbus
// TCP, RTU frames over TCP (the "TCP Gate") and RTU on a serial device, and stays silent for a
// station it does not have.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceStandIn
{
    public class ModbusDevice
    {
        private readonly object sync = new object();
        private readonly Dictionary<int, ushort[]> stations = new Dictionary<int, ushort[]>();
        private readonly List<Action> closers = new List<Action>();
        private volatile bool running;

        public ModbusDevice()
        {
        }

        public ModbusDevice(string stationFile)
        {
            Load(stationFile);
        }

        /// <summary>Called with one line per request (station, function, address, count, values).</summary>
        public Action<string> Log { get; set; }

        /// <summary>The Modbus TCP port really listened on (0 when not listening).</summary>
        public int TcpPort { get; private set; }

        /// <summary>The RTU-over-TCP port really listened on (0 when not listening).</summary>
        public int GatePort { get; private set; }

        /// <summary>
        /// Reads <c>station;register;value</c> lines (value decimal or 0x hex); lines starting with
        /// // or # are comments. Each station named gets a bank; registers not named read as 0.
        /// </summary>
        public void Load(string stationFile)
        {
            int number = 0;
            foreach (string raw in File.ReadAllLines(stationFile))
            {
                number++;
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("//") || line.StartsWith("#"))
                {
                    continue;
                }
                string[] parts = line.Split(';');
                if (parts.Length < 3)
                {
                    throw new FormatException(stationFile + ":" + number + ": expected station;register;value");
                }
                this[ParseNumber(parts[0]), ParseNumber(parts[1])] = (ushort)(ParseNumber(parts[2]) & 0xFFFF);
            }
        }

        public bool HasStation(int station)
        {
            lock (sync)
            {
                return stations.ContainsKey(station);
            }
        }

        /// <summary>A holding register; setting one on a new station adds the station.</summary>
        public ushort this[int station, int register]
        {
            get
            {
                lock (sync)
                {
                    ushort[] bank;
                    return stations.TryGetValue(station, out bank) ? bank[register & 0xFFFF] : (ushort)0;
                }
            }
            set
            {
                lock (sync)
                {
                    ushort[] bank;
                    if (!stations.TryGetValue(station, out bank))
                    {
                        bank = new ushort[0x10000];
                        stations[station] = bank;
                    }
                    bank[register & 0xFFFF] = value;
                }
            }
        }

        /// <summary>Listens on 127.0.0.1; port 0 picks a free port, a negative port none.</summary>
        public void Start(int tcpPort, int gatePort)
        {
            running = true;
            if (tcpPort >= 0)
            {
                TcpPort = Listen(tcpPort, ServeMbap);
            }
            if (gatePort >= 0)
            {
                GatePort = Listen(gatePort, client => ServeRtu(
                    (buffer, offset, count) => ReceiveSome(client, buffer, offset, count),
                    frame => client.Send(frame)));
            }
        }

        /// <summary>
        /// Serves RTU on a serial device, opened as a plain file: one end of a socat pty pair
        /// (<c>socat -d -d pty,raw,echo=0 pty,raw,echo=0</c>), which mono's SerialPort cannot open.
        /// </summary>
        public void ServeSerial(string device)
        {
            running = true;
            var stream = new FileStream(device, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            var reader = new TimedReader(stream);
            Track(stream.Close);
            Run(() => ServeRtu(
                (buffer, offset, count) => reader.Read(buffer, offset, count, 50),
                frame =>
                {
                    stream.Write(frame, 0, frame.Length);
                    stream.Flush();
                }));
        }

        public void Stop()
        {
            running = false;
            lock (closers)
            {
                foreach (Action close in closers)
                {
                    try
                    {
                        close();
                    }
                    catch (Exception)
                    {
                    }
                }
                closers.Clear();
            }
        }

        /// <summary>Answers one request PDU for a station; null means stay silent.</summary>
        public byte[] Process(byte station, byte[] pdu)
        {
            byte function = pdu.Length > 0 ? pdu[0] : (byte)0;
            int address = pdu.Length >= 3 ? (pdu[1] << 8) | pdu[2] : 0;
            int count = pdu.Length >= 5 ? (pdu[3] << 8) | pdu[4] : 0;
            string head = string.Format("station {0} fc {1} addr {2}", station, function, address);
            // Station 0 is handled like any other number: if the station file names it, requests
            // to it are answered. In Modbus RTU, address 0 is a broadcast that no slave answers.
            if (!HasStation(station))
            {
                Write(head + " count " + count + ": no such station, silent");
                return null;
            }
            switch (function)
            {
                case 3:
                case 4:
                    // An address range running past the last register is refused with exception 3
                    // here. The Modbus specification gives exception 2 (illegal data address) for
                    // that case and keeps 3 for a bad quantity.
                    if (pdu.Length != 5 || count < 1 || count > 125 || address + count > 0x10000)
                    {
                        return Refuse(head, function, 3);
                    }
                    var answer = new byte[2 + 2 * count];
                    answer[0] = function;
                    answer[1] = (byte)(2 * count);
                    var read = new ushort[count];
                    for (int i = 0; i < count; i++)
                    {
                        read[i] = this[station, address + i];
                        answer[2 + 2 * i] = (byte)(read[i] >> 8);
                        answer[3 + 2 * i] = (byte)read[i];
                    }
                    Write(head + " count " + count + " read " + string.Join(" ", read));
                    return answer;
                case 6:
                    if (pdu.Length != 5)
                    {
                        return Refuse(head, function, 3);
                    }
                    this[station, address] = (ushort)count;
                    Write(head + " count 1 write " + count);
                    return pdu;
                case 16:
                    // As with functions 3 and 4, an address range past the last register gets
                    // exception 3 here, where the Modbus specification gives exception 2.
                    if (pdu.Length < 6 || count < 1 || count > 123 || pdu[5] != 2 * count
                        || pdu.Length != 6 + 2 * count || address + count > 0x10000)
                    {
                        return Refuse(head, function, 3);
                    }
                    var written = new ushort[count];
                    for (int i = 0; i < count; i++)
                    {
                        written[i] = (ushort)((pdu[6 + 2 * i] << 8) | pdu[7 + 2 * i]);
                        this[station, address + i] = written[i];
                    }
                    Write(head + " count " + count + " write " + string.Join(" ", written));
                    return pdu.Take(5).ToArray();
                default:
                    return Refuse(head, function, 1);
            }
        }

        private byte[] Refuse(string head, byte function, byte code)
        {
            Write(head + ": exception " + code);
            return new[] { (byte)(function | 0x80), code };
        }

        private void Write(string line)
        {
            Log?.Invoke(line);
        }

        private static int ParseNumber(string text)
        {
            text = text.Trim();
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? int.Parse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                : int.Parse(text, CultureInfo.InvariantCulture);
        }

        private void Track(Action close)
        {
            lock (closers)
            {
                closers.Add(close);
            }
        }

        private void Run(ThreadStart body)
        {
            new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception)
                {
                    // A closed socket or port ends its thread.
                }
            }) { IsBackground = true }.Start();
        }

        private int Listen(int port, Action<Socket> serve)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Track(listener.Stop);
            Run(() =>
            {
                while (running)
                {
                    Socket client = listener.AcceptSocket();
                    client.NoDelay = true;
                    Action close = client.Close;
                    Track(close);
                    Run(() =>
                    {
                        try
                        {
                            serve(client);
                        }
                        finally
                        {
                            client.Close();
                            lock (closers)
                            {
                                closers.Remove(close);
                            }
                        }
                    });
                }
            });
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        /// <summary>What has come within 50 ms: 0 on a gap, -1 when the peer closed.</summary>
        private static int ReceiveSome(Socket client, byte[] buffer, int offset, int count)
        {
            if (!client.Poll(50000, SelectMode.SelectRead))
            {
                return 0;
            }
            int n = client.Receive(buffer, offset, count, SocketFlags.None);
            return n == 0 ? -1 : n;
        }

        private static bool ReceiveExact(Socket client, byte[] buffer, int count)
        {
            int offset = 0;
            while (offset < count)
            {
                int n = client.Receive(buffer, offset, count - offset, SocketFlags.None);
                if (n == 0)
                {
                    return false;
                }
                offset += n;
            }
            return true;
        }

        private void ServeMbap(Socket client)
        {
            var header = new byte[7];
            while (running && ReceiveExact(client, header, 7))
            {
                // The protocol identifier in header bytes 2 and 3 is never checked, so a frame
                // with a non-zero identifier is answered. Modbus TCP defines only 0, for Modbus.
                int length = (header[4] << 8) | header[5];
                if (length < 2 || length > 254)
                {
                    return;
                }
                var pdu = new byte[length - 1];
                if (!ReceiveExact(client, pdu, pdu.Length))
                {
                    return;
                }
                byte[] answer = Process(header[6], pdu);
                if (answer != null)
                {
                    var frame = new byte[7 + answer.Length];
                    Array.Copy(header, frame, 4);
                    frame[4] = (byte)((answer.Length + 1) >> 8);
                    frame[5] = (byte)(answer.Length + 1);
                    frame[6] = header[6];
                    Array.Copy(answer, 0, frame, 7, answer.Length);
                    client.Send(frame);
                }
            }
        }

        /// <summary>
        /// Cuts RTU frames out of a byte stream: by length for functions 3, 4, 6 and 16, by a gap
        /// in the stream for others. A frame with a bad CRC is dropped.
        /// </summary>
        private void ServeRtu(Func<byte[], int, int, int> read, Action<byte[]> write)
        {
            var buffer = new byte[512];
            int length = 0;
            // Frames are split by their expected length, or by a 50 ms read with no bytes, not by
            // the 3.5-character silent interval that Modbus RTU defines. Two requests sent back to
            // back with a known function are still cut apart by length. A request with any other
            // function is answered only after a 50 ms pause.
            while (running)
            {
                int n = read(buffer, length, buffer.Length - length);
                if (n < 0)
                {
                    return;
                }
                if (n == 0)
                {
                    if (length >= 4 && FrameLength(buffer, length) < 0)
                    {
                        Answer(buffer, length, write);
                    }
                    length = 0;
                    continue;
                }
                length += n;
                int need;
                while (length >= 2 && (need = FrameLength(buffer, length)) > 0 && length >= need)
                {
                    Answer(buffer, need, write);
                    Array.Copy(buffer, need, buffer, 0, length - need);
                    length -= need;
                }
                if (length == buffer.Length)
                {
                    length = 0;
                }
            }
        }

        /// <summary>Length of the request frame: 0 when more bytes are needed, -1 when unknown.</summary>
        private static int FrameLength(byte[] buffer, int length)
        {
            switch (buffer[1])
            {
                case 3:
                case 4:
                case 6:
                    return 8;
                case 16:
                    return length >= 7 ? 9 + buffer[6] : 0;
                default:
                    return -1;
            }
        }

        private void Answer(byte[] buffer, int length, Action<byte[]> write)
        {
            if (!Crc.Check(buffer, length))
            {
                Write("frame with a bad CRC dropped");
                return;
            }
            byte[] answer = Process(buffer[0], buffer.Skip(1).Take(length - 3).ToArray());
            if (answer != null)
            {
                var frame = new byte[answer.Length + 3];
                frame[0] = buffer[0];
                Array.Copy(answer, 0, frame, 1, answer.Length);
                Crc.Append(frame);
                write(frame);
            }
        }
    }

    /// <summary>Reads a stream with a timeout; a read that times out stays pending for the next call.</summary>
    internal sealed class TimedReader
    {
        private readonly Stream stream;
        private readonly byte[] chunk = new byte[256];
        private IAsyncResult pending;
        private int start;
        private int end;

        public TimedReader(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>Bytes read; 0 when none came within timeoutMs, -1 when the stream ended.</summary>
        public int Read(byte[] buffer, int offset, int count, int timeoutMs)
        {
            if (start == end)
            {
                if (pending == null)
                {
                    pending = stream.BeginRead(chunk, 0, chunk.Length, null, null);
                }
                if (!pending.AsyncWaitHandle.WaitOne(timeoutMs))
                {
                    return 0;
                }
                IAsyncResult done = pending;
                pending = null;
                start = 0;
                end = stream.EndRead(done);
                if (end <= 0)
                {
                    end = 0;
                    return -1;
                }
            }
            int n = Math.Min(count, end - start);
            Array.Copy(chunk, start, buffer, offset, n);
            start += n;
            return n;
        }
    }

    /// <summary>The Modbus RTU CRC-16 (polynomial 0xA001, low byte first).</summary>
    internal static class Crc
    {
        public static ushort Compute(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
                }
            }
            return crc;
        }

        public static void Append(byte[] frame)
        {
            ushort crc = Compute(frame, frame.Length - 2);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
        }

        public static bool Check(byte[] frame, int length)
        {
            ushort crc = Compute(frame, length - 2);
            return frame[length - 2] == (byte)crc && frame[length - 1] == (byte)(crc >> 8);
        }
    }
}
