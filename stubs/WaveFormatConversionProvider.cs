// Stand-in for NAudio.Wave.WaveFormatConversionProvider (ACM through msacm32.dll), compiled on
// non-Windows builds only. Converts PCM of any rate and of one or two channels to the target PCM
// format with NAudio's own managed sample providers: mix-down or up, WDL resampler, 16-bit.
using System;
using NAudio.Wave.SampleProviders;

namespace NAudio.Wave
{
    public class WaveFormatConversionProvider : IWaveProvider, IDisposable
    {
        private readonly IWaveProvider converted;

        public WaveFormatConversionProvider(WaveFormat targetFormat, IWaveProvider sourceProvider)
        {
            if (targetFormat.Encoding != WaveFormatEncoding.Pcm || targetFormat.BitsPerSample != 16)
            {
                throw new ArgumentException("Only 16-bit PCM can be made", "targetFormat");
            }

            ISampleProvider samples = sourceProvider.ToSampleProvider();
            if (samples.WaveFormat.Channels == 2 && targetFormat.Channels == 1)
            {
                samples = new StereoToMonoSampleProvider(samples);
            }
            else if (samples.WaveFormat.Channels == 1 && targetFormat.Channels == 2)
            {
                samples = new MonoToStereoSampleProvider(samples);
            }
            else if (samples.WaveFormat.Channels != targetFormat.Channels)
            {
                throw new ArgumentException("Cannot convert " + samples.WaveFormat.Channels + " channels to " + targetFormat.Channels);
            }

            if (samples.WaveFormat.SampleRate != targetFormat.SampleRate)
            {
                samples = new WdlResamplingSampleProvider(samples, targetFormat.SampleRate);
            }
            converted = new SampleToWaveProvider16(samples);
        }

        public WaveFormat WaveFormat
        {
            get { return converted.WaveFormat; }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            return converted.Read(buffer, offset, count);
        }

        // The managed providers hold nothing to release; the source is the caller's.
        public void Dispose()
        {
        }
    }
}
