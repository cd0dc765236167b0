/*
 * Pairs a text description with an ISampleProvider so an audio source can carry a label.
 */
using NAudio.Wave;
using NAudio.Wave.SampleProviders;

namespace RTSPult.Utils
{
    class RTSSourceDescription
    {
        public string Description
        {
            get;
            set;
        }

        public ISampleProvider SampleProvider
        {
            get;
            set;
        }       
    }
}
