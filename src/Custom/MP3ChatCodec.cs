/*
 * Passes the base codec a 44.1 kHz 16-bit stereo format and a 128000 bit/s stereo MP3 format, and
 * reports its name as MP3.
 */
using NAudio.Wave;

namespace RTSPult.Custom
{
    class MP3ChatCodec : AcmChatCodec
    {
        public MP3ChatCodec()
            : base(new WaveFormat(44100, 16, 2), new Mp3WaveFormat(44100, 2, 0, 128000))
        {
        }

        public override string Name
        {
            get { return "MP3"; }
        }
    }
}
