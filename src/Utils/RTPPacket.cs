using System;

namespace RTSPult.Utils
{
    /// <summary>
    /// RTP packet (RFC 3550) of MPEG audio, payload type 14 (RFC 3551): a 12-byte header with no
    /// padding, extension, CSRC or marker, followed by Data. Data already begins with the 4-byte
    /// MPEG-audio header of RFC 2250.
    /// </summary>
    public class RTPPacket
    {
        private const int HeaderLength = 12;
        private const byte PayloadTypeMpa = 14;

        public byte[] Data { get; set; }
        public uint SourceId { get; set; }
        public ushort SequenceNumber { get; set; }
        public uint Timestamp { get; set; }

        public byte[] ToBytes()
        {
            byte[] packet = new byte[ByteLength()];
            packet[0] = 2 << 6;
            packet[1] = PayloadTypeMpa;
            packet[2] = (byte)(SequenceNumber >> 8);
            packet[3] = (byte)SequenceNumber;
            WriteUInt32(packet, 4, Timestamp);
            WriteUInt32(packet, 8, SourceId);
            if (Data != null)
            {
                Array.Copy(Data, 0, packet, HeaderLength, Data.Length);
            }
            return packet;
        }

        public int ByteLength()
        {
            return HeaderLength + (Data != null ? Data.Length : 0);
        }

        // Network byte order: most significant byte first.
        private static void WriteUInt32(byte[] buffer, int offset, uint value)
        {
            buffer[offset] = (byte)(value >> 24);
            buffer[offset + 1] = (byte)(value >> 16);
            buffer[offset + 2] = (byte)(value >> 8);
            buffer[offset + 3] = (byte)value;
        }
    }
}
