/*
 * Exercises the main window against real files in fresh folders: restoring the last folder,
 * sorting, marking and filtering, label editing, drag and drop, watcher events, drive removal,
 * deleting, the status bar setting, the trial licence and the helper classes. Most tests start a
 * window on a folder from FolderWithFiles and reach private controls and handlers by name through
 * TestEnvironment. They close the window in finally, so a failing assert leaves none open.
 * Settings written when a window closes carry into the next start, and several tests rely on that.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyRename.Tests
{
    public class MainFormTests
    {
        public MainFormTests()
        {
            TestEnvironment.Init();
        }

        /// <summary>
        /// Three files whose sizes differ, so each size sort has one order: A.txt has 1 byte, b.txt
        /// 3000 and c.log 9000, and c.log's last write time is set far back.
        /// </summary>
        private static string FolderWithFiles()
        {
            string folder = TestEnvironment.NewFolder();
            File.WriteAllText(Path.Combine(folder, "b.txt"), new string('x', 3000));
            File.WriteAllText(Path.Combine(folder, "A.txt"), "x");
            File.WriteAllText(Path.Combine(folder, "c.log"), new string('x', 9000));
            File.SetLastWriteTime(Path.Combine(folder, "c.log"), new DateTime(2001, 1, 1));
            return folder;
        }

        /// <summary>
        /// Returns the names in the order the list shows them, so callers can check a sort.
        /// </summary>
        private static string[] Names(MainForm form)
        {
            return TestEnvironment.Get<ListView>(form, "listView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void StartSelectsTheFolderOfTheLastRunAndListsItsFiles()
        {
            string folder = FolderWithFiles();
            MainForm first = TestEnvironment.StartMainForm(folder);
            // Tree nodes carry their folder's full path as Name.
            Assert.Equal(folder, TestEnvironment.Get<TreeView>(first, "treeView").SelectedNode.Name);
            TestEnvironment.Close(first);

            // the settings saved at closing bring the folder back, and keep those never changed
            Properties.Settings.Default.Reload();
            // Reload reads back what the closing window saved; the shop setting, never changed,
            // keeps its default value.
            Assert.StartsWith("http://127.0.0.1", Properties.Settings.Default.EasyRenameShop);
            MainForm form = null;
            // A plain new MainForm, not StartMainForm, so the folder can come only from the saved
            // settings; dialogs shown while starting are answered.
            TestEnvironment.AnswerDialogs(() => form = new MainForm());
            try
            {
                Assert.Equal(folder, TestEnvironment.Get<TreeView>(form, "treeView").SelectedNode.Name);
                // Sorted here, as the list's own order follows whatever sort was saved.
                Assert.Equal(new[] { "A.txt", "b.txt", "c.log" }, Names(form).OrderBy(n => n));
                ListViewItem item = TestEnvironment.Get<ListView>(form, "listView").Items[Path.Combine(folder, "b.txt")];
                // 3000 bytes, rounded up to whole kilobytes: (3000 + 1023) / 1024 = 3; the Tag
                // keeps the exact length as a long for the sorter.
                Assert.Equal("3 KB", item.SubItems[1].Text);
                Assert.Equal(3000L, item.SubItems[1].Tag);
                // The type is the upper-cased extension followed by "-Datei".
                Assert.Equal("TXT-Datei", item.SubItems[2].Text);
                Assert.Contains("Größe: 3 KB", item.ToolTipText);
                Assert.Equal(folder, TestEnvironment.Get<ToolStripStatusLabel>(form, "statusPath").Text);
            }
            finally
            {
                TestEnvironment.Close(form);
            }

            // a folder in an own folder under Computer, e.g. Computer|Pictures|urlaub
            string pictures = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            Directory.CreateDirectory(Path.Combine(pictures, "urlaub"));
            // The saved path names nodes by their texts from the root down, joined with '|', so
            // the start must walk it down to the folder made just above.
            Properties.Settings.Default.SelectedTreePath = "Computer|" + Path.GetFileName(pictures) + "|urlaub";
            TestEnvironment.AnswerDialogs(() => form = new MainForm());
            try
            {
                // The ?. lets a missing node fail as an unequal value rather than as a null
                // exception.
                Assert.Equal(Path.Combine(pictures, "urlaub"), TestEnvironment.Get<TreeView>(form, "treeView").SelectedNode?.Name);
            }
            finally
            {
                TestEnvironment.Close(form);
            }
        }

        [Fact]
        public void ColumnClickSortsAscendingThenDescendingAndKeepsTheSortForTheNextStart()
        {
            MainForm form = TestEnvironment.StartMainForm(FolderWithFiles());
            try
            {
                ListView listView = TestEnvironment.Get<ListView>(form, "listView");
                // The first click on the size column sorts ascending: 1, 3000, 9000 bytes.
                TestEnvironment.Call(form, "ListView_OnColumnClick", listView, new ColumnClickEventArgs(1));
                Assert.Equal(new[] { "A.txt", "b.txt", "c.log" }, Names(form));
                // A second click on the same column turns the order to descending.
                TestEnvironment.Call(form, "ListView_OnColumnClick", listView, new ColumnClickEventArgs(1));
                Assert.Equal(new[] { "c.log", "b.txt", "A.txt" }, Names(form));
                Assert.Equal("Absteigend nach Größe sortiert", TestEnvironment.Get<ToolStripStatusLabel>(form, "statusMessage").Text);
                // Column and order are already in the settings before the window closes, which is
                // what carries them to the next start.
                Assert.Equal(1, Properties.Settings.Default.SortColumn);
                Assert.Equal(SortOrder.Descending, Properties.Settings.Default.SortOrder);
                // Another sort from the context menu still leaves c.log on top.
                TestEnvironment.Call(form, "contextCreated_OnClick", null, EventArgs.Empty);
                Assert.Equal("c.log", Names(form)[0]);
            }
            finally
            {
                TestEnvironment.Close(form);
            }
        }

        [Fact]
        public void MarkingAndFilterShowOnlyTheCheckedFilesAndBringTheOthersBack()
        {
            MainForm form = TestEnvironment.StartMainForm(FolderWithFiles());
            try
            {
                ListView listView = TestEnvironment.Get<ListView>(form, "listView");
                // Marking all checks the three files, and the status count follows.
                TestEnvironment.Call(form, "Context_OnMarkAllClick", null, EventArgs.Empty);
                Assert.Equal("3", TestEnvironment.Get<ToolStripStatusLabel>(form, "statusCheckedCount").Text);
                // Escape clears the checks, and the count drops to 0.
                TestEnvironment.Call(form, "ListView_OnKeyDown", listView, new KeyEventArgs(Keys.Escape));
                Assert.Equal("0", TestEnvironment.Get<ToolStripStatusLabel>(form, "statusCheckedCount").Text);

                listView.Items[0].Checked = true;
                // With one file checked, the filter leaves only that item; the second call
                // switches it off and brings back all three.
                TestEnvironment.Call(form, "Filter_OnClick", null, EventArgs.Empty);
                Assert.Single(listView.Items);
                Assert.True(listView.Items[0].Checked);
                TestEnvironment.Call(form, "Filter_OnClick", null, EventArgs.Empty);
                Assert.Equal(3, listView.Items.Count);
                Assert.Equal("Filter ausgeschaltet", TestEnvironment.Get<ToolStripStatusLabel>(form, "statusMessage").Text);
            }
            finally
            {
                TestEnvironment.Close(form);
            }
        }

        [Fact]
        public void EditingALabelRenamesTheFile()
        {
            string folder = FolderWithFiles();
            MainForm form = TestEnvironment.StartMainForm(folder);
            try
            {
                ListView listView = TestEnvironment.Get<ListView>(form, "listView");
                ListViewItem item = listView.Items[Path.Combine(folder, "b.txt")];
                // The handler is called directly with the new label; on success the file is moved
                // and the item's Name, its full-path key, follows.
                TestEnvironment.Call(form, "ListView_AfterLabelEdit", listView, new LabelEditEventArgs(item.Index, "neu.txt"));
                Assert.True(File.Exists(Path.Combine(folder, "neu.txt")));
                Assert.False(File.Exists(Path.Combine(folder, "b.txt")));
                Assert.Equal(Path.Combine(folder, "neu.txt"), item.Name);

                // a name the file system refuses leaves file and item as they were, and is not shown
                LabelEditEventArgs refused = new LabelEditEventArgs(item.Index, "A.txt");
                // Renaming onto the existing A.txt fails in the file system, so the handler sets
                // CancelEdit to keep the old label.
                TestEnvironment.Call(form, "ListView_AfterLabelEdit", listView, refused);
                Assert.Equal("neu.txt", item.Text);
                Assert.True(File.Exists(Path.Combine(folder, "neu.txt")));
                Assert.True(refused.CancelEdit);

                // Esc renames nothing and shows no error
                TestEnvironment.Get<ToolStripStatusLabel>(form, "statusMessage").Text = "";
                // A null label, as a cancelled edit delivers, must rename nothing and leave the
                // status empty.
                TestEnvironment.Call(form, "ListView_AfterLabelEdit", listView, new LabelEditEventArgs(item.Index, null));
                Assert.True(File.Exists(Path.Combine(folder, "neu.txt")));
                Assert.Equal("", TestEnvironment.Get<ToolStripStatusLabel>(form, "statusMessage").Text);
            }
            finally
            {
                TestEnvironment.Close(form);
            }
        }

        /// <summary>
        /// In DragEventArgs.KeyState, 1 is the left button, 4 Shift and 8 Ctrl: 9 (left + Ctrl)
        /// must give Copy and 5 (left + Shift) Move. The answer goes to the overwrite question.
        /// </summary>
        [Theory]
        [InlineData(DragDropEffects.Copy, 9, DialogResult.No)]
        [InlineData(DragDropEffects.Move, 5, DialogResult.Yes)]
        public void DroppingCheckedFilesOnAFolderCopiesOrMovesThem(DragDropEffects effect, int keyState, DialogResult answer)
        {
            // With Copy both sources stay; with Move both are gone.
            bool sourceStays = effect == DragDropEffects.Copy;
            string folder = FolderWithFiles();
            string target = Path.Combine(folder, "Ziel");
            Directory.CreateDirectory(target);
            // The target already holds a 3-character c.log, so dropping c.log must ask before
            // overwriting.
            File.WriteAllText(Path.Combine(target, "c.log"), "alt");
            MainForm form = TestEnvironment.StartMainForm(folder);
            try
            {
                ListView listView = TestEnvironment.Get<ListView>(form, "listView");
                TreeView treeView = TestEnvironment.Get<TreeView>(form, "treeView");
                listView.Items[Path.Combine(folder, "A.txt")].Checked = true;
                listView.Items[Path.Combine(folder, "c.log")].Checked = true;
                // The target node is found among the selected folder's children by its full path;
                // its screen point is what the drag events carry.
                TreeNode node = treeView.SelectedNode.Nodes.Find(target, false)[0];
                Point point = treeView.PointToScreen(new Point(node.Bounds.X + 2, node.Bounds.Y + 2));

                // The same args go to DragEnter and DragDrop, so the drop uses the effect that
                // enter chose.
                DragEventArgs enter = new DragEventArgs(null, keyState, point.X, point.Y, DragDropEffects.All, DragDropEffects.None);
                TestEnvironment.Call(form, "treeView_OnDragEnter", treeView, enter);
                Assert.Equal(effect, enter.Effect);
                // the file that is there already is kept on No, and overwritten on Yes
                List<string> asked = TestEnvironment.AnswerDialogs(() => TestEnvironment.Call(form, "treeView_OnDragDrop", treeView, enter), answer);

                // Only c.log collides, so exactly one question is asked.
                Assert.Single(asked);
                Assert.True(File.Exists(Path.Combine(target, "A.txt")));
                Assert.Equal(sourceStays, File.Exists(Path.Combine(folder, "A.txt")));
                // No keeps the old 3 characters; Yes brings in the 9000 of the dropped file.
                Assert.Equal(answer == DialogResult.No ? 3 : 9000, File.ReadAllText(Path.Combine(target, "c.log")).Length);
                Assert.Equal(sourceStays, File.Exists(Path.Combine(folder, "c.log")));
            }
            finally
            {
                TestEnvironment.Close(form);
            }
        }

        [Fact]
        public void FilesMadeOrDeletedOutsideAppearAndDisappear()
        {
            string folder = FolderWithFiles();
            MainForm form = TestEnvironment.StartMainForm(folder);
            try
            {
                string file = Path.Combine(folder, "d.txt");
                File.WriteAllText(file, "d");
                // The watcher handlers are called directly, with events built here, once the file
                // really exists, so the test does not wait on the watcher.
                TestEnvironment.Call(form, "fileSystemWatcher_Created", null, new FileSystemEventArgs(WatcherChangeTypes.Created, folder, "d.txt"));
                Assert.Contains("d.txt", Names(form));
                File.Delete(file);
                TestEnvironment.Call(form, "fileSystemWatcher_Deleted", null, new FileSystemEventArgs(WatcherChangeTypes.Deleted, folder, "d.txt"));
                Assert.DoesNotContain("d.txt", Names(form));

                TreeNode node = TestEnvironment.Get<TreeView>(form, "treeView").SelectedNode;
                Directory.CreateDirectory(Path.Combine(folder, "Neu"));
                // A new folder shows up as a child node of the selected folder.
                TestEnvironment.Call(form, "fileSystemWatcher_Created", null, new FileSystemEventArgs(WatcherChangeTypes.Created, folder, "Neu"));
                Assert.Single(node.Nodes.Find(Path.Combine(folder, "Neu"), false));
                Directory.Delete(Path.Combine(folder, "Neu"));
                TestEnvironment.Call(form, "fileSystemWatcher_Deleted", null, new FileSystemEventArgs(WatcherChangeTypes.Deleted, folder, "Neu"));
                // Neu was the selected folder's only child, so none are left.
                Assert.Empty(node.Nodes);
            }
            finally
            {
                TestEnvironment.Close(form);
            }
        }

        [Fact]
        public void AFolderGoneOutsideFallsBackToItsParentInTheSavedOrder()
        {
            string folder = FolderWithFiles();
            string gone = Path.Combine(folder, "Weg");
            Directory.CreateDirectory(gone);
            MainForm form = TestEnvironment.StartMainForm(folder);
            try
            {
                ListView listView = TestEnvironment.Get<ListView>(form, "listView");
                // by size, then by name ascending and descending, whatever order was saved
                foreach (int column in new[] { 1, 0, 0 })
                    TestEnvironment.Call(form, "ListView_OnColumnClick", listView, new ColumnClickEventArgs(column));
                TreeView treeView = TestEnvironment.Get<TreeView>(form, "treeView");
                // The child node is fetched before its folder is deleted, because it is clicked
                // afterwards.
                TreeNode node = treeView.SelectedNode.Nodes.Find(gone, false)[0];
                // Deleted with no watcher event, so the click itself has to find the folder gone.
                Directory.Delete(gone);
                TestEnvironment.Call(form, "treeView_OnNodeMouseClick", treeView, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2));

                // The parent's files come back in the saved order: the second click on the name
                // column made it descending, c, b, A.
                Assert.Equal(new[] { "c.log", "b.txt", "A.txt" }, Names(form));
                Assert.Equal(SortOrder.Descending, TestEnvironment.Get<ListViewColumnSorter>(form, "lvwColumnSorter").Order);
                Assert.Equal(folder, TestEnvironment.Get<ToolStripStatusLabel>(form, "statusPath").Text);
            }
            finally
            {
                TestEnvironment.Close(form);
            }
        }

        [Fact]
        public void ADriveGoneIsRemovedAndTheOwnFoldersStay()
        {
            MainForm form = TestEnvironment.StartMainForm(TestEnvironment.NewFolder());
            try
            {
                TreeNode root = TestEnvironment.Get<TreeNode>(form, "root");
                // A node named after a drive path, its Tag a DriveInfo for the root, added
                // straight under the root node.
                root.Nodes.Add(new TreeNode("Stick") { Name = "/media/stick", Tag = new DriveInfo("/") });
                TestEnvironment.Call(form, "inspectDriveListRemove");

                Assert.Empty(root.Nodes.Find("/media/stick", false));
                // The home folder node and the root drive node stay after the sweep.
                Assert.Single(root.Nodes.Find(Environment.GetFolderPath(Environment.SpecialFolder.Personal), false));
                Assert.Single(root.Nodes.Find("/", false));
                Assert.Equal("Das Laufwerk /media/stick wurde entfernt", TestEnvironment.Get<ToolStripStatusLabel>(form, "statusMessage").Text);
            }
            finally
            {
                TestEnvironment.Close(form);
            }
        }

        [Fact]
        public void DeleteRemovesTheCheckedFilesAfterTheQuestion()
        {
            string folder = FolderWithFiles();
            MainForm form = TestEnvironment.StartMainForm(folder);
            try
            {
                ListView listView = TestEnvironment.Get<ListView>(form, "listView");
                listView.Items[Path.Combine(folder, "b.txt")].Checked = true;
                // Ctrl+Delete brings up the question; Cancel leaves the file where it is.
                TestEnvironment.AnswerDialogs(() => TestEnvironment.Call(form, "ListView_OnKeyDown", listView, new KeyEventArgs(Keys.Control | Keys.Delete)), DialogResult.Cancel);
                Assert.True(File.Exists(Path.Combine(folder, "b.txt")));
                // Through the button, with its question answered, b.txt is deleted and dropped
                // from the list.
                TestEnvironment.AnswerDialogs(() => TestEnvironment.Call(form, "btnDelete_OnClick", null, EventArgs.Empty));
                Assert.False(File.Exists(Path.Combine(folder, "b.txt")));
                Assert.Equal(new[] { "A.txt", "c.log" }, Names(form).OrderBy(n => n));
                // The checked file is gone, so the count falls to 0.
                Assert.Equal("0", TestEnvironment.Get<ToolStripStatusLabel>(form, "statusCheckedCount").Text);

                // the count follows the list when the folder is loaded again
                listView.Items[0].Checked = true;
                // FillListView is private and is called with the selected node to load the folder
                // again; the check set just above must not survive into the new items' count.
                TestEnvironment.Call(form, "FillListView", TestEnvironment.Get<TreeView>(form, "treeView").SelectedNode);
                Assert.Equal("0", TestEnvironment.Get<ToolStripStatusLabel>(form, "statusCheckedCount").Text);

                // a file that cannot be deleted stays, and the run ends with its message
                listView.Items[Path.Combine(folder, "A.txt")].Checked = true;
                // While A.txt is locked the delete fails: the file stays listed and the
                // exception's message is left in the status bar.
                TestEnvironment.Locked(Path.Combine(folder, "A.txt"), () => TestEnvironment.AnswerDialogs(() => TestEnvironment.Call(form, "btnDelete_OnClick", null, EventArgs.Empty)));
                Assert.Contains("A.txt", Names(form));
                Assert.StartsWith("Access to the path", TestEnvironment.Get<ToolStripStatusLabel>(form, "statusMessage").Text);
            }
            finally
            {
                TestEnvironment.Close(form);
            }
        }

        [Fact]
        public void TheStatusBarPathIsSwitchedOffAndStaysOff()
        {
            MainForm form = TestEnvironment.StartMainForm(FolderWithFiles());
            ToolStripMenuItem menu = TestEnvironment.Get<ToolStripMenuItem>(form, "menuStatusPath");
            // The handler reads the menu's Checked state, so it is set before the call.
            menu.Checked = false;
            TestEnvironment.Call(form, "menuStatusPath_OnClick", menu, EventArgs.Empty);
            TestEnvironment.Close(form);

            // A new window, on another folder, reads the setting saved when the first one closed.
            form = TestEnvironment.StartMainForm(TestEnvironment.NewFolder());
            Assert.False(TestEnvironment.Get<ToolStripMenuItem>(form, "menuStatusPath").Checked);
            menu = TestEnvironment.Get<ToolStripMenuItem>(form, "menuStatusPath");
            // Switched back on so that later tests start with the path shown.
            menu.Checked = true;
            TestEnvironment.Call(form, "menuStatusPath_OnClick", menu, EventArgs.Empty);
            TestEnvironment.Close(form);
        }

        [Fact]
        public void RenamingIsSwitchedOffWhenTheTrialHasRunOut()
        {
            // 90 days from the creation of the running program's folder, here the test host's
            DateTime installed = Directory.GetCreationTime(Path.GetDirectoryName(Application.ExecutablePath));
            // For example, a folder made 85 days ago leaves 5 days: renaming stays on and the
            // warning shows, as 5 ≤ 7. At 95 days Math.Max gives 0 and renaming is off.
            int remaining = Math.Max(0, 90 - (DateTime.Today - installed).Days);
            MainForm form = null;
            List<string> shown = TestEnvironment.AnswerDialogs(() => form = new MainForm());
            try
            {
                Assert.Equal(remaining, License.Instance.RemainingDays);
                Assert.Equal(remaining > 0, TestEnvironment.Get<ToolStripButton>(form, "btnRename").Enabled);
                // The warning is matched by the text as the program spells it.
                Assert.Equal(remaining <= 7, shown.Any(text => text.Contains("Trail Lizenz")));
            }
            finally
            {
                TestEnvironment.Close(form);
            }
        }

        [Fact]
        public void TheLicenceDialogRefusesAWrongKey()
        {
            using (LicenseForm form = new LicenseForm())
            {
                TestEnvironment.Get<TextBox>(form, "txtFirstName").Text = "Erika";
                TestEnvironment.Get<TextBox>(form, "txtName").Text = "Muster";
                TestEnvironment.Get<TextBox>(form, "txtLicenseKey").Text = "falsch";
                // A key that does not fit the name is refused with exactly one message, and the
                // licence stays unlicensed.
                List<string> shown = TestEnvironment.AnswerDialogs(() => TestEnvironment.Call(form, "menuDoLicense_OnClick", null, EventArgs.Empty));
                Assert.Equal(new[] { "Lizenz: Der Lizenz Schlüssel ist ungültig." }, shown);
                Assert.False(License.Instance.IsLicensed);
            }
        }

        [Fact]
        public void TheSorterComparesTagsByTheirTypeAndOrder()
        {
            // Only column 1 is compared, so each item gets that sub-item with the given tag.
            ListViewColumnSorter sorter = new ListViewColumnSorter { SortColumn = 1, Order = SortOrder.Ascending };
            Func<object, ListViewItem> item = tag =>
            {
                ListViewItem i = new ListViewItem("x");
                i.SubItems.Add(new ListViewItem.ListViewSubItem(i, "") { Tag = tag });
                return i;
            };
            // Strings compare without regard to case.
            Assert.Equal(0, sorter.Compare(item("abc"), item("ABC")));
            Assert.True(sorter.Compare(item("a"), item("B")) < 0);
            // Longs compare by value, not as text, where "10" would come before "9".
            Assert.True(sorter.Compare(item(9L), item(10L)) < 0);
            // Dates compare by time, so the later day is greater.
            Assert.True(sorter.Compare(item(new DateTime(2020, 1, 2)), item(new DateTime(2020, 1, 1))) > 0);
            sorter.Order = SortOrder.Descending;
            // Descending flips the sign; None makes every pair equal.
            Assert.True(sorter.Compare(item(9L), item(10L)) > 0);
            sorter.Order = SortOrder.None;
            Assert.Equal(0, sorter.Compare(item(9L), item(10L)));
        }

        [Fact]
        public void ThePathHelpersCutAtTheSystemSeparator()
        {
            // The helpers cut at the last '/', so the dot inside "bild.2" stays in the name.
            Assert.Equal("bild.2.jpg", Tools.FileName("/home/anna/bild.2.jpg"));
            Assert.Equal("bild.2", Tools.FileNameFirst("/home/anna/bild.2.jpg"));
            // Path keeps the trailing separator; Folder is the name of the last folder only.
            Assert.Equal("/home/anna/", Tools.Path("/home/anna/bild.2.jpg"));
            Assert.Equal("anna", Tools.Folder("/home/anna/bild.2.jpg"));
            Assert.Equal(".jpg", Tools.FileExtension("/home/anna/bild.2.jpg"));
            // a name without a dot, in a folder with one
            Assert.Equal("liesmich", Tools.FileNameFirst("/home/anna.b/liesmich"));
            // The dot in "anna.b" belongs to the folder, so the extension is empty.
            Assert.Equal("", Tools.FileExtension("/home/anna.b/liesmich"));
        }
    }
}
