/*
 * Puts the program on air and listens as UDP stations bound to loopback addresses. It checks the
 * RTP headers and, after decoding the MP3 payload, which frequencies each stereo channel carries.
 * Listen drops whatever arrived before a measuring period, so only fresh audio is decoded.
 * Carries, Lacks and Silent then compare a frequency level or the peak of one channel against
 * fixed ranges. Station.Wait pumps window messages between steps, so timers and playback advance
 * on the test thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NAudio.Gui;
using RTSPult.Utils;
using Xunit;

namespace RTSPult.Tests
{
    /// <summary>On air (Режим → Пульт): what the stations on this machine receive from the console.</summary>
    public class OnAirTests
    {
        /// <summary>
        /// E1 and E2 are expected in the idle on-air tone, and R1 and R2 in the alarm. Since E2
        /// equals R2, tone and alarm are told apart by E1 and R1.
        /// </summary>
        private const int E1 = 770, E2 = 1209, R1 = 697, R2 = 1209;

        /// <summary>Decodes what a station received over the next period, after what came before.</summary>
        private static byte[] Listen(Station station, int milliseconds)
        {
            // The 200 ms settle and everything queued so far are thrown away, so the result starts
            // after a change has taken effect. For example, Listen(s, 300) decodes roughly the 300
            // ms received after that settle.
            Station.Wait(200);
            station.Take();
            Station.Wait(milliseconds);
            return Station.Decode(station.Take());
        }

        /// <summary>The channel carries the frequency at least at that amplitude.</summary>
        private static void Carries(byte[] pcm, int channel, double frequency, double amplitude = 0.05)
        {
            // Passes when the level lies in [amplitude, 1]. The default 0.05 is the bar for the
            // tone; tests raise it for files and inputs.
            Assert.InRange(Audio.Level(Audio.Channel(pcm, channel, 2), frequency), amplitude, 1);
        }

        private static void Lacks(byte[] pcm, int channel, double frequency)
        {
            // Lacks allows at most 0.03, below the 0.05 default of Carries, so the same level
            // cannot pass both.
            Assert.InRange(Audio.Level(Audio.Channel(pcm, channel, 2), frequency), 0, 0.03);
        }

        private static void Silent(byte[] pcm, int channel)
        {
            // Silent tests the peak over all frequencies, allowing at most 0.01.
            Assert.InRange(Audio.Peak(Audio.Channel(pcm, channel, 2)), 0, 0.01);
        }

        /// <summary>
        /// Only checked stations of checked groups receive packets, and a second address gets its
        /// own stream. Without a programme, channel 0 carries the tone and channel 1 stays silent.
        /// </summary>
        [Fact]
        public void CheckedStationsOfCheckedGroupsGetTheToneAndProgrammesOverRtp()
        {
            using (var ws = new Workspace())
            using (var s2 = new Station("127.0.0.2"))
            using (var s3 = new Station("127.0.0.3"))
            using (var s4 = new Station("127.0.0.4"))
            using (var s5 = new Station("127.0.0.5"))
            using (var s6 = new Station("127.0.0.6"))
            {
                Data.WriteGroups(ws.PathOf("rtsgroups.json"),
                    Data.Group("А", true, Data.Station("1", "127.0.0.2", ""), Data.Station("2", "127.0.0.3", "127.0.0.4"), Data.Station("3", "127.0.0.5", "", false)),
                    Data.Group("Б", false, Data.Station("4", "127.0.0.6", "")),
                    Data.Group("В", true, Data.Station("1", "127.0.0.2", "")));
                MainForm main = ws.Start();

                Ui.Click(main, "modeRunToolStripMenuItem");
                Assert.Equal("[ЭФИР!] - Пульт РТС", main.Text);
                Station.Wait(1000);
                // first and copy come from the two first addresses; second comes from station 2's
                // second address, 127.0.0.4.
                List<byte[]> first = s2.Take(), second = s4.Take(), copy = s3.Take();

                Assert.InRange(first.Count, 25, 45);
                Assert.InRange(copy.Count, first.Count - 2, first.Count + 2);
                Assert.Empty(s5.Take());
                Assert.Empty(s6.Take());
                foreach (List<byte[]> stream in new[] { first, second })
                {
                    // Byte 0 of 0x80 is RTP version 2 with no padding, extension or CSRC list, and
                    // byte 1 of 14 is payload type 14 with the marker clear. Each stream keeps one
                    // SSRC, and per packet the sequence rises by 1 and the timestamp by 2351. The
                    // ushort cast lets the sequence wrap from 65535 to 0.
                    Assert.All(stream, p => Assert.Equal(0x80, p[0]));
                    Assert.All(stream, p => Assert.Equal(14, p[1]));
                    Assert.Single(stream.Select(Station.Ssrc).Distinct());
                    for (int i = 1; i < stream.Count; i++)
                    {
                        Assert.Equal((ushort)(Station.Sequence(stream[i - 1]) + 1), Station.Sequence(stream[i]));
                        Assert.Equal(Station.Timestamp(stream[i - 1]) + 2351, Station.Timestamp(stream[i]));
                    }
                }
                // The two streams must use different SSRCs.
                Assert.NotEqual(Station.Ssrc(first[0]), Station.Ssrc(second[0]));

                byte[] radio = Station.Decode(first);
                Carries(radio, 0, E1);
                Carries(radio, 0, E2);
                Lacks(radio, 0, R1);
                Silent(radio, 1);

                // The alarm replaces the tone: R1 is present and E1 absent.
                Ui.Click(main, "alarmCheckBox");
                byte[] alarm = Listen(s2, 800);
                Carries(alarm, 0, R1);
                Carries(alarm, 0, R2);
                Lacks(alarm, 0, E1);

                // The operator switches group Б on and off while the capture thread sends.
                for (DateTime end = DateTime.Now.AddSeconds(1); DateTime.Now < end; )
                {
                    // Two clicks per round leave Б unchecked at the end, however many rounds run.
                    Ui.CellClick(main, "groupDataGridView_CellClick", 1, 0);
                    Ui.CellClick(main, "groupDataGridView_CellClick", 1, 0);
                }
                Station.Wait(200);
                s2.Take();
                s6.Take();
                Station.Wait(300);
                Assert.NotEmpty(s2.Take());
                Assert.Empty(s6.Take());
            }
        }

        [Fact]
        public void ThePlaylistPlaysPausesGoesOnStopsAndMovesToTheNextFile()
        {
            using (var ws = new Workspace())
            using (var station = new Station("127.0.0.2"))
            {
                Data.WriteGroups(ws.PathOf("rtsgroups.json"), Data.Group("А", true, Data.Station("1", "127.0.0.2", "")));
                // The checks below expect a.wav to carry 1000 Hz and b.wav 2000 Hz, both on
                // channel 1.
                Data.WritePlaylist(ws.PathOf("playlist.json"), Audio.Wav(ws.PathOf("a.wav"), 2.5, 1000), Audio.Wav(ws.PathOf("b.wav"), 1.2, 2000));
                MainForm main = ws.Start();
                var status = Ui.Get<ToolStripStatusLabel>(main, "fileToolStripStatusLabel");
                var play = Ui.Get<ToolStripButton>(main, "playFileToolStripButton");
                // changedOn records the thread of the play button's last CheckedChanged. The final
                // check therefore shows the end-of-playlist uncheck ran on the UI thread.
                int uiThread = Thread.CurrentThread.ManagedThreadId, changedOn = 0;
                play.CheckedChanged += (s, e) => changedOn = Thread.CurrentThread.ManagedThreadId;
                Ui.Click(main, "modeRunToolStripMenuItem");
                Ui.Select(main, "fileDataGridView", 0);

                Ui.Click(main, "playFileToolStripButton");
                byte[] loud = Listen(station, 400);
                Carries(loud, 1, 1000, 0.2);
                Assert.Equal("a.wav | 00:00 / 00:02", status.Text);
                // A volume of 10 must bring the 1000 Hz level down into 0.03 to 0.07 from at least
                // 0.2.
                Ui.Get<ToolStripTextBox>(main, "fileVolToolStripTextBox").Text = "10";
                byte[] quiet = Listen(station, 300);
                Assert.InRange(Audio.Level(Audio.Channel(quiet, 1, 2), 1000), 0.03, 0.07);

                Ui.Click(main, "pauseFileToolStripButton");
                // currentMfr reads the playing file. Pausing must freeze its position and silence
                // channel 1.
                MediaFileReader reader = Ui.Get<MediaFileReader>(main, "currentMfr");
                var held = reader.PositionTime;
                Silent(Listen(station, 300), 1);
                Assert.Equal(held, reader.PositionTime);
                Assert.StartsWith("[ПАУЗА] a.wav | 00:0", status.Text);

                // Play resumes past the held position, and Stop resets the position to zero.
                Ui.Click(main, "playFileToolStripButton");
                Station.Wait(200);
                Assert.True(reader.PositionTime > held);
                Ui.Click(main, "stopFileToolStripButton");
                Assert.Equal(0, reader.PositionTime.Ticks);

                // Played from the start again, a.wav ends within the 2600 ms wait and the index
                // moves to the second file, whose 2000 Hz then sounds.
                Ui.Click(main, "playFileToolStripButton");
                Station.Wait(2600);
                Assert.Equal(1, Ui.Get<int>(main, "currentMediaFileIndex"));
                Carries(Listen(station, 300), 1, 2000, 0.03);
                // After the second file ends, playback stops on its own: play is unchecked on the
                // UI thread and the streaming mode is back to Idle.
                Station.Wait(1200);
                Assert.False(play.Checked);
                Assert.Equal(uiThread, changedOn);
                Assert.Equal(StreamingMode.Idle, Ui.Get<StreamingMode>(main, "streamingMode"));
            }
        }

        [Fact]
        public void DeletingTheRowOfThePlayingFileLetsItPlayOn()
        {
            using (var ws = new Workspace())
            using (var station = new Station("127.0.0.2"))
            {
                Data.WriteGroups(ws.PathOf("rtsgroups.json"), Data.Group("А", true, Data.Station("1", "127.0.0.2", "")));
                Data.WritePlaylist(ws.PathOf("playlist.json"), Audio.Wav(ws.PathOf("a.wav"), 3, 1000));
                MainForm main = ws.Start();
                Ui.Click(main, "modeRunToolStripMenuItem");
                Ui.Select(main, "fileDataGridView", 0);
                Ui.Click(main, "playFileToolStripButton");
                Station.Wait(300);

                // Deleting the playing file's row empties the grid, yet its 1000 Hz keeps sounding
                // on channel 1.
                Ui.Click(main, "delFileToolStripButton");
                Assert.Empty(Ui.Column(main, "fileDataGridView", 0));
                Carries(Listen(station, 500), 1, 1000, 0.2);
            }
        }

        [Fact]
        public void MicrophoneAndLineInputSendTheirRightChannelIntoTheProgrammes()
        {
            using (var ws = new Workspace())
            using (var first = new Station("127.0.0.2"))
            using (var second = new Station("127.0.0.4"))
            {
                // The settings pick device 0, laid out from the a-mic file, as the microphone and
                // device 1 as line in, both checked.
                Workspace.LayOutWaveInDevices(Audio.Wav(ws.PathOf("a-mic.wav"), 1, 300, 1000), Audio.Wav(ws.PathOf("b-line.wav"), 1, 300, 2000));
                File.WriteAllText(ws.PathOf("Settings/settings.json"), "{\"GroupListFile\":\"rtsgroups.json\",\"PlaylistFile\":\"playlist.json\","
                    + "\"MicWaveInDevice\":{\"Checked\":true,\"DeviceNumber\":0},\"LineInWaveInDevice\":{\"Checked\":true,\"DeviceNumber\":1}}");
                Data.WriteGroups(ws.PathOf("rtsgroups.json"), Data.Group("А", true, Data.Station("1", "127.0.0.2", "127.0.0.4")));
                Data.WritePlaylist(ws.PathOf("playlist.json"), Audio.Wav(ws.PathOf("c.wav"), 3, 1500));
                MainForm main = ws.Start();
                var play = Ui.Get<ToolStripButton>(main, "playFileToolStripButton");
                Ui.Click(main, "modeRunToolStripMenuItem");
                Ui.Click(main, "playFileToolStripButton");

                // Turning the mic on stops file playback. Its 1000 Hz reaches channel 1 of the
                // first stream but its 300 Hz does not; in the second stream it is on both
                // channels.
                Ui.Click(main, "micCheckBox");
                Assert.False(play.Checked);
                byte[] mic = Listen(first, 500), mic23 = Listen(second, 500);
                Carries(mic, 1, 1000, 0.3);
                Lacks(mic, 1, 300);
                Carries(mic23, 0, 1000, 0.3);
                Carries(mic23, 1, 1000, 0.3);

                // Playing a file turns the mic off again.
                Ui.Click(main, "playFileToolStripButton");
                Assert.True(play.Checked);
                Assert.False(Ui.Get<CheckBox>(main, "micCheckBox").Checked);
                Carries(Listen(first, 500), 1, 1500, 0.2);

                // Line in also leaves the mic off and brings its 2000 Hz to channel 1.
                Ui.Click(main, "lineInCheckBox");
                Assert.False(Ui.Get<CheckBox>(main, "micCheckBox").Checked);
                Carries(Listen(first, 500), 1, 2000, 0.3);

                // With both programme boxes clicked, channel 1 of the first stream goes silent
                // while channel 0 keeps the tone. Channel 0 of the second stream goes silent while
                // channel 1 keeps line in.
                Ui.Click(main, "Pr1CheckBox");
                Ui.Click(main, "Pr2CheckBox");
                byte[] off = Listen(first, 500), off23 = Listen(second, 500);
                Silent(off, 1);
                Carries(off, 0, E1);
                Silent(off23, 0);
                Carries(off23, 1, 2000, 0.3);
            }
        }

        [Fact]
        public void TheLevelMeterFollowsProgrammeOneAndFallsToZeroOffAir()
        {
            using (var ws = new Workspace())
            {
                Data.WritePlaylist(ws.PathOf("playlist.json"), Audio.Wav(ws.PathOf("a.wav"), 3, 1000));
                MainForm main = ws.Start();
                // No station listens here; the meter is read straight from the window.
                var meter = Ui.Get<VolumeMeter>(main, "mainVolumeMeter");
                Ui.Click(main, "modeRunToolStripMenuItem");
                Ui.Click(main, "playFileToolStripButton");
                Station.Wait(600);
                // While playing, the meter reads 0.15 to 0.35. With programme one off it drops
                // below 0.02, and after leaving air it reads exactly 0.
                Assert.InRange(meter.Amplitude, 0.15f, 0.35f);

                Ui.Click(main, "Pr1CheckBox");
                Station.Wait(600);
                Assert.True(meter.Amplitude < 0.02);
                Ui.Click(main, "Pr1CheckBox");
                Station.Wait(600);
                Ui.Click(main, "modeEditorToolStripMenuItem");
                Station.Wait(300);
                Assert.Equal(0, meter.Amplitude);
            }
        }

        [Fact]
        public void EditorModeGoesOffAirAndOnAirAgainWorks()
        {
            using (var ws = new Workspace())
            using (var station = new Station("127.0.0.2"))
            {
                Data.WriteGroups(ws.PathOf("rtsgroups.json"), Data.Group("А", true, Data.Station("1", "127.0.0.2", "")));
                MainForm main = ws.Start();
                Ui.Click(main, "modeRunToolStripMenuItem");
                Station.Wait(300);
                Assert.NotEmpty(station.Take());

                Ui.Click(main, "modeEditorToolStripMenuItem");
                // Packets already in flight are discarded first; then none may arrive within 400
                // ms. Leaving air also clears defaultWaveIn and disables the sources.
                station.Take();
                Station.Wait(400);
                Assert.Empty(station.Take());
                Assert.Null(Ui.Get<object>(main, "defaultWaveIn"));
                Assert.False(Ui.Get<Control>(main, "SourcesGroupBox").Enabled);
                Assert.Equal("Редактор", Ui.Get<ToolStripStatusLabel>(main, "modeToolStripStatusLabel").Text);

                Ui.Click(main, "modeRunToolStripMenuItem");
                Station.Wait(400);
                Assert.NotEmpty(station.Take());
            }
        }

        [Fact]
        public void RtpTimestampsWrapAndBothStreamsStartAnewOnAirAgain()
        {
            using (var ws = new Workspace())
            using (var first = new Station("127.0.0.2"))
            using (var second = new Station("127.0.0.4"))
            {
                Data.WriteGroups(ws.PathOf("rtsgroups.json"), Data.Group("А", true, Data.Station("1", "127.0.0.2", "127.0.0.4")));
                MainForm main = ws.Start();
                foreach (string stream in new[] { "", "23" })
                {
                    // TimeStamp and TimeStamp23 are set 2000 short of the 32-bit limit. The first
                    // packet carries that value, and the next uint.MaxValue - 2000 + 2351 = 2^32 +
                    // 350, which wraps to 350. The third carries 350 + 2351 = 2701.
                    Ui.Set(main, "TimeStamp" + stream, (long)uint.MaxValue - 2000);
                    // The query is lazy, so the three calls run while Assert.Equal walks it.
                    var stamps = Enumerable.Range(0, 3).Select(i => ((RTPPacket)Ui.Call(main, "ToRTPPacket" + stream, new byte[4])).Timestamp);
                    Assert.Equal(new uint[] { uint.MaxValue - 2000, 350, 2701 }, stamps);
                }

                Ui.Click(main, "modeRunToolStripMenuItem");
                Station.Wait(400);
                Ui.Click(main, "modeEditorToolStripMenuItem");
                List<byte[]> before = first.Take(), before23 = second.Take();
                Ui.Click(main, "modeRunToolStripMenuItem");
                Station.Wait(400);
                List<byte[]> after = first.Take(), after23 = second.Take();
                // Going off and on air again must start both streams with new SSRCs, and the
                // second stream must not carry on its sequence.
                Assert.NotEqual(Station.Ssrc(before.Last()), Station.Ssrc(after[0]));
                Assert.NotEqual(Station.Ssrc(before23.Last()), Station.Ssrc(after23[0]));
                Assert.NotEqual((ushort)(Station.Sequence(before23.Last()) + 1), Station.Sequence(after23[0]));
            }
        }
    }
}
