/*
 * Declares what a disposable audio codec provides: a name, an availability flag, a bit rate, a
 * record format, and byte-range encoding and decoding.
 */
using NAudio.Wave;
using System;

namespace RTSPult.Custom
{
    public interface INetworkChatCodec : IDisposable
    {        
        string Name { get; }
        bool IsAvailable { get; }
        int BitsPerSecond { get; }        
        WaveFormat RecordFormat { get; }
        byte[] Encode(byte[] data, int offset, int length);
        byte[] Decode(byte[] data, int offset, int length);
    }
}
