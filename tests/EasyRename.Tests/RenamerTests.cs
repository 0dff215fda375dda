/*
 * Exercises renaming on real files in temporary folders, both through the windows (MainForm,
 * Options and the rename preview) and directly on Renamer objects. Helpers build a folder whose
 * files hold their own names, set up a Renamer over some of those files, and run a renamer by
 * computing the new names and then applying them. Preview drives the modal preview window from a
 * timer while the action that opened it is still waiting. The Jobs tests follow user flows such as
 * undo, redo, moving and switching the active renamer. The Rules tests check tokens, counters,
 * double names, copy and move, attributes and the saved renamers file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyRename.Tests
{
    public class RenamerTests
    {
        public RenamerTests()
        {
            // Init does nothing itself, but calling it runs TestEnvironment's static constructor,
            // which points HOME and the XDG folders at a temporary folder before any program code
            // reads settings.
            TestEnvironment.Init();
        }

        private static string Folder(params string[] names)
        {
            // Each file's content is its own name, so a test can tell which original file now sits
            // under a new name. For example, the counter test reads "3.txt" out of 5.txt.
            string folder = TestEnvironment.NewFolder();
            foreach (string name in names)
                File.WriteAllText(Path.Combine(folder, name), name);
            return folder;
        }

        private static string[] Files(string folder)
        {
            // Names only, sorted ordinally, so expected arrays do not depend on directory order or
            // culture. Uppercase sorts first, for example "Urlaub_001.txt" before "c.txt" because
            // 'U' is below 'c'.
            return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
        }

        private static Renamer Renamer(string folder, string pattern, params string[] names)
        {
            // The name passed to the constructor is what #renamer inserts, as the token test
            // expecting "Urlaub-Ordner.JPG" shows.
            Renamer renamer = new Renamer("Urlaub") { Rename = pattern };
            // OldFilenames holds full paths, and Names, PictureCreated and the duplicate events
            // are keyed or reported by those same paths.
            renamer.OldFilenames.AddRange(names.Select(n => Path.Combine(folder, n)));
            return renamer;
        }

        private static void Run(Renamer renamer)
        {
            // NewFileNames fills Names from the pattern and settings, and DoRename then applies
            // those names; together, in this order, they make one run.
            renamer.NewFileNames();
            renamer.DoRename();
        }

        private static T Get<T>(object form, string field) => TestEnvironment.Get<T>(form, field);

        /// <summary>
        /// Runs the action; the preview it opens shows its new names and status, then OK (or
        /// Abbrechen) is clicked as a user does.
        /// </summary>
        private static List<string> Preview(Action action, bool ok = true)
        {
            // Collects the second column (the new name) of each preview row, with " (rot)" added
            // to red rows, and then the status text as the last entry. With two rows the third
            // element is therefore the status, which is "" in the first test.
            var shown = new List<string>();
            // The callback runs on a timer tick while the action is blocked in the modal preview.
            TestEnvironment.WhenShown(action, f => f is Preview, preview =>
            {
                foreach (ListViewItem item in Get<ListView>(preview, "listPreview").Items)
                    shown.Add(item.SubItems[1].Text + (item.ForeColor == System.Drawing.Color.Red ? " (rot)" : ""));
                shown.Add(Get<ToolStripStatusLabel>(preview, "statusMessage").Text);
                // Clicking a button from inside the callback closes the modal preview, which lets
                // the action, and so Preview, return.
                TestEnvironment.Call(preview, ok ? "btnOk_OnClick" : "btnCancel_OnClick", null, EventArgs.Empty);
            });
            return shown;
        }

        #region Jobs
        [Fact]
        public void PatternSetInOptionsRenamesThroughThePreviewAndListStatusAndCounterFollow()
        {
            string folder = Folder("a.txt", "b.txt", "c.txt");
            MainForm form = TestEnvironment.StartMainForm(folder);
            Options options = new Options(form, Get<Renamers>(form, "renamers"));
            try
            {
                options.Show();
                // The pattern goes in through the Options text box, so it reaches the renamer the
                // way a user's typing would.
                Get<TextBox>(options, "txtRename").Text = "Urlaub_#counter";
                TestEnvironment.Call(options, "menuNumbers_OnClick", null, EventArgs.Empty);
                Get<RadioButton>(options, "rbtFixed").Checked = true;
                // With three fixed figures the counter values 1 and 2 are written as "001" and
                // "002".
                Get<NumericUpDown>(options, "numFigures").Value = 3;
                ListView listView = Get<ListView>(form, "listView");
                // Only a and b are checked, so c.txt takes no part in the preview or the run.
                listView.Items[Path.Combine(folder, "a.txt")].Checked = true;
                listView.Items[Path.Combine(folder, "b.txt")].Checked = true;

                // Abbrechen renames nothing and keeps the counter
                Assert.Equal(new[] { "Urlaub_001.txt", "Urlaub_002.txt", "" },
                    Preview(() => TestEnvironment.Call(options, "btnStartRename_OnClick", null, EventArgs.Empty), false));
                Assert.Equal(new[] { "a.txt", "b.txt", "c.txt" }, Files(folder));

                Preview(() => TestEnvironment.Call(options, "btnStartRename_OnClick", null, EventArgs.Empty));
                Assert.Equal(new[] { "Urlaub_001.txt", "Urlaub_002.txt", "c.txt" }, Files(folder));
                // Mono's watcher reports the rename as a new file too
                TestEnvironment.Call(form, "fileSystemWatcher_Created", null, new FileSystemEventArgs(WatcherChangeTypes.Created, folder, "Urlaub_001.txt"));
                // The extra Created event must not add a second entry, so the list still holds
                // exactly the three names.
                Assert.Equal(new[] { "Urlaub_001.txt", "Urlaub_002.txt", "c.txt" }, listView.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n, StringComparer.Ordinal));
                Assert.Equal("Es wurden 2 von 2 Dateien umbenannt", Get<ToolStripStatusLabel>(form, "statusMessage").Text);
                // The counter starts at 1; the two files take 1 and 2, which leaves 3 for the next
                // run.
                Assert.Equal(3, Get<NumericUpDown>(options, "numCounter").Value);
                Assert.True(Get<ToolStripButton>(options, "btnUndo").Enabled);
            }
            finally
            {
                options.Dispose();
                TestEnvironment.Close(form);
            }
        }

        [Fact]
        public void UndoAndRedoFromMainFormAndOptionsTurnTheRunBackAndDoItAgain()
        {
            string folder = Folder("a.txt", "b.txt");
            MainForm form = TestEnvironment.StartMainForm(folder);
            Renamers renamers = Get<Renamers>(form, "renamers");
            Options options = new Options(form, renamers);
            try
            {
                options.Show();
                // Add makes the new renamer "Zwei" the active one, so its pattern is what the run
                // uses.
                renamers.Add("Zwei");
                renamers.Renamer.Rename = "x_#name";
                TestEnvironment.Call(form, "Context_OnMarkAllClick", null, EventArgs.Empty);
                Preview(() => form.OpenRenamePreview());
                Assert.Equal(new[] { "x_a.txt", "x_b.txt" }, Files(folder));

                // the last run is undone whichever renamer is active then
                ToolStripComboBox combo = Get<ToolStripComboBox>(form, "cbActiveRenamer");
                // The combo is filled first; selecting index 0 alone changes nothing until the
                // DropDownClosed handler applies the choice.
                form.RefreshActiveRenamerList();
                combo.ComboBox.SelectedIndex = 0;
                TestEnvironment.Call(form, "cbActiveRenamer_OnDropDownClosed", null, EventArgs.Empty);
                Assert.Equal("Standard", renamers.Selected);

                TestEnvironment.Call(form, "Context_OnUndo", null, EventArgs.Empty);
                Assert.Equal(new[] { "a.txt", "b.txt" }, Files(folder));
                Assert.Equal("Es wurden 2 von 2 Dateien zurückgesetzt", Get<ToolStripStatusLabel>(form, "statusMessage").Text);
                Assert.True(Get<ToolStripButton>(form, "btnRedo").Enabled);
                // After the undo the list holds the original path again.
                Assert.NotNull(Get<ListView>(form, "listView").Items[Path.Combine(folder, "a.txt")]);

                TestEnvironment.Call(options, "btnRedo_OnClick", null, EventArgs.Empty);
                Assert.Equal(new[] { "x_a.txt", "x_b.txt" }, Files(folder));
                TestEnvironment.Call(options, "btnUndo_OnClick", null, EventArgs.Empty);
                Assert.Equal(new[] { "a.txt", "b.txt" }, Files(folder));
                Assert.Equal("Es wurden 2 von 2 Dateien zurückgesetzt", Get<ToolStripStatusLabel>(options, "statusMessage").Text);
            }
            finally
            {
                options.Dispose();
                TestEnvironment.Close(form);
            }
        }

        [Fact]
        public void ASecondLargerRunAfterAClosedPreviewAndOptionsWindowRenamesAllAndKeepsTheOtherCounter()
        {
            string folder = Folder("a.txt", "b.txt", "c.txt", "d.txt");
            MainForm form = TestEnvironment.StartMainForm(folder);
            Renamers renamers = Get<Renamers>(form, "renamers");
            Renamer standard = renamers.Renamer;
            try
            {
                Options options = new Options(form, renamers);
                options.Show();
                TestEnvironment.Call(options, "menuNumbers_OnClick", null, EventArgs.Empty);
                // Options is closed before either run, so these runs must go through without an
                // open Options window.
                options.Close();

                renamers.Add("Zwei");
                renamers.Renamer.Rename = "#counter_#name";
                ListView listView = Get<ListView>(form, "listView");
                listView.Items[Path.Combine(folder, "a.txt")].Checked = true;
                listView.Items[Path.Combine(folder, "b.txt")].Checked = true;
                // The first run renames only the checked a and b, which take counters 1 and 2 of
                // "Zwei".
                Preview(() => form.OpenRenamePreview());
                TestEnvironment.Call(form, "Context_OnMarkAllClick", null, EventArgs.Empty);
                Preview(() => form.OpenRenamePreview());

                // the second run numbers all four files, in the order the list shows them
                Assert.Equal(new[] { "3_", "4_", "5_", "6_" }, Files(folder).Select(n => n.Substring(0, 2)));
                // Both runs used the counter of "Zwei", so the standard renamer's counter is still
                // at its start value.
                Assert.Equal(1, standard.Counter);
            }
            finally
            {
                TestEnvironment.Close(form);
            }
        }

        [Fact]
        public void MovedFilesLeaveTheListAndUndoBringsThemBack()
        {
            string folder = Folder("a.txt", "b.txt");
            string target = TestEnvironment.NewFolder();
            MainForm form = TestEnvironment.StartMainForm(folder);
            try
            {
                Renamer renamer = Get<Renamers>(form, "renamers").Renamer;
                renamer.Rename = "#name";
                // With Move and "#name" the files keep their names but end up in the target
                // folder.
                renamer.Move = true;
                renamer.MovePath = target;
                TestEnvironment.Call(form, "Context_OnMarkAllClick", null, EventArgs.Empty);
                Preview(() => form.OpenRenamePreview());
                Assert.Equal(new[] { "a.txt", "b.txt" }, Files(target));
                // Moved files no longer belong to the shown folder, so the list is empty and the
                // checked count drops to "0".
                Assert.Empty(Get<ListView>(form, "listView").Items);
                Assert.Equal("0", Get<ToolStripStatusLabel>(form, "statusCheckedCount").Text);

                TestEnvironment.Call(form, "Context_OnUndo", null, EventArgs.Empty);
                // Undo moves the files back, and they reappear in the list.
                Assert.Equal(new[] { "a.txt", "b.txt" }, Get<ListView>(form, "listView").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n));
            }
            finally
            {
                TestEnvironment.Close(form);
            }
        }

        [Fact]
        public void AFileTheSystemKeepsVisibleStaysListedAfterARunWithHidden()
        {
            string folder = Folder("a.txt");
            MainForm form = TestEnvironment.StartMainForm(folder);
            try
            {
                Renamer renamer = Get<Renamers>(form, "renamers").Renamer;
                renamer.Rename = "#name";
                renamer.IsIgnoreReadOnly = renamer.IsAttributes = renamer.Hidden = true;
                form.HideViewHiddenItems();
                TestEnvironment.Call(form, "Context_OnMarkAllClick", null, EventArgs.Empty);
                Preview(() => form.OpenRenamePreview());

                renamer.IsAttributes = false;
                form.HideViewHiddenItems();
                // After the run that set Hidden, a.txt is still listed once it is filtered with
                // IsAttributes off.
                Assert.Single(Get<ListView>(form, "listView").Items);
            }
            finally
            {
                TestEnvironment.Close(form);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void AReadOnlyFileIsRenamedOnlyWithIgnoreReadOnlyElseItGoesToTheErrorList(bool ignore)
        {
            string folder = Folder("a.txt", "b.txt");
            // Only a.txt is read-only; b.txt serves as the control.
            File.SetAttributes(Path.Combine(folder, "a.txt"), FileAttributes.ReadOnly);
            MainForm form = TestEnvironment.StartMainForm(folder);
            try
            {
                Renamers renamers = Get<Renamers>(form, "renamers");
                renamers.Renamer.Rename = "#name_neu";
                renamers.Renamer.IsIgnoreReadOnly = ignore;
                TestEnvironment.Call(form, "Context_OnMarkAllClick", null, EventArgs.Empty);
                Preview(() => form.OpenRenamePreview());

                // "#name_neu" keeps the extension, so "a.txt" becomes "a_neu.txt". Without
                // IsIgnoreReadOnly the read-only a.txt keeps its name while b.txt is still
                // renamed.
                Assert.Equal(new[] { ignore ? "a_neu.txt" : "a.txt", "b_neu.txt" }, Files(folder));
                // A file that failed is recorded in errorList, and that also enables the error
                // list button.
                Assert.Equal(!ignore, Get<ToolStripButton>(form, "btnErrorList").Enabled);
                if (!ignore)
                    Assert.Contains(Path.Combine(folder, "a.txt"), Get<string>(form, "errorList"));
            }
            finally
            {
                TestEnvironment.Close(form);
            }
        }

        [Fact]
        public void OptionsControlsFollowTheRenamerChoices()
        {
            MainForm form = TestEnvironment.StartMainForm(TestEnvironment.NewFolder());
            Renamer renamer = Get<Renamers>(form, "renamers").Renamer;
            Options options = new Options(form, Get<Renamers>(form, "renamers"));
            try
            {
                options.Show();
                TestEnvironment.Call(options, "rbtCopy_OnClick", null, EventArgs.Empty);
                // Copy, Move and NotCopy exclude one another: each click sets one flag and clears
                // the other two, both in the renamer and in the radio buttons.
                Assert.True(renamer.Copy);
                Assert.False(Get<RadioButton>(options, "rbtNotCopy").Checked);
                TestEnvironment.Call(options, "rbtMove_OnClick", null, EventArgs.Empty);
                Assert.True(renamer.Move && !renamer.Copy && !renamer.NotCopy);
                Assert.False(Get<RadioButton>(options, "rbtCopy").Checked);

                Get<RadioButton>(options, "rbtAddText").Checked = true;
                TestEnvironment.Call(options, "rbtAddText_OnClick", null, EventArgs.Empty);
                // AddText, SkipFile and AddCounter are likewise mutually exclusive choices for
                // double names.
                Assert.True(renamer.AddText && !renamer.SkipFile && !renamer.AddCounter);

                Get<CheckBox>(options, "chkAttributes").Checked = true;
                // Checking chkAttributes also checks chkIgnoreReadOnly, and unchecking
                // chkIgnoreReadOnly turns attributes off again. The two settings stay linked in
                // both directions.
                Assert.True(Get<CheckBox>(options, "chkIgnoreReadOnly").Checked);
                Get<CheckBox>(options, "chkIgnoreReadOnly").Checked = false;
                Assert.False(renamer.IsAttributes);
                Assert.False(Get<CheckBox>(options, "chkAttributes").Checked);

                TestEnvironment.Call(options, "menuNumbers_OnClick", null, EventArgs.Empty);
                // numStep writes straight through to renamer.Step.
                Get<NumericUpDown>(options, "numStep").Value = 4;
                Assert.Equal(4, renamer.Step);

                // A second action shows its own settings and leaves the first as it was
                Renamers renamers = Get<Renamers>(form, "renamers");
                renamers.Add("Zweite");
                ComboBox actions = Get<ToolStripComboBox>(options, "cbActions").ComboBox;
                // The test binds the combo to Actions itself, so that index 1 exists for the
                // action just added.
                actions.DataSource = renamers.Actions;
                actions.SelectedIndex = 1;
                // The second action shows its own defaults (step 1, NotCopy), while the first
                // keeps step 4 and Move.
                Assert.Equal(1, Get<NumericUpDown>(options, "numStep").Value);
                Assert.True(Get<RadioButton>(options, "rbtNotCopy").Checked);
                Assert.Equal(4, renamer.Step);
                Assert.True(renamer.Move);
            }
            finally
            {
                options.Dispose();
                TestEnvironment.Close(form);
            }
        }

        [Fact]
        public void ChoosingTheActiveRenamerInTheToolbarSelectsItAndShowsHiddenFilesForAttributes()
        {
            // ".versteckt" starts with a dot, so the listing treats it as hidden.
            string folder = Folder("a.txt", ".versteckt");
            MainForm form = TestEnvironment.StartMainForm(folder);
            try
            {
                Renamers renamers = Get<Renamers>(form, "renamers");
                renamers.Add("Attribute");
                renamers.Renamer.IsAttributes = true;
                // Add made "Attribute" active; index 0 makes the standard renamer active again
                // before the list is refreshed, and with it only a.txt shows.
                renamers.SelectedIndex = 0;
                form.RefreshActiveRenamerList();
                Assert.Single(Get<ListView>(form, "listView").Items);

                ToolStripComboBox combo = Get<ToolStripComboBox>(form, "cbActiveRenamer");
                combo.ComboBox.SelectedIndex = 1;
                TestEnvironment.Call(form, "cbActiveRenamer_OnDropDownClosed", null, EventArgs.Empty);
                Assert.Equal("Attribute", renamers.Selected);
                Assert.Equal("Attribute", Get<ToolStripStatusLabel>(form, "statusActiveRenamer").Text);
                // The renamer with IsAttributes set also lists the hidden file, so the count rises
                // to 2.
                Assert.Equal(2, Get<ListView>(form, "listView").Items.Count);
            }
            finally
            {
                TestEnvironment.Close(form);
            }
        }
        #endregion

        #region Rules
        /// <summary>
        /// For "foto Bild.JPG": spaces around the pattern are dropped, so " Bild #counter " gives
        /// "Bild 1". The creation tokens format 2020-05-06 07:08:09 as "06-05-2020" and "07-08-09",
        /// and #folder gives the parent folder name "Ordner". An empty pattern keeps the old name
        /// and raises noPattern.
        /// </summary>
        [Theory]
        [InlineData("#name", "foto Bild.JPG")]
        [InlineData(" Bild #counter ", "Bild 1.JPG")]
        [InlineData("#creation date_#creation time", "06-05-2020_07-08-09.JPG")]
        [InlineData("#current date", "{today}.JPG")]
        [InlineData("#renamer-#folder", "Urlaub-Ordner.JPG")]
        [InlineData("#name <G> ", "FOTO BILD.JPG")]
        [InlineData("#name <k> <Ext-k> ", "foto bild.jpg")]
        [InlineData("#name <Gk> ", "Foto bild.JPG")]
        [InlineData("", "foto Bild.JPG")]
        public void TokensMakeTheNewName(string pattern, string expected)
        {
            // The file sits in a folder named "Ordner", so #folder has a known value.
            string folder = Path.Combine(Folder(), "Ordner");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "foto Bild.JPG"), "");
            Renamer renamer = Renamer(folder, pattern, "foto Bild.JPG");
            // The #creation tokens take their date from this entry, which is keyed by the full old
            // path.
            renamer.PictureCreated.Add(renamer.OldFilenames[0], new DateTime(2020, 5, 6, 7, 8, 9));
            bool noPattern = false;
            EventHandler handler = (s, e) => noPattern = true;
            // Notifier.Instance is shared across tests, so the handler is attached only around
            // this one call.
            Notifier.Instance.noPattern += handler;
            renamer.NewFileNames();
            Notifier.Instance.noPattern -= handler;

            // Names holds full new paths. "{today}" becomes today's date in the same dd-MM-yyyy
            // form the #current date token gives.
            Assert.Equal(Path.Combine(folder, expected.Replace("{today}", DateTime.Now.ToString("dd-MM-yyyy"))), renamer.Names.Values.Single());
            Assert.Equal(pattern == "", noPattern);
        }

        [Fact]
        public void CounterStepsThroughFilesRenamedAwayInTheRunAndContinuesAfterTheLastValue()
        {
            string folder = Folder("3.txt", "5.txt");
            Renamer renamer = Renamer(folder, "#counter", "3.txt", "5.txt");
            // Counter 5 with step 2: 3.txt is to become 5.txt, a name held by 5.txt itself, which
            // moves on to 7.txt in the same run. The counter ends at 9, the next free value.
            renamer.Counter = 5;
            renamer.Step = 2;
            Run(renamer);

            Assert.Equal(new[] { "5.txt", "7.txt" }, Files(folder));
            // The file now named 5.txt holds "3.txt", so it is the former 3.txt and nothing was
            // overwritten.
            Assert.Equal("3.txt", File.ReadAllText(Path.Combine(folder, "5.txt")));
            Assert.Equal(9, renamer.Counter);
        }

        [Theory]
        [InlineData("replace", "Urlaub21.txt")]
        [InlineData("insert", "Urlaub_2020.txt")]
        [InlineData("after", "Urlaub.txt")]
        [InlineData("before", "2020.txt")]
        [InlineData("extension", "Urlaub2020.md")]
        public void ReplaceInsertCutAndExtensionChangeTheName(string setting, string expected)
        {
            string folder = Folder("Urlaub2020.TXT");
            Renamer renamer = Renamer(folder, "#name", "Urlaub2020.TXT");
            // Only the setting under test is switched on; the others keep values that would change
            // the name if they were applied too.
            renamer.IsReplace = setting == "replace";
            renamer.ReplaceOld = "2020";
            renamer.ReplaceNew = "21";
            renamer.IsInsert = setting == "insert";
            renamer.InsertPosition = 6;
            renamer.InsertText = "_";
            renamer.IsCut = setting == "after" || setting == "before";
            // On "Urlaub2020", cutting after position 6 leaves "Urlaub", and cutting before
            // position 6 leaves "2020".
            renamer.AfterCut = setting == "after" ? 6 : 0;
            renamer.BeforeCut = setting == "before" ? 6 : 0;
            renamer.IsExtension = setting == "extension";
            // OldExtension "txt" matches the file's ".TXT" without the dot and regardless of case,
            // and the extension becomes ".md".
            renamer.OldExtension = "txt";
            renamer.NewExtension = ".md";
            Run(renamer);

            // Every setting except the extension one keeps the original ".TXT".
            Assert.Equal(new[] { setting == "extension" ? expected : expected.Replace(".txt", ".TXT") }, Files(folder));
        }

        [Theory]
        [InlineData("skip", new[] { "a.txt", "b.txt", "x.txt" })]
        [InlineData("counter", new[] { "x.txt", "x1.txt", "x2.txt" })]
        [InlineData("text", new[] { "b.txt", "x.txt", "x_neu.txt" })]
        public void DoubleNamesAreSkippedOrGetACounterOrTextAndNoFileIsOverwritten(string choice, string[] expected)
        {
            string folder = Folder("a.txt", "b.txt", "x.txt");
            // The fixed pattern "x" gives both a.txt and b.txt the name x.txt, which already
            // exists, so both count as doubles.
            Renamer renamer = Renamer(folder, "x", "a.txt", "b.txt");
            renamer.AddCounter = choice == "counter";
            renamer.AddText = choice == "text";
            renamer.AddTextValue = "_neu";
            var doubles = new List<string>();
            EventHandler<DublicateEventArgs> handler = (s, e) => doubles.Add(e.ItemName);
            Notifier.Instance.dublicate += handler;
            Run(renamer);
            Notifier.Instance.dublicate -= handler;

            // Each clashing file is reported once, by its full old path, in run order.
            Assert.Equal(renamer.OldFilenames, doubles);
            // Skipping leaves all three files as they were. A counter gives x1 and x2. Added text
            // lets only one file take x_neu.txt, and b.txt keeps its name.
            Assert.Equal(expected, Files(folder));
            // x.txt still holds its own name, so it was never overwritten.
            Assert.Equal("x.txt", File.ReadAllText(Path.Combine(folder, "x.txt")));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CopyAndMoveGoToTheirFolderAndUndoDeletesTheCopyOrMovesBack(bool copy)
        {
            string folder = Folder("a.txt");
            string target = TestEnvironment.NewFolder();
            Renamer renamer = Renamer(folder, "#name_k", "a.txt");
            renamer.Copy = copy;
            renamer.Move = !copy;
            var warnings = new List<string>();
            EventHandler<WarningEventArgs> handler = (s, e) => warnings.Add(e.Message);
            Notifier.Instance.warning += handler;
            renamer.NewFileNames();
            Notifier.Instance.warning -= handler;
            // With no Copy or Move folder set, computing the names warns that the path is invalid.
            Assert.Equal(copy ? "Der Copy Pfad ist ungültig." : "Der Move Pfad ist ungültig.", warnings.Single());

            renamer.CopyPath = renamer.MovePath = target;
            Run(renamer);
            Assert.Equal(new[] { "a_k.txt" }, Files(target));
            // Copy leaves the original in place; Move removes it from the source folder.
            Assert.Equal(copy ? new[] { "a.txt" } : new string[0], Files(folder));

            // Undo deletes the copy, or moves the file back, so the target folder ends empty
            // either way.
            renamer.Undo();
            Assert.Empty(Files(target));
            Assert.Equal(new[] { "a.txt" }, Files(folder));
        }

        [Fact]
        public void WithoutPatternDatesAndAttributesStillApply()
        {
            string folder = Folder("a.txt");
            Renamer renamer = Renamer(folder, "", "a.txt");
            renamer.IsFileDate = true;
            renamer.FileChanged = new DateTime(2001, 2, 3, 4, 5, 6);
            // Attributes are set together with IsIgnoreReadOnly, the same pairing the Options
            // checkboxes enforce.
            renamer.IsIgnoreReadOnly = renamer.IsAttributes = renamer.ReadOnly = true;
            Run(renamer);

            string file = Path.Combine(folder, "a.txt");
            // With an empty pattern the name stays, yet the file date and the read-only attribute
            // are still applied.
            Assert.Equal(new DateTime(2001, 2, 3, 4, 5, 6), File.GetLastWriteTime(file));
            Assert.True((File.GetAttributes(file) & FileAttributes.ReadOnly) != 0);
        }

        [Fact]
        public void RenamersFileIsWrittenAndReadBackAndAnUnreadableOneGivesTheDefault()
        {
            Renamers renamers = Renamers.Load();
            renamers.Add("Zwei");
            renamers.Renamer.Rename = "#name_#counter";
            renamers.Renamer.Counter = 7;
            renamers.Renamer.Move = true;
            // Save writes all renamers to Renamer.dat under the user data path, and Load reads
            // them from there.
            renamers.Save();

            Renamers read = Renamers.Load();
            Assert.Equal(renamers.Actions, read.Actions);
            Assert.Equal("Zwei", read.Selected);
            Assert.Equal("#name_#counter", read.Renamer.Rename);
            Assert.Equal(7, read.Renamer.Counter);
            Assert.True(read.Renamer.Move && !read.Renamer.NotCopy);
            // The file lists are not read back.
            Assert.Empty(read.Renamer.OldFilenames);

            // A file that cannot be read raises exactly one fileError, and Load then falls back to
            // the single default action.
            File.WriteAllText(Tools.GetUserDataPath() + @"\Renamer.dat", "kaputt");
            var errors = new List<string>();
            EventHandler<FileErrorEventArgs> handler = (s, e) => errors.Add(e.Message);
            Notifier.Instance.fileError += handler;
            Renamers broken = Renamers.Load();
            Notifier.Instance.fileError -= handler;
            Assert.Single(errors);
            Assert.Single(broken.Actions);
        }
        #endregion
    }
}
