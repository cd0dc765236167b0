/*
 * Names which input changed last: unknown, microphone or line-in.
 */
namespace RTSPult.Utils
{
    public enum LastChangedWaveIn
    {
        Unknown,
        Mic,
        LineIn,
    }
}
