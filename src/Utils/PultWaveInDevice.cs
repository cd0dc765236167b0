/*
 * Describes a capture device by number and name, with a checked flag.
 */
namespace RTSPult.Utils
{
    public class PultWaveInDevice
    {
        public bool Checked { get; set; }
        public int DeviceNumber { get; set; }
        public string DeviceName { get; set; }
 
    }
}
