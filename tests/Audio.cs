using System;
using System.IO;
using NAudio.Wave;
using RTSPult.Custom;

namespace RTSPult.Tests
{
    /// <summary>Test sounds, and the measures that tell what a decoded stream carries.</summary>
    static class Audio
    {
        /// <summary>The program's own MP3 codec, as MainForm.Connect makes it.</summary>
        public static INetworkChatCodec Codec()
        {
            return (INetworkChatCodec)Activator.CreateInstance(typeof(MainForm).Assembly.GetType("RTSPult.Custom.MP3ChatCodec"));
        }

        /// <summary>44.1 kHz 16-bit PCM, a channel for each frequency, with a sine of it (0 for silence).</summary>
        public static byte[] Sine(double seconds, params double[] frequencies)
        {
            int samples = (int)(seconds * 44100), channels = frequencies.Length;
            byte[] pcm = new byte[samples * channels * 2];
            for (int i = 0; i < samples; i++)
            {
                for (int c = 0; c < channels; c++)
                {
                    short value = (short)(16000 * Math.Sin(2 * Math.PI * frequencies[c] * i / 44100));
                    pcm[(i * channels + c) * 2] = (byte)value;
                    pcm[(i * channels + c) * 2 + 1] = (byte)(value >> 8);
                }
            }
            return pcm;
        }

        public static string Wav(string path, double seconds, params double[] frequencies)
        {
            using (var writer = new WaveFileWriter(path, new WaveFormat(44100, 16, frequencies.Length)))
            {
                byte[] pcm = Sine(seconds, frequencies);
                writer.Write(pcm, 0, pcm.Length);
            }
            return path;
        }

        public static string Mp3(string path, double seconds, double frequency)
        {
            using (INetworkChatCodec codec = Codec())
            using (var file = File.Create(path))
            {
                byte[] pcm = Sine(seconds, frequency, frequency);
                for (int offset = 0; offset < pcm.Length; offset += 8820)
                {
                    byte[] mp3 = codec.Encode(pcm, offset, Math.Min(8820, pcm.Length - offset));
                    file.Write(mp3, 0, mp3.Length);
                }
            }
            return path;
        }

        /// <summary>The samples of one channel of 16-bit interleaved PCM.</summary>
        public static double[] Channel(byte[] pcm, int channel, int channels)
        {
            double[] samples = new double[pcm.Length / 2 / channels];
            for (int i = 0; i < samples.Length; i++)
            {
                samples[i] = BitConverter.ToInt16(pcm, (i * channels + channel) * 2) / 32768.0;
            }
            return samples;
        }

        /// <summary>
        /// Mean amplitude of one frequency over 50 ms blocks (Goertzel), about 0.5 for a steady
        /// sine of 16000; blocks keep tone bursts of unrelated phases from cancelling.
        /// </summary>
        public static double Level(double[] samples, double frequency)
        {
            const int block = 2205;
            double k = 2 * Math.Cos(2 * Math.PI * frequency / 44100), sum = 0;
            int blocks = samples.Length / block;
            for (int b = 0; b < blocks; b++)
            {
                double s1 = 0, s2 = 0;
                for (int i = b * block; i < (b + 1) * block; i++)
                {
                    double s0 = samples[i] + k * s1 - s2;
                    s2 = s1;
                    s1 = s0;
                }
                sum += 2 * Math.Sqrt(Math.Max(0, s1 * s1 + s2 * s2 - k * s1 * s2)) / block;
            }
            return sum / blocks;
        }

        public static double Peak(double[] samples)
        {
            double peak = 0;
            foreach (double x in samples)
            {
                peak = Math.Max(peak, Math.Abs(x));
            }
            return peak;
        }
    }
}
