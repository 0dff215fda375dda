/*
 * Drives the main window's EXIF view and checks the build output for the help file. The EXIF tests
 * write a small JPEG into their own fresh folder, open the main window on it, focus the picture
 * and call the EXIF click handler. They then read what the EXIF window shows and close it. Only
 * ShowExif starts a main window, so Dispose closes one only when it was made.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EasyRename.Tests
{
    public class ExifAboutHelpTests : IDisposable
    {
        private readonly string folder;
        private MainForm mainForm;

        public ExifAboutHelpTests()
        {
            TestEnvironment.Init();
            folder = TestEnvironment.NewFolder();
        }

        public void Dispose()
        {
            if (mainForm != null)
                TestEnvironment.Close(mainForm);
        }

        /// <summary>
        /// Writes a blank 16×16 JPEG, which carries no EXIF data until a test adds some.
        /// </summary>
        private string Picture(string name)
        {
            string path = Path.Combine(folder, name);
            using (var bitmap = new Bitmap(16, 16))
                bitmap.Save(path, ImageFormat.Jpeg);
            return path;
        }

        /// <summary>
        /// Focuses the file in the main window, opens the EXIF view through the program's handler
        /// and returns what it shows: its rows as "name: value", or its message.
        /// </summary>
        private List<string> ShowExif(string path)
        {
            mainForm = TestEnvironment.StartMainForm(folder);
            ListView listView = TestEnvironment.Get<ListView>(mainForm, "listView");
            // List items are keyed by the file's full path.
            listView.FocusedItem = listView.Items[path];

            var shown = new List<string>();
            TestEnvironment.WhenShown(() => TestEnvironment.Call(mainForm, "Context_OnExifInfoClick", null, EventArgs.Empty),
                f => f is ExifInfoForm, form =>
            {
                ListView list = TestEnvironment.Get<ListView>(form, "listExif");
                // The window shows the row list or the no-EXIF label; whichever is visible ends up
                // in the result.
                if (list.Visible)
                    shown.AddRange(list.Items.Cast<ListViewItem>().Select(i => i.Text + ": " + i.SubItems[1].Text));
                Label message = TestEnvironment.Get<Label>(form, "lblNoExif");
                if (message.Visible)
                    shown.Add(message.Text);
                form.Close();
            });
            return shown;
        }

        [Fact]
        public void APictureShowsItsDateTakenCameraModelAndNumbers()
        {
            string path = Picture("foto.jpg");
            // TagLib writes the tags into the file and saves it before the main window reads the
            // folder.
            using (var file = TagLib.File.Create(path))
            {
                var exif = (TagLib.IFD.IFDTag)file.GetTag(TagLib.TagTypes.TiffIFD, true);
                exif.Model = "Testkamera X1";
                exif.DateTime = new DateTime(2021, 7, 14, 9, 30, 5);
                exif.ISOSpeedRatings = 200;
                // 1/125 is 0.008, which the window shows to at most three decimals in the current
                // culture.
                exif.ExposureTime = 1.0 / 125;
                file.Save();
            }

            List<string> shown = ShowExif(path);

            // the list's date column has the date taken
            Assert.Equal(new DateTime(2021, 7, 14, 9, 30, 5), TestEnvironment.Get<ListView>(mainForm, "listView").Items[path].SubItems[3].Tag);
            Assert.Contains("Kameramodell: Testkamera X1", shown);
            Assert.Contains("Aufnahmedatum: 2021:07:14 09:30:05", shown);
            // TagLib writes Motorola byte order, which libgdiplus passes on unconverted
            Assert.Contains("ISO Empfindlichkeit: 200", shown);
            // TagLib writes 1/125 as 34359738/4294967295
            Assert.Contains("Belichtungszeit: " + 0.008.ToString("0.###"), shown);
        }

        [Fact]
        public void APictureWithoutExifSaysSo()
        {
            string path = Picture("ohne.jpg");

            // The bitmap from Picture has no EXIF block, so the window shows only its label.
            Assert.Equal(new[] { "Die Datei enthält keine Exif Informationen" }, ShowExif(path));
        }

        [Fact]
        public void TheBuildPutsTheHelpFileBesideTheProgram()
        {
            // CodeBase, as the test runner may load a shadow copy
            string program = Path.GetDirectoryName(new Uri(typeof(MainForm).Assembly.CodeBase).LocalPath);

            // Uri.LocalPath turns the assembly's file URI into a plain path; the help file is
            // looked for in a Help folder under it.
            Assert.True(File.Exists(Path.Combine(program, "Help", "EasyRenameHelp.chm")));
        }
    }
}
