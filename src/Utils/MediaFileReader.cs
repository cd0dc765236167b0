/*
 * Opens an audio file through Media Foundation and presents it as 44.1 kHz 16-bit mono with
 * adjustable volume. If the decoded format differs, a format converter sits between the decoder
 * and the volume stage, and Read pulls from the volume stage. Length and Position throw. Time is
 * reported from the decoder instead, and ResetPosition rewinds it.
 */
using NAudio.Wave;
using System;

namespace RTSPult.Utils
{
    public class MediaFileReader : WaveStream
    {
        /// <summary>
        /// Target output format. WaveFormat returns it, so callers see this format whatever the
        /// file's own format is.
        /// </summary>
        private WaveFormat waveFormat = new WaveFormat(44100, 16, 1);
        private MediaFoundationReader mfr;
        private WaveFormatConversionProvider wcp;
        private VolumeWaveProvider16 vwp;

        public MediaFileReader(string mediaFile)
        {
            try
            {
                mfr = new MediaFoundationReader(mediaFile);
                // Any mismatch in channels, rate, encoding or bit depth adds a converter. A 48 kHz
                // stereo file gets one; a file already in the target format does not.
                if ((mfr.WaveFormat.Channels != waveFormat.Channels) || (mfr.WaveFormat.SampleRate != waveFormat.SampleRate) || (mfr.WaveFormat.Encoding != waveFormat.Encoding) || (mfr.WaveFormat.BitsPerSample != waveFormat.BitsPerSample))
                {
                    wcp = new WaveFormatConversionProvider(waveFormat, mfr);
                }

                if (wcp != null)
                {
                    // The volume stage wraps whichever provider ends the chain, so Volume is
                    // applied after any conversion.
                    vwp = new VolumeWaveProvider16(wcp);
                } else
                {
                    vwp = new VolumeWaveProvider16(mfr);                    
                }                
            }
            catch (Exception ex)
            {
                // Any failure while opening or converting surfaces as InvalidOperationException,
                // with the original exception kept as the inner one; the decoder opened by then
                // is released.
                Dispose();
                throw new InvalidOperationException(ex.Message, ex);
            }
        }

        public override long Length
        {
            get { throw new NotImplementedException(); }
        }

        public override long Position
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        public override WaveFormat WaveFormat
        {
            get
            {
                return waveFormat;
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return vwp.Read(buffer, offset, count);
        }

        public float Volume
        {
            get
            {
                return vwp.Volume;
            }
            set
            {
                vwp.Volume = value;
            }
        }

        public override TimeSpan TotalTime
        {
            get
            {
                return mfr.TotalTime;
            }
        }

        public TimeSpan PositionTime
        {
            get
            {
                TimeSpan result = new TimeSpan(0);
                if (mfr.Length > 0)
                {
                    // Scales total time by the decoder's byte-position fraction: 60 s total with
                    // Position at a quarter of Length gives 15 s. A zero Length gives zero and
                    // avoids the division.
                    result = TimeSpan.FromSeconds(mfr.TotalTime.TotalSeconds * mfr.Position / mfr.Length);
                }

                return result;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The converter is released before the decoder it reads from; both are nulled so a
            // second Dispose skips them.
            if (wcp != null)
            {
                wcp.Dispose();
                wcp = null;
            }

            if (mfr != null)
            {
                mfr.Dispose();
                mfr = null;
            }
            base.Dispose(disposing);
        }

        public void ResetPosition()
        {
            // Rewinds the decoder directly, beneath any conversion and volume stages.
            mfr.Position = 0;
        }
    }
}
