// Stand-in for NAudio.Wave.WaveIn (winmm.dll capture devices), compiled on non-Windows builds only.
// The capture devices are the *.wav files in the folder WaveIn beside RTSPult.exe, in name order,
// each named by its file name; device -1 is the system default device, which is silent.
using System;
using System.IO;
using System.Linq;

namespace NAudio.Wave
{
    public class WaveIn
    {
        public static int DeviceCount
        {
            get { return DeviceFiles().Length; }
        }

        public static WaveInCapabilities GetCapabilities(int devNumber)
        {
            if (devNumber == -1)
            {
                return new WaveInCapabilities("Устройство по умолчанию");
            }
            return new WaveInCapabilities(Path.GetFileNameWithoutExtension(DeviceFiles()[devNumber]));
        }

        // The file that a device plays, or null for the silent default device.
        internal static string DeviceFile(int devNumber)
        {
            return devNumber == -1 ? null : DeviceFiles()[devNumber];
        }

        private static string[] DeviceFiles()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WaveIn");
            if (!Directory.Exists(folder))
            {
                return new string[0];
            }
            return Directory.GetFiles(folder, "*.wav").OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }
    }
}
