// Stand-in for the outside SCADA runtime: the communication channels. "Serial" is Modbus RTU on a
// serial port, "TCP" is Modbus TCP (MBAP header), "TCP Gate" is RTU frames over a TCP socket.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ESG.RcWare.SCADA.Runtime.Shared.Channels;

namespace ESG.RcWare.SCADA.Runtime.Shared.Channels
{
    public interface IDataUpdateChannel
    {
        /// <summary>
        /// Sends one request PDU (function code and data) to a station and returns the answer PDU,
        /// or null on timeout, a broken frame, an exception answer or no connection. Never throws.
        /// </summary>
        byte[] Transact(byte station, byte[] pdu, TimeSpan timeout);
    }
}

namespace ESG.RcWare.SCADA.Runtime.Channels.ClientUpdateChannels
{
    /// <summary>
    /// One request at a time per channel (many windows and the hub's poller share it). The link is
    /// opened on the first request; a failed or broken link is a failed request and is opened
    /// again on a later one.
    /// </summary>
    public abstract class ClientUpdateChannel : IDataUpdateChannel
    {
        private readonly object sync = new object();
        private readonly bool rtuFrames;
        private ushort transaction;

        protected ClientUpdateChannel(bool rtuFrames)
        {
            this.rtuFrames = rtuFrames;
        }

        public byte[] Transact(byte station, byte[] pdu, TimeSpan timeout)
        {
            lock (sync)
            {
                var clock = Stopwatch.StartNew();
                int limit = (int)Math.Max(1, Math.Min(int.MaxValue / 1000, timeout.TotalMilliseconds));
                try
                {
                    if (IsOpen && !Discard())
                    {
                        Disconnect();
                    }
                    if (!IsOpen)
                    {
                        Connect(limit);
                    }
                    byte[] answer = rtuFrames
                        ? RtuExchange(station, pdu, clock, limit)
                        : TcpExchange(station, pdu, clock, limit);
                    return answer != null && answer.Length > 0 && answer[0] == pdu[0] ? answer : null;
                }
                catch (Exception)
                {
                    Disconnect();
                    return null;
                }
            }
        }

        /// <summary>Closes the link; the next request opens it again.</summary>
        public void Close()
        {
            lock (sync)
            {
                Disconnect();
            }
        }

        protected abstract bool IsOpen { get; }

        protected abstract void Connect(int timeoutMs);

        protected abstract void Disconnect();

        /// <summary>Drops stale input; false when the link turns out to be broken.</summary>
        protected abstract bool Discard();

        protected abstract void Send(byte[] frame);

        /// <summary>Reads what has come, waiting at most timeoutMs; 0 on timeout.</summary>
        protected abstract int Receive(byte[] buffer, int offset, int count, int timeoutMs);

        private bool ReadExact(byte[] buffer, int offset, int count, Stopwatch clock, int limit)
        {
            while (count > 0)
            {
                int left = limit - (int)clock.ElapsedMilliseconds;
                int n = left > 0 ? Receive(buffer, offset, count, left) : 0;
                if (n <= 0)
                {
                    return false;
                }
                offset += n;
                count -= n;
            }
            return true;
        }

        private byte[] RtuExchange(byte station, byte[] pdu, Stopwatch clock, int limit)
        {
            var frame = new byte[pdu.Length + 3];
            frame[0] = station;
            Array.Copy(pdu, 0, frame, 1, pdu.Length);
            Crc.Append(frame);
            Send(frame);

            var answer = new byte[261];
            if (!ReadExact(answer, 0, 3, clock, limit))
            {
                return null;
            }
            int function = answer[1];
            int length = (function & 0x80) != 0 ? 5
                : function == 3 || function == 4 ? 5 + answer[2]
                : function == 6 || function == 16 ? 8
                : 0;
            if (length == 0 || !ReadExact(answer, 3, length - 3, clock, limit)
                || answer[0] != station || !Crc.Check(answer, length))
            {
                return null;
            }
            return answer.Skip(1).Take(length - 3).ToArray();
        }

        private byte[] TcpExchange(byte station, byte[] pdu, Stopwatch clock, int limit)
        {
            transaction++;
            var frame = new byte[pdu.Length + 7];
            frame[0] = (byte)(transaction >> 8);
            frame[1] = (byte)transaction;
            frame[4] = (byte)((pdu.Length + 1) >> 8);
            frame[5] = (byte)(pdu.Length + 1);
            frame[6] = station;
            Array.Copy(pdu, 0, frame, 7, pdu.Length);
            Send(frame);

            var header = new byte[7];
            while (ReadExact(header, 0, 7, clock, limit))
            {
                int length = (header[4] << 8) | header[5];
                if (length < 2 || length > 254)
                {
                    return null;
                }
                var body = new byte[length - 1];
                if (!ReadExact(body, 0, body.Length, clock, limit))
                {
                    return null;
                }
                // A late answer to an earlier request is skipped.
                if (header[0] == frame[0] && header[1] == frame[1] && header[6] == station)
                {
                    return body;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Modbus RTU on a serial port. A pseudo terminal (one end of a socat pty pair), which mono's
    /// SerialPort cannot open, is used as a plain file instead.
    /// </summary>
    public class SerialClientUpdateChannel : ClientUpdateChannel
    {
        private readonly string portName;
        private readonly int baudRate;
        private readonly Parity parity;
        private readonly StopBits stopBits;
        private readonly int dataBits;
        private SerialPort port;
        private FileStream file;
        private TimedReader reader;

        public SerialClientUpdateChannel(string portName, int baudRate, Parity parity, StopBits stopBits, int dataBits)
            : base(true)
        {
            this.portName = portName;
            this.baudRate = baudRate;
            this.parity = parity;
            this.stopBits = stopBits;
            this.dataBits = dataBits;
        }

        protected override bool IsOpen
        {
            get { return port != null || file != null; }
        }

        protected override void Connect(int timeoutMs)
        {
            var p = new SerialPort(portName, baudRate, parity, dataBits, stopBits) { WriteTimeout = 1000 };
            try
            {
                p.Open();
                port = p;
            }
            catch (IOException) when (portName.StartsWith("/") && File.Exists(portName))
            {
                // Mono fails to set the modem lines of a pseudo terminal ("Inappropriate ioctl").
                file = new FileStream(portName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                reader = new TimedReader(file);
            }
        }

        protected override void Disconnect()
        {
            try
            {
                port?.Close();
                file?.Close();
            }
            catch (Exception)
            {
            }
            port = null;
            file = null;
            reader = null;
        }

        protected override bool Discard()
        {
            if (port != null)
            {
                port.DiscardInBuffer();
                return true;
            }
            var junk = new byte[256];
            int n;
            while ((n = reader.Read(junk, 0, junk.Length, 0)) > 0)
            {
            }
            return n == 0;
        }

        protected override void Send(byte[] frame)
        {
            if (port != null)
            {
                port.Write(frame, 0, frame.Length);
                return;
            }
            file.Write(frame, 0, frame.Length);
            file.Flush();
        }

        protected override int Receive(byte[] buffer, int offset, int count, int timeoutMs)
        {
            if (port == null)
            {
                int n = reader.Read(buffer, offset, count, timeoutMs);
                if (n < 0)
                {
                    throw new IOException(portName + " closed");
                }
                return n;
            }
            port.ReadTimeout = timeoutMs;
            try
            {
                return port.Read(buffer, offset, count);
            }
            catch (TimeoutException)
            {
                return 0;
            }
        }
    }

    /// <summary>Modbus TCP (MBAP header) or, with rtuFrames, RTU frames over a TCP socket.</summary>
    public class TcpClientUpdateChannel : ClientUpdateChannel
    {
        private readonly string host;
        private readonly int port;
        private Socket socket;

        public TcpClientUpdateChannel(string host, int port)
            : this(host, port, false)
        {
        }

        public TcpClientUpdateChannel(string host, int port, bool rtuFrames)
            : base(rtuFrames)
        {
            this.host = host;
            this.port = port;
        }

        protected override bool IsOpen
        {
            get { return socket != null; }
        }

        protected override void Connect(int timeoutMs)
        {
            IPAddress address;
            if (!IPAddress.TryParse(host, out address))
            {
                IPAddress[] all = Dns.GetHostAddresses(host);
                address = all.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? all[0];
            }
            var s = new Socket(address.AddressFamily, SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
            IAsyncResult pending = s.BeginConnect(address, port, null, null);
            if (!pending.AsyncWaitHandle.WaitOne(timeoutMs))
            {
                s.Close();
                throw new TimeoutException("connect to " + host + ":" + port);
            }
            s.EndConnect(pending);
            socket = s;
        }

        protected override void Disconnect()
        {
            socket?.Close();
            socket = null;
        }

        protected override bool Discard()
        {
            var junk = new byte[512];
            while (socket.Poll(0, SelectMode.SelectRead))
            {
                if (socket.Available == 0 || socket.Receive(junk) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        protected override void Send(byte[] frame)
        {
            socket.Send(frame);
        }

        protected override int Receive(byte[] buffer, int offset, int count, int timeoutMs)
        {
            if (!socket.Poll(timeoutMs * 1000, SelectMode.SelectRead))
            {
                return 0;
            }
            int n = socket.Receive(buffer, offset, count, SocketFlags.None);
            if (n == 0)
            {
                throw new IOException("connection closed by " + host + ":" + port);
            }
            return n;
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
