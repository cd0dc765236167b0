// Stand-in for NAudio.Wave.WaveInEvent (winmm.dll capture), compiled on non-Windows builds only.
// Raises DataAvailable on its own thread every BufferMilliseconds with that much of the device's
// audio (see the WaveIn stand-in), looped and converted to WaveFormat; device -1 gives silence.
using System;
using System.Diagnostics;
using System.Threading;

namespace NAudio.Wave
{
    public class WaveInEvent : IDisposable
    {
        private volatile bool recording;

        public WaveInEvent()
        {
            DeviceNumber = -1;
            BufferMilliseconds = 100;
            WaveFormat = new WaveFormat(8000, 16, 1);
        }

        public event EventHandler<WaveInEventArgs> DataAvailable;

        public int DeviceNumber { get; set; }

        public int BufferMilliseconds { get; set; }

        public WaveFormat WaveFormat { get; set; }

        public void StartRecording()
        {
            if (recording)
            {
                throw new InvalidOperationException("Already recording");
            }
            string file = WaveIn.DeviceFile(DeviceNumber);
            WaveFileReader reader = file != null ? new WaveFileReader(file) : null;
            recording = true;
            new Thread(() => Record(reader)) { IsBackground = true }.Start();
        }

        private void Record(WaveFileReader reader)
        {
            IWaveProvider device = reader != null ? new WaveFormatConversionProvider(WaveFormat, reader) : null;
            int bytes = WaveFormat.ConvertLatencyToByteSize(BufferMilliseconds);
            Stopwatch clock = Stopwatch.StartNew();
            try
            {
                // Each buffer is handed on once its time has passed, as a device fills it.
                for (long block = 1; recording; block++)
                {
                    long wait = block * BufferMilliseconds - clock.ElapsedMilliseconds;
                    if (wait > 0)
                    {
                        Thread.Sleep((int)wait);
                    }
                    byte[] buffer = new byte[bytes];
                    if (device != null)
                    {
                        Fill(device, reader, buffer);
                    }
                    var handler = DataAvailable;
                    if (recording && handler != null)
                    {
                        handler(this, new WaveInEventArgs(buffer, bytes));
                    }
                }
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                }
            }
        }

        // Reads the whole buffer, starting the device's file again at its end.
        private static void Fill(IWaveProvider device, WaveStream file, byte[] buffer)
        {
            int filled = 0;
            bool rewound = false;
            while (filled < buffer.Length)
            {
                int read = device.Read(buffer, filled, buffer.Length - filled);
                if (read == 0)
                {
                    if (rewound)
                    {
                        return;
                    }
                    file.Position = 0;
                    rewound = true;
                }
                else
                {
                    rewound = false;
                }
                filled += read;
            }
        }

        // Returns at once, as the device's does: a buffer already being handed on finishes on the
        // capture thread.
        public void StopRecording()
        {
            recording = false;
        }

        public void Dispose()
        {
            StopRecording();
        }
    }
}
