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

        /// <summary>44.1 kHz 16-bit PCM with a sine of the given frequency (0 for silence) in every channel.</summary>
        public static byte[] Sine(double seconds, double frequency, int channels)
        {
            int samples = (int)(seconds * 44100);
            byte[] pcm = new byte[samples * channels * 2];
            for (int i = 0; i < samples; i++)
            {
                short value = (short)(16000 * Math.Sin(2 * Math.PI * frequency * i / 44100));
                for (int c = 0; c < channels; c++)
                {
                    pcm[(i * channels + c) * 2] = (byte)value;
                    pcm[(i * channels + c) * 2 + 1] = (byte)(value >> 8);
                }
            }
            return pcm;
        }

        public static string Wav(string path, double seconds, double frequency, int channels)
        {
            using (var writer = new WaveFileWriter(path, new WaveFormat(44100, 16, channels)))
            {
                byte[] pcm = Sine(seconds, frequency, channels);
                writer.Write(pcm, 0, pcm.Length);
            }
            return path;
        }

        public static string Mp3(string path, double seconds, double frequency)
        {
            using (INetworkChatCodec codec = Codec())
            using (var file = File.Create(path))
            {
                byte[] pcm = Sine(seconds, frequency, 2);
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

        /// <summary>Amplitude of one frequency in the samples (Goertzel), about 0.5 for a sine of 16000.</summary>
        public static double Level(double[] samples, double frequency)
        {
            double k = 2 * Math.Cos(2 * Math.PI * frequency / 44100), s1 = 0, s2 = 0;
            foreach (double x in samples)
            {
                double s0 = x + k * s1 - s2;
                s2 = s1;
                s1 = s0;
            }
            return 2 * Math.Sqrt(Math.Max(0, s1 * s1 + s2 * s2 - k * s1 * s2)) / samples.Length;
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
