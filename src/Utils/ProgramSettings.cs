/*
 * Holds the program's configurable values: paths for the group list, playlist and log files, and
 * the capture devices chosen for microphone and line-in.
 */
namespace RTSPult.Utils
{
    class ProgramSettings
    {
        public string GroupListFile
        {
            get;
            set;
        }

        public string PlaylistFile
        {
            get;
            set;
        }

        public string LogFile
        {
            get;
            set;
        }

        public PultWaveInDevice MicWaveInDevice
        {
            get;
            set;
        }

        public PultWaveInDevice LineInWaveInDevice
        {
            get;
            set;
        }
    }
}
