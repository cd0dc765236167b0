/*
 * Names the streaming states: idle, microphone, line-in, and a file playing or paused.
 */
namespace RTSPult.Utils
{
    public enum StreamingMode
    {
        Idle,
        Mic,
        LineIn,
        FilePlaying,
        FilePaused,
    }
}
