/*
 * Builds group and station objects for fixtures and moves the group list, playlist and settings
 * through JSON files with one shared JavaScriptSerializer. Tests use it to prepare files before
 * the program starts and to read back what it wrote.
 */
using System.Collections.Generic;
using System.IO;
using System.Web.Script.Serialization;
using RTSPult.Utils;

namespace RTSPult.Tests
{
    /// <summary>Group lists, playlists and settings files as the program writes them.</summary>
    static class Data
    {
        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer();

        /// <summary>
        /// An empty ip23 is how fixtures give a station no second address. The station editor
        /// accepts that field blank.
        /// </summary>
        public static RtsOk Station(string name, string ip, string ip23, bool on = true)
        {
            return new RtsOk { Checked = on, Description = name, IPAddress = ip, IPAddress23 = ip23 };
        }

        public static RtsOkGroup Group(string name, bool on, params RtsOk[] stations)
        {
            return new RtsOkGroup { Checked = on, Description = name, RtsOks = new List<RtsOk>(stations) };
        }

        public static void WriteGroups(string file, params RtsOkGroup[] groups)
        {
            File.WriteAllText(file, Json.Serialize(groups));
        }

        public static List<RtsOkGroup> ReadGroups(string file)
        {
            return Json.Deserialize<List<RtsOkGroup>>(File.ReadAllText(file));
        }

        /// <summary>
        /// The playlist is a bare JSON array of media file paths, kept in the given order.
        /// </summary>
        public static void WritePlaylist(string file, params string[] mediaFiles)
        {
            File.WriteAllText(file, Json.Serialize(mediaFiles));
        }

        public static List<string> ReadPlaylist(string file)
        {
            return Json.Deserialize<List<string>>(File.ReadAllText(file));
        }

        /// <summary>
        /// Overwrites the whole settings file with only these three keys, so no device entries
        /// exist until the program saves its own settings. The group and playlist names go in
        /// exactly as given, usually relative.
        /// </summary>
        public static void WriteSettings(Workspace ws, string groups, string playlist)
        {
            File.WriteAllText(ws.PathOf("Settings/settings.json"), Json.Serialize(new Dictionary<string, object>
            {
                { "GroupListFile", groups },
                { "PlaylistFile", playlist },
                { "LogFile", "pult.log" },
            }));
        }

        /// <summary>
        /// Values come back as object, so callers here only check which keys exist.
        /// </summary>
        public static Dictionary<string, object> ReadSettings(Workspace ws)
        {
            return Json.Deserialize<Dictionary<string, object>>(File.ReadAllText(ws.PathOf("Settings/settings.json")));
        }
    }
}
