using System;
using System.Linq;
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
            options = new Options(mainForm, renamers);
            options.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            options.Dispose();
            TestEnvironment.Close(mainForm);
        }

        /// <summary>Runs the action; the dialog it opens gets the name typed in and its first button clicked.</summary>
        private static void Type(Action action, string name)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => (f is AddAction || f is RenameAction) && f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                dialog.Controls.OfType<TextBox>().Single().Text = name;
                dialog.AcceptButton.PerformClick();
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        private string OptionsAction => TestEnvironment.Get<ToolStripComboBox>(options, "cbActions").Text;
        private string MainAction => TestEnvironment.Get<ToolStripComboBox>(mainForm, "cbActiveRenamer").Text;
        private string Status => TestEnvironment.Get<ToolStripStatusLabel>(options, "statusMessage").Text;

        [Fact]
        public void AddingANewNameAddsAndSelectsItInBothComboBoxes()
        {
            Type(() => options.AddAction(), "Neue Aktion");
            Assert.Contains("Neue Aktion", renamers.Actions);
            Assert.Equal("Neue Aktion", renamers.Selected);
            Assert.Equal("Neue Aktion", OptionsAction);
            Assert.Equal("Neue Aktion", MainAction);
        }

        [Fact]
        public void AddingAnExistingNameSelectsItAndAddsNothing()
        {
            string first = renamers.Actions[0];
            Type(() => options.AddAction(), "Zweite");
            int count = renamers.Actions.Count;
            Type(() => options.AddAction(), first);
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
            Type(() => TestEnvironment.Call(options, "RenameAction", options, EventArgs.Empty), "Umbenannt");
            Assert.DoesNotContain(old, renamers.Actions);
            Assert.Equal("Umbenannt", OptionsAction);
            Assert.Equal("Umbenannt", MainAction);
        }
    }
}
