/*
 * Collects every syslog message sent to a loopback port, so a test can compare them with what it
 * expects. The constructor binds to port 0, which lets the system pick a free port, and exposes
 * that port in Port. It then starts background threads that add each message to a shared list
 * under a lock. Wait reads that list, and Dispose closes the sockets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tests
{
    // A local syslog receiver for the security service's tests: UDP datagrams, or TCP frames with
    // octet counting ("LEN SP MSG").
    sealed class SyslogListener : IDisposable
    {
        public readonly int Port;
        readonly List<string> got = new List<string>();
        readonly UdpClient udp;
        readonly TcpListener tcp;

        public SyslogListener(bool useTcp)
        {
            if (useTcp)
            {
                tcp = new TcpListener(IPAddress.Loopback, 0);
                tcp.Start();
                Port = ((IPEndPoint)tcp.LocalEndpoint).Port;
                // Each accepted connection gets its own reader thread, so several senders can be
                // read at once.
                Run(() => { while (true) { TcpClient c = tcp.AcceptTcpClient(); Run(() => ReadFrames(c.GetStream())); } });
            }
            else
            {
                udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
                Port = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
                Run(() => { var from = new IPEndPoint(IPAddress.Any, 0); while (true) Add(udp.Receive(ref from)); });
            }
        }

        /// <summary>
        /// Background threads do not keep the test process alive. The swallowed exception is how
        /// the loops end once Dispose closes the socket.
        /// </summary>
        static void Run(Action a) { new Thread(() => { try { a(); } catch (Exception) { } }) { IsBackground = true }.Start(); }

        void ReadFrames(Stream s)
        {
            while (true)
            {
                int len = 0, b;
                // Reads decimal digits up to the space: for "12 ", len goes 0 → 1 → 12. End of
                // stream before a space ends the reader.
                while ((b = s.ReadByte()) != ' ') { if (b < 0) return; len = len * 10 + b - '0'; }
                var buf = new byte[len];
                for (int n = 0; n < len; ) n += s.Read(buf, n, len - n);
                Add(buf);
            }
        }

        /// <summary>
        /// The lock is needed because listener threads add to the list while Wait reads it.
        /// </summary>
        void Add(byte[] message) { lock (got) got.Add(Encoding.UTF8.GetString(message)); }

        // The messages received once at least `count` came (or 5 s passed), plus a short wait for extra ones.
        public List<string> Wait(int count)
        {
            // Polls up to 50 times at 100 ms, about 5 s, then always waits 500 ms more so surplus
            // messages show up in the count.
            for (int i = 0; i < 50; i++) { lock (got) if (got.Count >= count) break; Thread.Sleep(100); }
            Thread.Sleep(500);
            lock (got) return got.ToList();
        }

        public void Dispose() { udp?.Close(); tcp?.Stop(); }
    }
}
