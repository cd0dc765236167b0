/*
 * Drives the main window and its group, station and about dialogs, checking both what the grids
 * show and the rtsGroups dictionary behind them. Each test builds a fresh Workspace, writes
 * fixture files through Data, starts the program and disposes the workspace at the end. Dialog
 * answers are chained with Answer and Then in the order the dialogs are expected, then handed the
 * action that opens the first one through Run. File effects are checked by reading the written
 * JSON back through Data.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RTSPult.Utils;
using Xunit;

namespace RTSPult.Tests
{
    /// <summary>The editor's jobs: start, groups and their stations, the group list file, closing.</summary>
    public class EditorTests
    {
        /// <summary>
        /// Right after start, the mode label, the disabled source controls and play button, and
        /// both grids must reflect editor mode and the files the settings name. The station column
        /// reads checked/total: Север has two stations with the second unchecked, so it shows 1/2.
        /// </summary>
        [Fact]
        public void StartsInEditorModeWithTheGroupsAndPlaylistThatTheSettingsName()
        {
            using (var ws = new Workspace())
            {
                // The playlist needs a real audio file, so a sound from the workspace is copied
                // under a short name. The grid then shows only that name, tone.wav, not the full
                // path.
                File.Copy(ws.PathOf("Sounds/Commands/01_dtmf_8_xxx.wav"), ws.PathOf("tone.wav"));
                Data.WriteGroups(ws.PathOf("groups.json"), Data.Group("Север", true, Data.Station("РТС 1", "127.0.0.2", ""), Data.Station("РТС 2", "127.0.0.3", "", false)));
                Data.WritePlaylist(ws.PathOf("list.json"), ws.PathOf("tone.wav"));
                Data.WriteSettings(ws, "groups.json", "list.json");

                MainForm main = ws.Start();

                Assert.Equal("Пульт РТС", main.Text);
                Assert.Equal("Редактор", Ui.Get<ToolStripStatusLabel>(main, "modeToolStripStatusLabel").Text);
                // The control name is passed as the assertion message, so a failure says which
                // source was left enabled.
                foreach (string source in new[] { "SourcesGroupBox", "MicGroupBox", "LineInGroupBox", "micCheckBox", "lineInCheckBox" })
                {
                    Assert.False(Ui.Get<Control>(main, source).Enabled, source);
                }
                Assert.False(Ui.Get<ToolStripItem>(main, "playFileToolStripButton").Enabled);
                Assert.Equal(new[] { "Север" }, Ui.Column(main, "groupDataGridView", 1));
                Assert.Equal(new[] { "1/2" }, Ui.Column(main, "groupDataGridView", 2));
                Assert.Equal(new[] { "tone.wav" }, Ui.Column(main, "fileDataGridView", 0));
            }
        }

        /// <summary>
        /// The group name is checked for blank and duplicate values. Each station is then checked
        /// for a valid first address and an optional but well-formed second one.
        /// </summary>
        [Fact]
        public void AddsAGroupOfStationsAfterRefusingBadAddressesAndNames()
        {
            using (var ws = new Workspace())
            {
                Data.WriteGroups(ws.PathOf("rtsgroups.json"), Data.Group("Север", true));
                MainForm main = ws.Start();

                // The two add-station clicks each open a station dialog, and the two Then handlers
                // answer them in turn.
                Dialogs.Answer<GroupEditForm>(g =>
                {
                    Ui.Click(g, "addRtsToolStripButton");
                    Ui.Click(g, "addRtsToolStripButton");

                    // A name of spaces only counts as empty.
                    Ui.Type(g, "groupDescTextBox", "   ");
                    Ui.Click(g, "okButton");
                    Assert.Equal("Поле не пожет быть пустым", Ui.Get<Label>(g, "labelGroupRtsEditDescError").Text);
                    Assert.True(Ui.Shows(g, "labelGroupRtsEditDescError"));

                    // A duplicate name also disables OK. Typing a new name then lets the next OK
                    // through.
                    Ui.Type(g, "groupDescTextBox", "Север");
                    Ui.Click(g, "okButton");
                    Assert.Equal("Такая группа уже есть", Ui.Get<Label>(g, "labelGroupRtsEditDescError").Text);
                    Assert.False(Ui.Get<Button>(g, "okButton").Enabled);

                    // Surrounding spaces are dropped: the group is stored, keyed and shown as Юг.
                    Ui.Type(g, "groupDescTextBox", " Юг ");
                    Ui.Click(g, "okButton");
                }).Then<RtsEditForm>(r =>
                {
                    Ui.Type(r, "textBoxRtsEditDesc", "РТС 1");
                    // An octet over 255 is refused, with the error label shown and OK disabled.
                    Ui.Type(r, "textBoxRtsEditIPAddr", "127.0.0.256");
                    Ui.Click(r, "buttonRtsEditOk");
                    Assert.True(Ui.Shows(r, "labelRtsEditIPAddrError"));
                    Assert.False(Ui.Get<Button>(r, "buttonRtsEditOk").Enabled);

                    // An empty first address is refused too.
                    Ui.Type(r, "textBoxRtsEditIPAddr", "");
                    Ui.Click(r, "buttonRtsEditOk");
                    Assert.True(Ui.Shows(r, "labelRtsEditIPAddrError"));

                    Ui.Type(r, "textBoxRtsEditIPAddr", "127.0.0.2");
                    // A second address with only three parts is refused on its own. The first
                    // address's error clears and the dialog stays open.
                    Ui.Type(r, "textBoxRtsEditIPAddr23", "127.0.4");
                    Ui.Click(r, "buttonRtsEditOk");
                    Assert.False(Ui.Shows(r, "labelRtsEditIPAddrError"));
                    Assert.True(Ui.Shows(r, "labelRtsEditIPAddrError23"));
                    Assert.True(r.Visible);

                    // A blank second address is allowed and closes the dialog.
                    Ui.Type(r, "textBoxRtsEditIPAddr23", "");
                    Ui.Click(r, "buttonRtsEditOk");
                }).Then<RtsEditForm>(r =>
                {
                    Ui.Type(r, "textBoxRtsEditDesc", "РТС 2");
                    Ui.Type(r, "textBoxRtsEditIPAddr", "127.0.0.3");
                    Ui.Type(r, "textBoxRtsEditIPAddr23", "127.0.0.4");
                    Ui.Click(r, "buttonRtsEditOk");
                }).Run(() => Ui.Click(main, "addGroupToolStripButton"));

                // The new group is appended after Север and starts checked. Both its stations are
                // checked, so it shows 2/2.
                Assert.Equal(new[] { "Север", "Юг" }, Ui.Column(main, "groupDataGridView", 1));
                Assert.Equal("2/2", Ui.Column(main, "groupDataGridView", 2)[1]);
                RtsOkGroup added = Ui.Get<System.Collections.Generic.Dictionary<string, RtsOkGroup>>(main, "rtsGroups")["Юг"];
                Assert.True(added.Checked);
                // Stations keep the order they were added in, and the first one's second address
                // stays blank.
                Assert.Equal(new[] { "РТС 1|127.0.0.2|", "РТС 2|127.0.0.3|127.0.0.4" },
                    added.RtsOks.Select(s => s.Description + "|" + s.IPAddress + "|" + s.IPAddress23));
            }
        }

        /// <summary>
        /// Covers toggling a group, moving groups, and editing a group's stations, name and
        /// addresses, then deleting a group.
        /// </summary>
        [Fact]
        public void EditsDeletesMovesAndSwitchesGroupsAndTheirStations()
        {
            using (var ws = new Workspace())
            {
                Data.WriteGroups(ws.PathOf("rtsgroups.json"),
                    Data.Group("А", true, Data.Station("РТС 1", "127.0.0.2", ""), Data.Station("РТС 2", "127.0.0.3", ""), Data.Station("РТС 3", "127.0.0.4", "")),
                    Data.Group("Б", true),
                    Data.Group("В", true));
                MainForm main = ws.Start();
                var groups = Ui.Get<System.Collections.Generic.Dictionary<string, RtsOkGroup>>(main, "rtsGroups");

                // A click in column 0 of row 1 toggles Б off in both the dictionary and the grid's
                // checkbox cell.
                Ui.CellClick(main, "groupDataGridView_CellClick", 1, 0);
                Assert.False(groups["Б"].Checked);
                Assert.False((bool)Ui.Grid(main, "groupDataGridView").Rows[1].Cells[0].Value);

                // The order goes [А,Б,В] to [Б,А,В] after moving row 0 down, then to [Б,В,А] after
                // moving row 2 up.
                Ui.Select(main, "groupDataGridView", 0);
                Ui.Click(main, "downGroupToolStripButton");
                Assert.Equal(new[] { "Б", "А", "В" }, Ui.Column(main, "groupDataGridView", 1));
                Ui.Select(main, "groupDataGridView", 2);
                Ui.Click(main, "upGroupToolStripButton");
                Assert.Equal(new[] { "Б", "В", "А" }, Ui.Column(main, "groupDataGridView", 1));

                Ui.Select(main, "groupDataGridView", 2);
                // Row 2 is now А. In its dialog, РТС 1 is unchecked and the moves go [1,2,3] to
                // [1,3,2] to [3,1,2]. Deleting row 2 leaves [3,1], and editing row 0 opens РТС 3,
                // whose second address becomes 127.0.0.5.
                Dialogs.Answer<GroupEditForm>(g =>
                {
                    Assert.Equal("А", Ui.Get<TextBox>(g, "groupDescTextBox").Text);
                    Ui.CellClick(g, "rtsDataGridView_CellClick", 0, 0);
                    Ui.Select(g, "rtsDataGridView", 2);
                    Ui.Click(g, "upRtsToolStripButton");
                    Ui.Select(g, "rtsDataGridView", 0);
                    Ui.Click(g, "downRtsToolStripButton");
                    Ui.Select(g, "rtsDataGridView", 2);
                    Ui.Click(g, "delRtsToolStripButton");
                    Ui.Select(g, "rtsDataGridView", 0);
                    Ui.Click(g, "editRtsToolStripButton");
                    Ui.Type(g, "groupDescTextBox", "А1");
                    Ui.Click(g, "okButton");
                }).Then<RtsEditForm>(r =>
                {
                    Assert.Equal("127.0.0.4", Ui.Get<TextBox>(r, "textBoxRtsEditIPAddr").Text);
                    Ui.Type(r, "textBoxRtsEditIPAddr23", "127.0.0.5");
                    Ui.Click(r, "buttonRtsEditOk");
                }).Run(() => Ui.Click(main, "editGroupToolStripButton"));

                // Renaming keeps the group's place in the list and replaces the dictionary key.
                // One of its two stations is checked, giving 1/2.
                Assert.Equal(new[] { "Б", "В", "А1" }, Ui.Column(main, "groupDataGridView", 1));
                Assert.Equal("1/2", Ui.Column(main, "groupDataGridView", 2)[2]);
                Assert.False(groups.ContainsKey("А"));
                Assert.Equal(new[] { "РТС 3 127.0.0.4 127.0.0.5 True", "РТС 1 127.0.0.2  False" },
                    groups["А1"].RtsOks.Select(s => string.Join(" ", s.Description, s.IPAddress, s.IPAddress23, s.Checked)));

                Ui.Select(main, "groupDataGridView", 0);
                // Deleting the selected row 0 removes Б from the grid and the dictionary alike.
                Ui.Click(main, "delGroupToolStripButton");
                Assert.Equal(new[] { "В", "А1" }, Ui.Column(main, "groupDataGridView", 1));
                Assert.False(groups.ContainsKey("Б"));
            }
        }

        /// <summary>
        /// Opening keeps the file's order instead of sorting. Save writes to the opened file, Save
        /// As switches the current file, and New clears only after Yes.
        /// </summary>
        [Fact]
        public void GroupListFileIsClearedOpenedAndSavedAsJsonInItsOrder()
        {
            using (var ws = new Workspace())
            {
                Data.WriteGroups(ws.PathOf("other.json"), Data.Group("Б", false, Data.Station("РТС 1", "127.0.0.2", "127.0.0.3")), Data.Group("А", true));
                MainForm main = ws.Start();

                // The file dialog is answered with other.json, which then becomes the file Save
                // writes to.
                Dialogs.File(ws.PathOf("other.json")).Run(() => Ui.Click(main, "openToolStripMenuItem"));
                Assert.Equal(new[] { "Б", "А" }, Ui.Column(main, "groupDataGridView", 1));

                Ui.Select(main, "groupDataGridView", 1);
                Ui.Click(main, "upGroupToolStripButton");
                Ui.Click(main, "saveToolStripMenuItem");
                var saved = Data.ReadGroups(ws.PathOf("other.json"));
                // Order and checked state are saved as shown, and the station's second address
                // survives the round trip.
                Assert.Equal(new[] { "А True", "Б False" }, saved.Select(g => g.Description + " " + g.Checked));
                Assert.Equal("127.0.0.3", saved[1].RtsOks.Single().IPAddress23);

                Dialogs.File(ws.PathOf("copy.json")).Run(() => Ui.Click(main, "saveAsToolStripMenuItem"));
                // Save As writes exactly the same JSON text as the previous save.
                Assert.Equal(File.ReadAllText(ws.PathOf("other.json")), File.ReadAllText(ws.PathOf("copy.json")));

                // No leaves both rows in place; Yes clears the grid.
                Dialogs.Message("No").Run(() => Ui.Click(main, "newToolStripMenuItem"));
                Assert.Equal(2, Ui.Grid(main, "groupDataGridView").RowCount);
                Dialogs.Message("Yes").Run(() => Ui.Click(main, "newToolStripMenuItem"));
                Assert.Equal(0, Ui.Grid(main, "groupDataGridView").RowCount);
                // Save now targets copy.json, the last Save As target, and writes an empty list.
                Ui.Click(main, "saveToolStripMenuItem");
                Assert.Empty(Data.ReadGroups(ws.PathOf("copy.json")));
            }
        }

        /// <summary>
        /// Closing asks first. No cancels the close and writes nothing; Yes writes the edited group
        /// list, the playlist and the settings.
        /// </summary>
        [Fact]
        public void ClosingAsksFirstThenWritesTheGroupsPlaylistAndSettings()
        {
            using (var ws = new Workspace())
            {
                File.Copy(ws.PathOf("Sounds/Commands/01_dtmf_8_xxx.wav"), ws.PathOf("tone.wav"));
                Data.WriteGroups(ws.PathOf("groups.json"), Data.Group("Север", true));
                Data.WritePlaylist(ws.PathOf("list.json"), ws.PathOf("tone.wav"));
                Data.WriteSettings(ws, "groups.json", "list.json");
                MainForm main = ws.Start();
                Ui.Select(main, "groupDataGridView", 0);
                Ui.Click(main, "delGroupToolStripButton");
                // The later empty playlist file shows that this removed the single playlist entry.
                Ui.Click(main, "delFileToolStripButton");

                Dialogs.Message("No").Run(() => main.Close());
                Assert.True(main.Visible);
                Assert.Single(Data.ReadGroups(ws.PathOf("groups.json")));
                // The settings still lack MicWaveInDevice, so nothing has been saved yet;
                // Data.WriteSettings never writes that key.
                Assert.False(Data.ReadSettings(ws).ContainsKey("MicWaveInDevice"));

                Dialogs.Message("Yes").Run(() => main.Close());
                Assert.False(main.Visible);
                Assert.Empty(Data.ReadGroups(ws.PathOf("groups.json")));
                Assert.Empty(Data.ReadPlaylist(ws.PathOf("list.json")));
                // The key appears only once the program has saved its settings on close.
                Assert.True(Data.ReadSettings(ws).ContainsKey("MicWaveInDevice"));
            }
        }

        /// <summary>
        /// The about box shows the product title and, after Версия, the version of the assembly
        /// that holds MainForm.
        /// </summary>
        [Fact]
        public void AboutBoxShowsTheTitleAndVersionAndClosesWithOk()
        {
            using (var ws = new Workspace())
            {
                MainForm main = ws.Start();
                Dialogs.Answer<AboutBoxMain>(a =>
                {
                    Assert.Equal("Пульт РТС", Ui.Get<Label>(a, "labelProductName").Text);
                    Assert.Equal("Версия " + typeof(MainForm).Assembly.GetName().Version, Ui.Get<Label>(a, "labelVersion").Text);
                    Ui.Click(a, "okButton");
                }).Run(() => Ui.Click(main, "aboutToolStripMenuItem"));
            }
        }

        /// <summary>
        /// A group's own name is not a duplicate but another group's is. Renaming through the edit
        /// button or a double click keeps the group unchecked.
        /// </summary>
        [Fact]
        public void EditingAGroupKeepsItsRowStateAndRefusesAnotherGroupsName()
        {
            using (var ws = new Workspace())
            {
                Data.WriteGroups(ws.PathOf("rtsgroups.json"), Data.Group("А", true), Data.Group("Б", false, Data.Station("1", "127.0.0.2", "")));
                MainForm main = ws.Start();
                var groups = Ui.Get<System.Collections.Generic.Dictionary<string, RtsOkGroup>>(main, "rtsGroups");

                // Row 1 is Б, unchecked, with one station.
                Ui.Select(main, "groupDataGridView", 1);
                Dialogs.Answer<GroupEditForm>(g =>
                {
                    Ui.Type(g, "groupDescTextBox", "А");
                    Ui.Click(g, "okButton");
                    Assert.Equal("Такая группа уже есть", Ui.Get<Label>(g, "labelGroupRtsEditDescError").Text);
                    Assert.True(g.Visible);
                    Ui.Type(g, "groupDescTextBox", "Б");
                    Ui.Click(g, "okButton");
                }).Run(() => Ui.Click(main, "editGroupToolStripButton"));
                Assert.False(groups["Б"].Checked);

                Dialogs.Answer<GroupEditForm>(g =>
                {
                    Ui.Type(g, "groupDescTextBox", "В");
                    Ui.Click(g, "okButton");
                }).Run(() => Ui.CellClick(main, "groupDataGridView_CellDoubleClick", 1, 1));
                Assert.False(groups["В"].Checked);
                // The dictionary now holds А and В but not Б, with В still unchecked.
                Assert.Equal(new[] { "А True", "В False" }, groups.Values.Select(g => g.Description + " " + g.Checked));
            }
        }
    }
}
