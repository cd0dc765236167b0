// Stand-in for NAudio.Wave.WaveInCapabilities (a winmm.dll device description), compiled on
// non-Windows builds only: the name of a capture device of the WaveIn stand-in.
namespace NAudio.Wave
{
    public struct WaveInCapabilities
    {
        public WaveInCapabilities(string productName)
        {
            ProductName = productName;
        }

        public string ProductName { get; private set; }
    }
}
