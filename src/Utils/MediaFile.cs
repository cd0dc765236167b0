/*
 * Holds a file name together with a MediaFileReader; each is set on its own.
 */
using RTSPult.Utils;

namespace RTSPult.Utils
{
    public class MediaFile
    {
        public string FileName
        {
            get;
            set;
        }

        public MediaFileReader FileReader
        {
            get;
            set;
        }
    }
}
