/*
 * Endless source of silence in 44.1 kHz mono float format. Every Read zeroes the requested range
 * and reports it as fully filled, so the source never ends.
 */
using NAudio.Wave;

namespace RTSPult.Utils
{
    class SilenceSampleProvider : ISampleProvider
    {
        private WaveFormat waveFormat;

        public SilenceSampleProvider()
        {
            waveFormat = WaveFormat.CreateIeeeFloatWaveFormat(44100, 1);
        }

        public WaveFormat WaveFormat
        {
            get { return waveFormat; }
        }

        public int Read(float[] buffer, int offset, int count)
        {            
            System.Array.Clear(buffer, offset, count);
            return count;
        }
    }
}
