// Stand-in for NAudio.Wave.Compression.AcmStream (ACM through msacm32.dll), compiled on
// non-Windows builds only. Converts 16-bit PCM to MP3 with LAME's encoder and MP3 to 16-bit PCM
// with LAME's hip decoder, both in libmp3lame.so.0 (Debian's libmp3lame0). Each converted block
// holds whole MP3 frames only, and an empty input converts to an empty output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace NAudio.Wave.Compression
{
    public class AcmStream : IDisposable
    {
        private const string Lame = "libmp3lame.so.0";
        private const int SamplesPerFrame = 1152;

        private readonly WaveFormat sourceFormat;
        private readonly WaveFormat destFormat;
        private readonly bool encoding;
        private IntPtr handle;
        // Encoded bytes of a frame that LAME has not finished yet.
        private readonly List<byte> pending = new List<byte>();

        public AcmStream(WaveFormat sourceFormat, WaveFormat destFormat)
        {
            this.sourceFormat = sourceFormat;
            this.destFormat = destFormat;
            if (IsPcm16(sourceFormat) && destFormat.Encoding == WaveFormatEncoding.MpegLayer3)
            {
                encoding = true;
                handle = lame_init();
                lame_set_num_channels(handle, sourceFormat.Channels);
                lame_set_in_samplerate(handle, sourceFormat.SampleRate);
                lame_set_out_samplerate(handle, destFormat.SampleRate);
                lame_set_brate(handle, destFormat.AverageBytesPerSecond * 8 / 1000);
                lame_set_bWriteVbrTag(handle, 0);
                if (lame_init_params(handle) < 0)
                {
                    lame_close(handle);
                    handle = IntPtr.Zero;
                }
            }
            else if (sourceFormat.Encoding == WaveFormatEncoding.MpegLayer3 && IsPcm16(destFormat) && destFormat.Channels <= 2)
            {
                handle = hip_decode_init();
            }
            if (handle == IntPtr.Zero)
            {
                // Only 16-bit PCM to MP3 and MP3 to 16-bit PCM get this far, and any other pair
                // throws NotSupportedException here; NAudio's AcmStream opens whatever ACM drivers
                // support and throws MmException when acmStreamOpen fails.
                throw new NotSupportedException("No conversion from " + sourceFormat + " to " + destFormat);
            }

            SourceBuffer = new byte[Math.Max(65536, sourceFormat.AverageBytesPerSecond) / sourceFormat.BlockAlign * sourceFormat.BlockAlign];
            DestBuffer = new byte[Math.Max(65536, destFormat.AverageBytesPerSecond)];
        }

        public byte[] SourceBuffer { get; private set; }

        public byte[] DestBuffer { get; private set; }

        public int Convert(int bytesToConvert, out int sourceBytesConverted)
        {
            byte[] output = encoding ? Encode(bytesToConvert, out sourceBytesConverted) : Decode(bytesToConvert, out sourceBytesConverted);
            if (output.Length > DestBuffer.Length)
            {
                // The destination buffer grows to fit a larger output, unlike NAudio's AcmStream,
                // whose destination buffer keeps the size acmStreamSize gave it.
                DestBuffer = new byte[output.Length];
            }
            Array.Copy(output, DestBuffer, output.Length);
            return output.Length;
        }

        private byte[] Encode(int bytesToConvert, out int sourceBytesConverted)
        {
            int samples = bytesToConvert / sourceFormat.BlockAlign;
            sourceBytesConverted = samples * sourceFormat.BlockAlign;
            if (samples == 0)
            {
                return new byte[0];
            }

            short[] pcm = new short[samples * sourceFormat.Channels];
            Buffer.BlockCopy(SourceBuffer, 0, pcm, 0, sourceBytesConverted);
            byte[] mp3 = new byte[samples * 5 / 4 + 7200];
            int encoded = sourceFormat.Channels == 2
                ? lame_encode_buffer_interleaved(handle, pcm, samples, mp3, mp3.Length)
                : lame_encode_buffer(handle, pcm, pcm, samples, mp3, mp3.Length);
            if (encoded < 0)
            {
                throw new InvalidOperationException("LAME encoder error " + encoded);
            }
            for (int i = 0; i < encoded; i++)
            {
                pending.Add(mp3[i]);
            }
            return TakeWholeFrames();
        }

        // Gives the leading complete frames of pending, keeping a trailing partial frame.
        private byte[] TakeWholeFrames()
        {
            byte[] data = pending.ToArray();
            int span;
            WholeFrames(data, data.Length, out span);
            byte[] frames = new byte[span];
            Array.Copy(data, frames, span);
            pending.RemoveRange(0, span);
            return frames;
        }

        // Decodes the whole frames of the source buffer one at a time; a partial frame at its end
        // is left for the next call.
        private byte[] Decode(int bytesToConvert, out int sourceBytesConverted)
        {
            MemoryStream output = new MemoryStream();
            foreach (Mp3Frame frame in WholeFrames(SourceBuffer, bytesToConvert, out sourceBytesConverted))
            {
                DecodeFrame(frame.RawData, output);
            }
            return output.ToArray();
        }

        // The whole MP3 frames at the start of the data, and the bytes they span; a partial frame
        // after them is left out.
        private static List<Mp3Frame> WholeFrames(byte[] data, int length, out int span)
        {
            MemoryStream stream = new MemoryStream(data, 0, length);
            List<Mp3Frame> frames = new List<Mp3Frame>();
            span = 0;
            try
            {
                for (Mp3Frame frame; (frame = Mp3Frame.LoadFromStream(stream)) != null; span = (int)stream.Position)
                {
                    frames.Add(frame);
                }
            }
            catch (EndOfStreamException)
            {
            }
            return frames;
        }

        private void DecodeFrame(byte[] mp3, MemoryStream output)
        {
            short[] left = new short[SamplesPerFrame];
            short[] right = new short[SamplesPerFrame];
            byte[] pcm = new byte[SamplesPerFrame * destFormat.BlockAlign];
            // The call that takes a frame may give the samples of an earlier one; calls with no
            // data give what the decoder holds. A frame that cannot be decoded gives nothing.
            int samples = hip_decode1(handle, mp3, (IntPtr)mp3.Length, left, right);
            while (samples > 0)
            {
                for (int i = 0; i < samples; i++)
                {
                    pcm[i * destFormat.BlockAlign] = (byte)left[i];
                    pcm[i * destFormat.BlockAlign + 1] = (byte)(left[i] >> 8);
                    if (destFormat.Channels == 2)
                    {
                        short r = sourceFormat.Channels == 2 ? right[i] : left[i];
                        pcm[i * 4 + 2] = (byte)r;
                        pcm[i * 4 + 3] = (byte)(r >> 8);
                    }
                }
                output.Write(pcm, 0, samples * destFormat.BlockAlign);
                samples = hip_decode1(handle, new byte[0], IntPtr.Zero, left, right);
            }
        }

        private static bool IsPcm16(WaveFormat format)
        {
            return format.Encoding == WaveFormatEncoding.Pcm && format.BitsPerSample == 16;
        }

        public void Dispose()
        {
            if (handle == IntPtr.Zero)
            {
                return;
            }
            if (encoding)
            {
                lame_close(handle);
            }
            else
            {
                hip_decode_exit(handle);
            }
            handle = IntPtr.Zero;
        }

        [DllImport(Lame)] private static extern IntPtr lame_init();
        [DllImport(Lame)] private static extern int lame_set_num_channels(IntPtr gfp, int channels);
        [DllImport(Lame)] private static extern int lame_set_in_samplerate(IntPtr gfp, int rate);
        [DllImport(Lame)] private static extern int lame_set_out_samplerate(IntPtr gfp, int rate);
        [DllImport(Lame)] private static extern int lame_set_brate(IntPtr gfp, int kbps);
        [DllImport(Lame)] private static extern int lame_set_bWriteVbrTag(IntPtr gfp, int write);
        [DllImport(Lame)] private static extern int lame_init_params(IntPtr gfp);
        [DllImport(Lame)] private static extern int lame_encode_buffer(IntPtr gfp, short[] left, short[] right, int samples, byte[] mp3, int mp3Size);
        [DllImport(Lame)] private static extern int lame_encode_buffer_interleaved(IntPtr gfp, short[] pcm, int samples, byte[] mp3, int mp3Size);
        [DllImport(Lame)] private static extern int lame_close(IntPtr gfp);
        [DllImport(Lame)] private static extern IntPtr hip_decode_init();
        [DllImport(Lame)] private static extern int hip_decode1(IntPtr hip, byte[] mp3, IntPtr length, short[] left, short[] right);
        [DllImport(Lame)] private static extern int hip_decode_exit(IntPtr hip);
    }
}
