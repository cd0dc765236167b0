/*
 * Holds one entry's checked flag, description and two IP address strings.
 */
namespace RTSPult.Utils
{
    public class RtsOk
    {
        public bool Checked { get; set; }
        public string Description { get; set; }
        public string IPAddress { get; set; }
        public string IPAddress23 { get; set; }
    }
}
