/*
 * Checks that adding and renaming renamer actions in the options window keeps the shared Renamers
 * list, its selection and the combo boxes of both windows in step. Each test starts a main window
 * on an empty folder and builds an options window on that window's own Renamers.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace EasyRename.Tests
{
    public class ActionDialogTests : IDisposable
    {
        private readonly MainForm mainForm;
        private readonly Renamers renamers;
        private readonly Options options;

        public ActionDialogTests()
        {
            TestEnvironment.Init();
            mainForm = TestEnvironment.StartMainForm(TestEnvironment.NewFolder());
            renamers = TestEnvironment.Get<Renamers>(mainForm, "renamers");
            // Built on the very Renamers the main window holds, read from its private field, so
            // both combo boxes follow one list.
            options = new Options(mainForm, renamers);
            options.Show();
            // Lets the shown window handle its pending messages before a test types into it.
            Application.DoEvents();
        }

        public void Dispose()
        {
            options.Dispose();
            TestEnvironment.Close(mainForm);
        }

        private string OptionsAction => TestEnvironment.Get<ToolStripComboBox>(options, "cbActions").Text;
        private string MainAction => TestEnvironment.Get<ToolStripComboBox>(mainForm, "cbActiveRenamer").Text;
        private string Status => TestEnvironment.Get<ToolStripStatusLabel>(options, "statusMessage").Text;

        [Fact]
        public void AddingANewNameAddsAndSelectsItInBothComboBoxes()
        {
            TestEnvironment.TypeName(() => options.AddAction(), "Neue Aktion");
            Assert.Contains("Neue Aktion", renamers.Actions);
            Assert.Equal("Neue Aktion", renamers.Selected);
            Assert.Equal("Neue Aktion", OptionsAction);
            Assert.Equal("Neue Aktion", MainAction);
        }

        [Fact]
        public void AddingAnExistingNameSelectsItAndAddsNothing()
        {
            string first = renamers.Actions[0];
            // A second action is added, and so selected, first; choosing the first name again then
            // shows as a change of selection.
            TestEnvironment.TypeName(() => options.AddAction(), "Zweite");
            int count = renamers.Actions.Count;
            TestEnvironment.TypeName(() => options.AddAction(), first);
            Assert.Equal("Renamer Aktion bereits vorhanden", Status);
            Assert.Equal(count, renamers.Actions.Count);
            Assert.Equal(first, renamers.Selected);
            Assert.Equal(first, OptionsAction);
            Assert.Equal(first, MainAction);
        }

        [Fact]
        public void RenamingChangesTheNameInBothComboBoxes()
        {
            string old = renamers.Selected;
            // RenameAction is private and is called through reflection with the options window as
            // sender; the typed name answers its name prompt.
            TestEnvironment.TypeName(() => TestEnvironment.Call(options, "RenameAction", options, EventArgs.Empty), "Umbenannt");
            Assert.DoesNotContain(old, renamers.Actions);
            Assert.Equal("Umbenannt", OptionsAction);
            Assert.Equal("Umbenannt", MainAction);
        }
    }
}
