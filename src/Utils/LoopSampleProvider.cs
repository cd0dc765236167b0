/*
 * Reads a sample source to its end into one in-memory array, then serves that audio endlessly as a
 * loop. The constructor drains the source in chunks, keeps only the filled part of the final
 * chunk, and joins the chunks into one array. Read copies from the current position and wraps to
 * the start as often as needed. Position lets callers seek. If the source yields nothing, no array
 * is kept and Read returns zero.
 */
using NAudio.Dsp;
using NAudio.Wave;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RTSPult.Utils
{
    class LoopSampleProvider : ISampleProvider
    {
        private readonly WaveFormat waveFormat;        
        private float[] circularBuffer;
        private int position;

        public LoopSampleProvider(ISampleProvider sourceSample)
        {
            // load buffer with entire audio
            float[] buffer = null;
            List<float[]> chunks = new List<float[]>();

            waveFormat = sourceSample.WaveFormat;

            // The format's byte rate is used as a sample count here; it only sets how many samples
            // each Read call asks for.
            var chunkLength = waveFormat.AverageBytesPerSecond;

            int cnt = 0;
            while (true)
            {
                buffer = new float[chunkLength];
                cnt = sourceSample.Read(buffer, 0, chunkLength);

                // A short read ends loading. With chunkLength 88200 and 1000 samples returned, a
                // 1000-sample copy is kept and the loop stops; a zero read adds nothing.
                if (cnt < chunkLength)
                {
                    if (cnt > 0)
                    {
                        var lastBuf = new float[cnt];
                        Array.Copy(buffer, lastBuf, cnt);
                        chunks.Add(lastBuf);
                    }
                    break;
                } else
                {
                    chunks.Add(buffer);
                }
            }
           
            // circularBuffer stays null when nothing was read, and the other members check for
            // that.
            if (chunks.Count>0) circularBuffer = chunks.SelectMany(i => i).ToArray();            

            position = 0;
        }

        /// <summary>
        /// Accepts only IEEE-float providers. The chained constructor runs first, so the source has
        /// already been read when this check throws.
        /// </summary>
        public LoopSampleProvider(IWaveProvider source) :
            this(new NAudio.Wave.SampleProviders.WaveToSampleProvider(source))
        {
            if (source.WaveFormat.Encoding != WaveFormatEncoding.IeeeFloat)
            {
                throw new ArgumentException("Must be already floating point");
            }                   
        }

        public WaveFormat WaveFormat
        {
            get
            {
                return waveFormat;
            }
        }

        public int BufferLength
        {
            get
            {
                // Length in bytes, at 4 bytes per float sample; 0 when nothing was loaded.
                return circularBuffer != null ? circularBuffer.Length*4 : 0;
            }
        }

        public TimeSpan BufferDuration
        {
            get
            {
                // For example, 176400 bytes at 176400 bytes per second (44.1 kHz mono float) gives
                // one second.
                return TimeSpan.FromSeconds((double)BufferLength / WaveFormat.AverageBytesPerSecond);
            }
        }

        public int Position
        {
            get
            {
                return position;
            }
            set
            {                
                // Out-of-range values, including negatives and the buffer length, reset playback
                // to the start, as does any value when no audio was loaded.
                if ((value > 0) && (circularBuffer != null) && (value < circularBuffer.Length))
                {
                    position = value;
                }
                else
                {
                    position = 0;                   
                }
            }            
        }

        public int Read(float[] buffer, int offset, int count)
        {            
            int result = 0;            

            if (circularBuffer != null)
            {
                // The whole request fits before the end, so one copy is enough. Position may land
                // exactly on the length; the next call then takes the else branch with cnt 0 and
                // starts again from index 0.
                if (position+count <= circularBuffer.Length) {
                    Array.Copy(circularBuffer, position, buffer, offset, count);
                    position += count;                    
                }
                else {
                    // Copies the tail first, then the whole loop as often as it fits, then
                    // continues from the start. With length 10, position 8 and count 5, it copies
                    // 2 then 3 samples and leaves position at 3; with count 25, 2, 10, 10 and 3.
                    var cnt = circularBuffer.Length - position;
                    Array.Copy(circularBuffer, position, buffer, offset, cnt);                    
                    for (; cnt + circularBuffer.Length <= count; cnt += circularBuffer.Length)
                        Array.Copy(circularBuffer, 0, buffer, offset + cnt, circularBuffer.Length);
                    Array.Copy(circularBuffer, 0, buffer, offset + cnt, count - cnt);                    
                    position = count - cnt;
                }
                // Reports the full count whenever audio is loaded, so a reader never sees the loop
                // end.
                result = count;
            }

            return result;
        }
    }
}
