/*
 * Drives the main window end to end through Workspace, Ui and Dialogs. The sound settings dialog
 * lists capture devices made from WAV files, refuses one device for both inputs and keeps the
 * choice across a restart. The playlist grid adds, reorders, deletes, saves and reopens files
 * while the form's per-path reader dictionary follows the rows. A looping sample provider, reached
 * by reflection, repeats a three-sample source to fill longer reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NAudio.Wave;
using RTSPult.Utils;
using Xunit;

namespace RTSPult.Tests
{
    /// <summary>The jobs that rest on the Windows audio stand-ins: sound settings and the playlist; and the looping sample provider.</summary>
    public class SoundTests
    {
        [Fact]
        public void SoundSettingsListTheDevicesRefuseOneDeviceForBothAndAreKept()
        {
            using (var ws = new Workspace())
            {
                // The two WAV files become the devices, listed after the default entry at index 0;
                // the checks below show each device named after its file.
                Workspace.LayOutWaveInDevices(Audio.Wav(ws.PathOf("Линия.wav"), 0.1, 440, 440), Audio.Wav(ws.PathOf("Микрофон.wav"), 0.1, 440));
                MainForm main = ws.Start();

                // The step runs while the settings dialog is open modally; Run clicks the Options
                // item and waits for it.
                Dialogs.Answer<SoundSettingsForm>(s =>
                {
                    var mic = Ui.Get<ComboBox>(s, "micComboBox");
                    var line = Ui.Get<ComboBox>(s, "lineInComboBox");
                    Assert.Equal(new[] { "Устройство по умолчанию", "Линия", "Микрофон" }, mic.Items.Cast<object>().Select(mic.GetItemText));
                    Ui.Click(s, "micCheckBox");
                    mic.SelectedIndex = 2;
                    Ui.Click(s, "lineInCheckBox");
                    line.SelectedIndex = 2;
                    // With both inputs on index 2, the same device, the error shows beside the box
                    // chosen last (the line input) and OK is disabled, so the dialog stays open.
                    Ui.Click(s, "soundSettingsOkButton");
                    Assert.True(Ui.Shows(s, "lineInErrorLabel"));
                    Assert.False(Ui.Shows(s, "micErrorLabel"));
                    Assert.False(Ui.Get<Button>(s, "soundSettingsOkButton").Enabled);

                    // Choosing in the other order moves the error to the microphone box.
                    line.SelectedIndex = 1;
                    mic.SelectedIndex = 1;
                    Ui.Click(s, "soundSettingsOkButton");
                    Assert.True(Ui.Shows(s, "micErrorLabel"));
                    Assert.False(Ui.Shows(s, "lineInErrorLabel"));

                    // Distinct devices again, so this click closes the dialog and ends the step.
                    mic.SelectedIndex = 2;
                    Ui.Click(s, "soundSettingsOkButton");
                }).Run(() => Ui.Click(main, "optionsToolStripMenuItem"));

                // Device number is combo index minus one: microphone index 2 becomes device 1,
                // line input index 1 becomes device 0.
                Assert.Equal("True 1 Микрофон", Device(main, "micWaveInDevice"));
                Assert.Equal("True 0 Линия", Device(main, "lineInWaveInDevice"));
                Dialogs.Message("Yes").Run(() => main.Close());

                // A second window in the same workspace must read the same choices back from the
                // stored settings.
                MainForm restarted = ws.Start();
                Assert.Equal("True 1 Микрофон", Device(restarted, "micWaveInDevice"));
                Assert.Equal("True 0 Линия", Device(restarted, "lineInWaveInDevice"));
            }
        }

        /// <summary>
        /// Joins checked flag, device number and name with single spaces.
        /// </summary>
        private static string Device(MainForm main, string field)
        {
            var device = Ui.Get<PultWaveInDevice>(main, field);
            return device.Checked + " " + device.DeviceNumber + " " + device.DeviceName;
        }

        [Fact]
        public void PlaylistTakesWavAndMp3WithTheirDurationsAndRoundTripsThroughJson()
        {
            using (var ws = new Workspace())
            {
                // Durations are 3.2 s and 65.5 s; the grid drops the fraction, so 65.5 s reads
                // 1:05, not 1:06.
                string wav = Audio.Wav(ws.PathOf("tone.wav"), 3.2, 440, 440);
                string mp3 = Audio.Mp3(ws.PathOf("music.mp3"), 65.5, 440);
                MainForm main = ws.Start();
                // The form's private map from file path to reader; later checks see its current
                // contents.
                var readers = Ui.Get<Dictionary<string, MediaFileReader>>(main, "mfrDict");

                // Each click opens one file dialog, answered in click order.
                Dialogs.File(wav).ThenFile(mp3).Run(() =>
                {
                    Ui.Click(main, "addFileToolStripButton");
                    Ui.Click(main, "addFileToolStripButton");
                });
                Assert.Equal(new[] { "tone.wav 0:03", "music.mp3 1:05" }, Rows(main));

                // Moving row 1 up swaps it with row 0; moving row 0 down swaps it back.
                Ui.Select(main, "fileDataGridView", 1);
                Ui.Click(main, "upFileToolStripButton");
                Assert.Equal(new[] { "music.mp3", "tone.wav" }, Ui.Column(main, "fileDataGridView", 0));
                Ui.Select(main, "fileDataGridView", 0);
                Ui.Click(main, "downFileToolStripButton");
                Assert.Equal(new[] { "tone.wav", "music.mp3" }, Ui.Column(main, "fileDataGridView", 0));

                // The reader is taken before deletion because its entry disappears with the row,
                // after which its mfr field must be null.
                MediaFileReader wavReader = readers[wav];
                Ui.Select(main, "fileDataGridView", 0);
                Ui.Click(main, "delFileToolStripButton");
                Assert.Equal(new[] { "music.mp3" }, Ui.Column(main, "fileDataGridView", 0));
                Assert.False(readers.ContainsKey(wav));
                Assert.Null(Ui.Get<object>(wavReader, "mfr"));

                // Re-adding puts tone.wav after music.mp3, and the save writes full paths in that
                // row order to playlist.json in the working folder.
                Dialogs.File(wav).Run(() => Ui.Click(main, "addFileToolStripButton"));
                Ui.Click(main, "plSaveToolStripMenuItem");
                Assert.Equal(new[] { mp3, wav }, Data.ReadPlaylist(ws.PathOf("playlist.json")));

                // A new playlist asks for confirmation, answered Yes, and empties the grid.
                Dialogs.Message("Yes").Run(() => Ui.Click(main, "plNewToolStripMenuItem"));
                Assert.Empty(Rows(main));
                // With tone.wav gone from disk, reopening the playlist restores only the mp3 row,
                // so missing files are skipped.
                File.Delete(wav);
                Dialogs.File(ws.PathOf("playlist.json")).Run(() => Ui.Click(main, "plOpenToolStripMenuItem"));
                Assert.Equal(new[] { "music.mp3 1:05" }, Rows(main));
            }
        }

        /// <summary>
        /// Pairs column 0 (name) with column 1 (duration) row by row as "name time".
        /// </summary>
        private static IEnumerable<string> Rows(MainForm main)
        {
            return Ui.Column(main, "fileDataGridView", 0).Zip(Ui.Column(main, "fileDataGridView", 1), (name, time) => name + " " + time);
        }

        [Fact]
        public void DeletingOneOfTwoRowsOfAFileKeepsItsReaderForTheOther()
        {
            using (var ws = new Workspace())
            {
                string wav = Audio.Wav(ws.PathOf("tone.wav"), 0.5, 440);
                MainForm main = ws.Start();
                var readers = Ui.Get<Dictionary<string, MediaFileReader>>(main, "mfrDict");
                // The same path added twice gets one shared reader in the dictionary.
                Dialogs.File(wav).ThenFile(wav).Run(() =>
                {
                    Ui.Click(main, "addFileToolStripButton");
                    Ui.Click(main, "addFileToolStripButton");
                });
                MediaFileReader reader = readers[wav];

                // Deleting one row keeps the reader open for the other; only deleting the path's
                // last row removes the entry and nulls mfr.
                Ui.Select(main, "fileDataGridView", 0);
                Ui.Click(main, "delFileToolStripButton");
                Assert.Same(reader, readers[wav]);
                Assert.NotNull(Ui.Get<object>(reader, "mfr"));

                Ui.Select(main, "fileDataGridView", 0);
                Ui.Click(main, "delFileToolStripButton");
                Assert.False(readers.ContainsKey(wav));
                Assert.Null(Ui.Get<object>(reader, "mfr"));
            }
        }

        [Fact]
        public void ALoopShorterThanOneReadRepeatsToFillIt()
        {
            // Twelve bytes hold three 32-bit floats, 1, 2 and 3, read as a mono IEEE float stream
            // at 44100 Hz.
            byte[] samples = new byte[12];
            Buffer.BlockCopy(new float[] { 1, 2, 3 }, 0, samples, 0, 12);
            var source = new RawSourceWaveStream(new MemoryStream(samples), WaveFormat.CreateIeeeFloatWaveFormat(44100, 1));
            // The loop type is found by name in the program's assembly and built around the
            // source's sample provider.
            var loop = (ISampleProvider)Activator.CreateInstance(typeof(MainForm).Assembly.GetType("RTSPult.Utils.LoopSampleProvider"), source.ToSampleProvider());

            float[] read = new float[10];
            // Offset 1, count 8: slots 1 to 8 get 1,2,3,1,2,3,1,2 and slots 0 and 9 stay zero, so
            // the source rewinds each time it runs out.
            Assert.Equal(8, loop.Read(read, 1, 8));
            Assert.Equal(new float[] { 0, 1, 2, 3, 1, 2, 3, 1, 2, 0 }, read);
            // The next read resumes after the 2 where the last stopped and starts with 3: the loop
            // keeps its position between reads.
            Assert.Equal(7, loop.Read(read, 0, 7));
            Assert.Equal(new float[] { 3, 1, 2, 3, 1, 2, 3 }, read.Take(7));
        }
    }
}
