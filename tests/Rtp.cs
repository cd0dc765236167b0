/*
 * Binds a UDP socket to port 5555 on one address and lets a background thread collect every
 * datagram into a locked list, which Take drains. Static helpers read the big-endian RTP sequence,
 * timestamp and SSRC fields. Decode strips each packet's headers and decodes the joined MP3
 * frames, and Wait pumps window messages while time passes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace RTSPult.Tests
{
    /// <summary>A station on this machine: receives what the console sends to port 5555 of its address.</summary>
    sealed class Station : IDisposable
    {
        private readonly UdpClient socket;
        private readonly List<byte[]> packets = new List<byte[]>();

        public Station(string address)
        {
            // Binding each station to its own loopback address lets several of them share port
            // 5555 on one machine.
            socket = new UdpClient(new IPEndPoint(IPAddress.Parse(address), 5555));
            // A background thread cannot keep the test process alive.
            new Thread(Receive) { IsBackground = true }.Start();
        }

        private void Receive()
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            try
            {
                while (true)
                {
                    // Close in Dispose makes this blocking call throw, and the catches below turn
                    // that into the thread's end.
                    byte[] packet = socket.Receive(ref from);
                    lock (packets)
                    {
                        packets.Add(packet);
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        /// <summary>The packets received since the last call.</summary>
        public List<byte[]> Take()
        {
            lock (packets)
            {
                // Copying and clearing under one lock means no packet arriving in between is lost.
                List<byte[]> taken = packets.ToList();
                packets.Clear();
                return taken;
            }
        }

        public void Dispose()
        {
            socket.Close();
        }

        public static ushort Sequence(byte[] packet)
        {
            // Network byte order: bytes 0x01 and 0x02 give 258.
            return (ushort)(packet[2] << 8 | packet[3]);
        }

        public static uint Timestamp(byte[] packet)
        {
            return (uint)(packet[4] << 24 | packet[5] << 16 | packet[6] << 8 | packet[7]);
        }

        public static uint Ssrc(byte[] packet)
        {
            return (uint)(packet[8] << 24 | packet[9] << 16 | packet[10] << 8 | packet[11]);
        }

        /// <summary>The MP3 frames behind the RTP and MPEG-audio headers, decoded to 16-bit stereo PCM.</summary>
        public static byte[] Decode(List<byte[]> packets)
        {
            var mp3 = new MemoryStream();
            foreach (byte[] packet in packets)
            {
                // Skips 16 header bytes, the RTP header and the MPEG-audio header after it, so
                // every packet must be at least 16 bytes long.
                mp3.Write(packet, 16, packet.Length - 16);
            }
            using (var codec = Audio.Codec())
            {
                return codec.Decode(mp3.ToArray(), 0, (int)mp3.Length);
            }
        }

        /// <summary>Lets the window's timers run while the console streams.</summary>
        public static void Wait(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                // DoEvents runs window timers and posted events that a plain Sleep would hold back
                // on the UI thread.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
