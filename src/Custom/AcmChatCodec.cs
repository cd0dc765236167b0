using NAudio.Wave;
using NAudio.Wave.Compression;
using System;

namespace RTSPult.Custom
{
    /// <summary>
    /// Codec that converts through ACM: RecordFormat PCM to the encode format and back. Each
    /// direction keeps its own stream, opened on first use; source bytes a conversion did not take
    /// are kept for the next call.
    /// </summary>
    abstract class AcmChatCodec : INetworkChatCodec
    {
        private readonly WaveFormat encodeFormat;
        private AcmStream encodeStream;
        private AcmStream decodeStream;
        private int encodeLeftover;
        private int decodeLeftover;

        protected AcmChatCodec(WaveFormat recordFormat, WaveFormat encodeFormat)
        {
            RecordFormat = recordFormat;
            this.encodeFormat = encodeFormat;
        }

        public abstract string Name { get; }

        public WaveFormat RecordFormat { get; private set; }

        public int BitsPerSecond
        {
            get { return encodeFormat.AverageBytesPerSecond * 8; }
        }

        public bool IsAvailable
        {
            get
            {
                try
                {
                    using (new AcmStream(RecordFormat, encodeFormat))
                    {
                    }
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        public byte[] Encode(byte[] data, int offset, int length)
        {
            if (encodeStream == null)
            {
                encodeStream = new AcmStream(RecordFormat, encodeFormat);
            }
            return Convert(encodeStream, data, offset, length, ref encodeLeftover);
        }

        public byte[] Decode(byte[] data, int offset, int length)
        {
            if (decodeStream == null)
            {
                decodeStream = new AcmStream(encodeFormat, RecordFormat);
            }
            return Convert(decodeStream, data, offset, length, ref decodeLeftover);
        }

        private static byte[] Convert(AcmStream stream, byte[] data, int offset, int length, ref int leftover)
        {
            // The bytes kept from the last call stay at the start of the source buffer; the new
            // ones follow them.
            Array.Copy(data, offset, stream.SourceBuffer, leftover, length);
            int available = leftover + length;
            int taken;
            int converted = stream.Convert(available, out taken);
            leftover = available - taken;
            Array.Copy(stream.SourceBuffer, taken, stream.SourceBuffer, 0, leftover);

            byte[] result = new byte[converted];
            Array.Copy(stream.DestBuffer, result, converted);
            return result;
        }

        public void Dispose()
        {
            if (encodeStream != null)
            {
                encodeStream.Dispose();
                encodeStream = null;
            }
            if (decodeStream != null)
            {
                decodeStream.Dispose();
                decodeStream = null;
            }
        }
    }
}
