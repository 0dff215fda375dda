using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyRename.Tests
{
    public class SummaryInfoTests : IDisposable
    {
        private readonly string folder;
        private readonly MainForm mainForm;
        private readonly ListView listView;

        public SummaryInfoTests()
        {
            TestEnvironment.Init();
            folder = TestEnvironment.NewFolder();
            // A 16×16 bitmap saved as JPEG gives a real picture file that can carry image tags.
            foreach (string name in new[] { "a.jpg", "b.jpg" })
                using (var bitmap = new Bitmap(16, 16))
                    bitmap.Save(Path.Combine(folder, name), ImageFormat.Jpeg);
            // The text file holds "Text", so a later check can show that it was left unchanged.
            File.WriteAllText(Path.Combine(folder, "c.txt"), "Text");
            mainForm = TestEnvironment.StartMainForm(folder);
            listView = TestEnvironment.Get<ListView>(mainForm, "listView");
        }

        public void Dispose()
        {
            // Closes either info form a test left open, so the next test's lookup by name cannot
            // find a stale one.
            foreach (string name in new[] { "SummaryInfosForm", "SummaryInfoForm" })
            {
                Form form = Application.OpenForms[name];
                if (form != null)
                {
                    form.Close();
                    form.Dispose();
                }
            }
            TestEnvironment.Close(mainForm);
        }

        /// <summary>
        /// List items are keyed by full path.
        /// </summary>
        private ListViewItem Item(string name) => listView.Items[Path.Combine(folder, name)];

        private Form OpenInfos(params string[] checkedNames)
        {
            foreach (string name in checkedNames)
                Item(name).Checked = true;
            // The infos form works on the checked items, so they are checked before the handler
            // opens it.
            TestEnvironment.Call(mainForm, "Context_OnInfosClick", null, EventArgs.Empty);
            return Application.OpenForms["SummaryInfosForm"];
        }

        private static TextBox Box(Form form, string name) => TestEnvironment.Get<TextBox>(form, name);
        private static string Status(Form form) => TestEnvironment.Get<ToolStripStatusLabel>(form, "statusMessage").Text;

        [Fact]
        public void ASetWrittenToTwoCheckedPicturesIsReadBackFromBoth()
        {
            Form form = OpenInfos("a.jpg", "b.jpg");
            Box(form, "txtTitle").Text = "Urlaub";
            Box(form, "txtAuthor").Text = "Anna";
            Box(form, "txtComment").Text = "Am Meer";
            Box(form, "txtCopyright").Text = "(c) Anna";

            TestEnvironment.Call(form, "btnWrite_OnClick", null, EventArgs.Empty);

            Assert.Equal("Es wurden 2 von 2 Dateien geschrieben", Status(form));
            foreach (string name in new[] { "a.jpg", "b.jpg" })
            {
                var file = TagLib.File.Create(Path.Combine(folder, name));
                Assert.Equal("Urlaub", file.Tag.Title);
                // The author appears as Creator of the combined image tag.
                Assert.Equal("Anna", ((TagLib.Image.CombinedImageTag)file.Tag).Creator);
                Assert.Equal("Am Meer", file.Tag.Comment);
                Assert.Equal("(c) Anna", file.Tag.Copyright);
            }
        }

        [Fact]
        public void ASetAddedAndRenamedKeepsItsOwnFieldsAndIsThereAtTheNextStart()
        {
            Form form = OpenInfos();
            ComboBox infos = TestEnvironment.Get<ComboBox>(form, "infos");
            string first = infos.Text;
            Box(form, "txtTitle").Text = "Erster";

            // TypeName fills in and accepts the name dialog that the button opens.
            TestEnvironment.TypeName(() => TestEnvironment.Call(form, "btnAdd_OnClick", null, EventArgs.Empty), "Familie");
            Assert.Equal("Familie", infos.Text);
            // A newly added set starts with empty fields.
            Assert.Equal("", Box(form, "txtTitle").Text);
            Box(form, "txtTitle").Text = "Zweiter";
            TestEnvironment.TypeName(() => TestEnvironment.Call(form, "btnRename_OnClick", null, EventArgs.Empty), "Freunde");
            Assert.Equal("Freunde", infos.Text);

            infos.SelectedIndex = infos.Items.IndexOf(first);
            // Each set keeps its own fields: switching back to the first set shows "Erster" again.
            Assert.Equal("Erster", Box(form, "txtTitle").Text);
            // The set selected on close is selected at the next start; the renamed "Familie" no
            // longer exists.
            infos.SelectedIndex = infos.Items.IndexOf("Freunde");
            form.Close();
            form.Dispose();

            form = OpenInfos();
            infos = TestEnvironment.Get<ComboBox>(form, "infos");
            Assert.Equal("Freunde", infos.Text);
            Assert.DoesNotContain("Familie", infos.Items.Cast<string>());
            Assert.Equal("Zweiter", Box(form, "txtTitle").Text);
        }

        [Fact]
        public void OneFilesFieldsChangedAndSavedAreShownAgain()
        {
            // The single-file form shows the focused item, not the checked ones.
            listView.FocusedItem = Item("a.jpg");
            TestEnvironment.Call(mainForm, "Context_OnShowInfoClick", null, EventArgs.Empty);
            Form form = Application.OpenForms["SummaryInfoForm"];
            Box(form, "txtTitle").Text = "Hafen";
            Box(form, "txtAuthor").Text = "Ben";

            TestEnvironment.Call(form, "btnSave_OnClick", null, EventArgs.Empty);
            form.Close();
            form.Dispose();

            TestEnvironment.Call(mainForm, "Context_OnShowInfoClick", null, EventArgs.Empty);
            form = Application.OpenForms["SummaryInfoForm"];
            Assert.Equal("Hafen", Box(form, "txtTitle").Text);
            Assert.Equal("Ben", Box(form, "txtAuthor").Text);
        }

        [Fact]
        public void ATextFileIsRefusedWithAMessage()
        {
            Form form = OpenInfos("a.jpg", "c.txt");
            Box(form, "txtTitle").Text = "Urlaub";

            // AnswerDialogs closes each message box and returns its caption and text; one of them
            // must name c.txt.
            var messages = TestEnvironment.AnswerDialogs(() => TestEnvironment.Call(form, "btnWrite_OnClick", null, EventArgs.Empty));

            Assert.Contains(messages, m => m.Contains("c.txt"));
            // The text file is refused while a.jpg is still written, so one of the two files
            // succeeds.
            Assert.Equal("Es wurden 1 von 2 Dateien geschrieben", Status(form));
            Assert.Equal("Text", File.ReadAllText(Path.Combine(folder, "c.txt")));

            listView.FocusedItem = Item("c.txt");
            TestEnvironment.Call(mainForm, "Context_OnShowInfoClick", null, EventArgs.Empty);
            Assert.Equal("Die Datei enthält keine Dateiinfos", Status(Application.OpenForms["SummaryInfoForm"]));
        }
    }
}
