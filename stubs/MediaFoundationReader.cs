// Stand-in for NAudio.Wave.MediaFoundationReader (Windows Media Foundation), compiled on
// non-Windows builds only. Opens .wav through NAudio's WaveFileReader and .mp3 through NAudio's
// Mp3FileReader, whose frames the ACM stand-in decodes with LAME's hip decoder; any other file
// throws, as Media Foundation does for what it cannot open.
using System;
using System.IO;
using System.Runtime.InteropServices;
using NAudio.Wave.Compression;

namespace NAudio.Wave
{
    public class MediaFoundationReader : WaveStream
    {
        // MF_E_UNSUPPORTED_BYTESTREAM_TYPE
        private const int UnsupportedByteStreamType = unchecked((int)0xC00D36C4);
        private WaveStream reader;

        /// <summary>
        /// Takes only a local file path and picks its reader from the extension alone, whereas
        /// NAudio's MediaFoundationReader also accepts a URL and lets Media Foundation choose the
        /// decoder.
        /// </summary>
        public MediaFoundationReader(string file)
        {
            string extension = Path.GetExtension(file).ToLowerInvariant();
            if (extension == ".wav")
            {
                reader = new WaveFileReader(file);
            }
            else if (extension == ".mp3")
            {
                reader = new Mp3FileReader(file, mp3Format => new HipFrameDecompressor(mp3Format));
            }
            else
            {
                throw new COMException("The byte stream type of the given URL is unsupported.", UnsupportedByteStreamType);
            }
        }

        public override WaveFormat WaveFormat
        {
            get { return reader.WaveFormat; }
        }

        public override long Length
        {
            get { return reader.Length; }
        }

        public override long Position
        {
            get { return reader.Position; }
            set { reader.Position = value; }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return reader.Read(buffer, offset, count);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && reader != null)
            {
                reader.Dispose();
                reader = null;
            }
            base.Dispose(disposing);
        }

        // Decodes one MP3 frame at a time to 16-bit PCM through the ACM stand-in.
        private class HipFrameDecompressor : IMp3FrameDecompressor
        {
            private readonly WaveFormat mp3Format;
            private AcmStream stream;

            public HipFrameDecompressor(WaveFormat mp3Format)
            {
                this.mp3Format = mp3Format;
                OutputFormat = new WaveFormat(mp3Format.SampleRate, 16, mp3Format.Channels);
                stream = new AcmStream(mp3Format, OutputFormat);
            }

            public WaveFormat OutputFormat { get; private set; }

            public int DecompressFrame(Mp3Frame frame, byte[] dest, int destOffset)
            {
                Array.Copy(frame.RawData, stream.SourceBuffer, frame.FrameLength);
                int taken;
                int decoded = stream.Convert(frame.FrameLength, out taken);
                Array.Copy(stream.DestBuffer, 0, dest, destOffset, decoded);
                return decoded;
            }

            public void Reset()
            {
                stream.Dispose();
                stream = new AcmStream(mp3Format, OutputFormat);
            }

            public void Dispose()
            {
                stream.Dispose();
            }
        }
    }
}
