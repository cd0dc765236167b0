// Stand-in for NAudio.Wave.WaveOutEvent (winmm.dll playback), compiled on non-Windows builds only.
// There are no speakers here: it pulls its provider at the real-time pace on its own thread and
// drops the audio.
using System;
using System.Diagnostics;
using System.Threading;

namespace NAudio.Wave
{
    public class WaveOutEvent : IWavePlayer
    {
        private const int BufferMilliseconds = 100;
        private IWaveProvider provider;
        private Thread thread;
        private volatile PlaybackState playbackState = PlaybackState.Stopped;

        public event EventHandler<StoppedEventArgs> PlaybackStopped;

        /// <summary>
        /// The value is only stored and changes nothing, unlike NAudio's, which sets the device
        /// volume.
        /// </summary>
        public float Volume { get; set; }

        public PlaybackState PlaybackState
        {
            get { return playbackState; }
        }

        public void Init(IWaveProvider waveProvider)
        {
            provider = waveProvider;
        }

        public void Play()
        {
            if (provider == null)
            {
                throw new InvalidOperationException("Must call Init first");
            }
            playbackState = PlaybackState.Playing;
            if (thread == null)
            {
                thread = new Thread(Pull) { IsBackground = true };
                thread.Start();
            }
        }

        private void Pull()
        {
            byte[] buffer = new byte[provider.WaveFormat.ConvertLatencyToByteSize(BufferMilliseconds)];
            Stopwatch clock = Stopwatch.StartNew();
            for (long block = 1; playbackState != PlaybackState.Stopped; block++)
            {
                if (playbackState == PlaybackState.Playing)
                {
                    // The count read is ignored, so an exhausted provider never ends playback;
                    // NAudio's WaveOutEvent stops and raises PlaybackStopped.
                    provider.Read(buffer, 0, buffer.Length);
                }
                long wait = block * BufferMilliseconds - clock.ElapsedMilliseconds;
                if (wait > 0)
                {
                    Thread.Sleep((int)wait);
                }
            }
        }

        public void Pause()
        {
            if (playbackState == PlaybackState.Playing)
            {
                playbackState = PlaybackState.Paused;
            }
        }

        public void Stop()
        {
            if (thread == null)
            {
                return;
            }
            playbackState = PlaybackState.Stopped;
            thread.Join();
            thread = null;
            var handler = PlaybackStopped;
            if (handler != null)
            {
                handler(this, new StoppedEventArgs());
            }
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
