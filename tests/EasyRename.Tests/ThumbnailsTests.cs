/*
 * Builds a folder with a 300×150 and a 100×400 JPEG, opens the main form on it, switches to
 * thumbnail view and runs the message loop so the items get painted. Each fact then checks the
 * shared Thumbnails cache by file name for the scaled sizes, the drawing bounds, that painting
 * stops, rotation and renaming. xUnit makes a new instance for each fact, so the constructor and
 * Dispose wrap every test.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EasyRename.Tests
{
    public class ThumbnailsTests : IDisposable
    {
        private readonly MainForm form;
        private readonly ListView listView;

        public ThumbnailsTests()
        {
            TestEnvironment.Init();
            string folder = TestEnvironment.NewFolder();
            // One picture is 2:1 wide and the other 1:4 tall, so both scaling directions are
            // covered.
            using (Bitmap wide = new Bitmap(300, 150))
                wide.Save(Path.Combine(folder, "wide.jpg"), ImageFormat.Jpeg);
            using (Bitmap tall = new Bitmap(100, 400))
                tall.Save(Path.Combine(folder, "tall.jpg"), ImageFormat.Jpeg);
            form = TestEnvironment.StartMainForm(folder);
            listView = TestEnvironment.Get<ListView>(form, "listView");
            // Thumbnail view from the context menu, then the items are drawn.
            TestEnvironment.Call(form, "Context_Miniaturansicht_OnClick", this, EventArgs.Empty);
            // The list is painted once here, after the switch to thumbnail view, so each fact
            // starts from a drawn list.
            Draw();
        }

        public void Dispose()
        {
            // The saved view is put back, so later tests start in the details view.
            TestEnvironment.Call(form, "Context_Details_OnClick", this, EventArgs.Empty);
            TestEnvironment.Close(form);
        }

        // Runs the message loop a moment, so the list paints its items.
        private static void Draw()
        {
            var context = new ApplicationContext();
            // The timer ends Application.Run after about 300 ms by exiting the context's loop. The
            // context has no form, so without the timer Run would block the test.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) => context.ExitThread();
            timer.Start();
            Application.Run(context);
            timer.Dispose();
        }

        /// <summary>
        /// The key is checked first, so a missing entry fails with the file name in the message.
        /// </summary>
        private static Size Thumb(string name)
        {
            Assert.True(Thumbnails.Instance.ContainsKey(name), name + " has no thumbnail");
            return Thumbnails.Instance.Thumb(name).Size;
        }

        [Fact]
        public void WideAndTallPicturesKeepTheirProportionsWithin96()
        {
            // Worked example: 300×150 scaled by 96/300 gives 96×48, and 100×400 scaled by 96/400
            // gives 24×96.
            Assert.Equal(new Size(96, 48), Thumb("wide.jpg"));
            Assert.Equal(new Size(24, 96), Thumb("tall.jpg"));
        }

        [Fact]
        public void EachThumbnailIsDrawnInItsOwnItem()
        {
            ListViewItem item = listView.Items[0];
            // The canvas reaches 200 px past the item's right edge, so any drawing outside the
            // item shows up there.
            using (Bitmap canvas = new Bitmap(item.Bounds.Right + 200, item.Bounds.Bottom + 10))
            {
                using (Graphics graphics = Graphics.FromImage(canvas))
                    TestEnvironment.Call(form, "ListView_OnDrawItem", listView, new DrawListViewItemEventArgs(graphics, item, item.Bounds, item.Index, 0));
                Rectangle icon = item.GetBounds(ItemBoundsPortion.Icon);
                // A new Bitmap starts fully transparent, so a non-zero alpha at the centre of the
                // 96 px icon box means the thumbnail was drawn.
                Assert.NotEqual(0, canvas.GetPixel(icon.X + 48, icon.Y + 48).A);
                // the next item starts 5 px right of this one
                for (int x = item.Bounds.Right + 2; x < canvas.Width; x++)
                    for (int y = 0; y < canvas.Height; y++)
                        Assert.Equal(0, canvas.GetPixel(x, y).A);
            }
        }

        [Fact]
        public void TheDrawnThumbnailViewRests()
        {
            int drawn = 0;
            listView.DrawItem += (s, e) => drawn++;
            Draw();
            // A few repaints are allowed, but a view that keeps redrawing itself would pass 10
            // within the 300 ms.
            Assert.True(drawn < 10, drawn + " items drawn again");
        }

        [Fact]
        public void TurningRightThenLeftGivesTheFirstSizeBack()
        {
            foreach (ListViewItem item in listView.Items)
                item.Checked = true;
            TestEnvironment.AnswerDialogs(() => TestEnvironment.Call(form, "Context_TurnRight_OnClick", this, EventArgs.Empty));
            // Turning swaps width and height, so 96×48 becomes 48×96.
            Assert.Equal(new Size(48, 96), Thumb("wide.jpg"));
            Assert.Equal(new Size(96, 24), Thumb("tall.jpg"));
            TestEnvironment.AnswerDialogs(() => TestEnvironment.Call(form, "Context_TurnLeft_OnClick", this, EventArgs.Empty));
            Assert.Equal(new Size(96, 48), Thumb("wide.jpg"));
            Assert.Equal(new Size(24, 96), Thumb("tall.jpg"));

            // a picture that cannot be saved is turned back and counted
            foreach (ListViewItem item in listView.Items)
                item.Checked = item.Text == "wide.jpg";
            // The file is held locked while the turn runs, so saving it fails.
            TestEnvironment.Locked(listView.CheckedItems[0].Name, () => TestEnvironment.AnswerDialogs(() => TestEnvironment.Call(form, "Context_TurnRight_OnClick", this, EventArgs.Empty)));
            // The thumbnail keeps its first size, and the status line counts one failed file out
            // of one.
            Assert.Equal(new Size(96, 48), Thumb("wide.jpg"));
            Assert.Equal("1 der 1 Dateien sind keine rotierbaren Bilder", TestEnvironment.Get<ToolStripStatusLabel>(form, "statusMessage").Text);
        }

        [Fact]
        public void AfterALabelEditTheThumbnailIsFoundUnderTheNewName()
        {
            int index = 0;
            while (listView.Items[index].Text != "wide.jpg")
                index++;
            listView.LabelEdit = true;
            // Mono's edit box in this view ends the label with the Enter that closed it
            var edit = new LabelEditEventArgs(index, "breit.jpg\n");
            TestEnvironment.Call(form, "ListView_AfterLabelEdit", listView, edit);
            // The file is renamed on disk with the trailing newline removed.
            Assert.True(File.Exists(Path.Combine(Thumbnails.Instance.Path, "breit.jpg")));
            Assert.Equal("breit.jpg", listView.Items[index].Text);
            // The item shows the trimmed name while the edit itself is cancelled, so the raw label
            // with its newline is not applied.
            Assert.True(edit.CancelEdit);
            Assert.Equal(new Size(96, 48), Thumb("breit.jpg"));
        }
    }
}
