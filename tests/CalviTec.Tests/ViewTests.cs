/*
 * Exercises the picture view through frmMain's private handlers: browsing in the opened file's
 * folder, drag and drop, the slideshow, rotating, flipping, zooming, full screen, GIF pausing and
 * saving at closing. Each test makes its files in the Ui folder, opens one and then checks the
 * window title, private fields or the text on the information button.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CalviTec.Tests
{
    [Collection("ui")]
    public class ViewTests
    {
        [Fact]
        public void BrowsingWrapsAroundAndJumpsToBothEnds()
        {
            using (var ui = new Ui())
            {
                ui.Picture("a.png", 10, 10);
                ui.Picture("b.png", 10, 10);
                string c = ui.Picture("c.png", 10, 10);
                // c.png is the last of the three files, so the steps below show the wrap in both
                // directions.
                ui.Open(c);

                ui.Click("btnForward_tsTools_Click");
                Assert.Equal("a.png - CalviTec", ui.Main.Text);
                // Back from a.png wraps round to c.png.
                ui.Click("itmRCBack_Click");
                Assert.Equal("c.png - CalviTec", ui.Main.Text);
                ui.Key(Keys.Home);
                Assert.Equal("a.png - CalviTec", ui.Main.Text);
                ui.Key(Keys.End);
                Assert.Equal("c.png - CalviTec", ui.Main.Text);
                // The index and the file name are read after the step and must agree.
                ui.Key(Keys.R);
                Assert.Equal(ui.Files[ui.Get<int>("ThisFileInIndex")], ui.Get<string>("openedPic"));
            }
        }

        [Fact]
        public void DroppedFileOpensWithItsFolderAndAnUnsupportedOneChangesNothing()
        {
            using (var ui = new Ui())
            {
                string a = ui.Picture("a.png", 10, 10);
                ui.Picture("b.png", 10, 10);
                string notes = Path.Combine(ui.Folder, "notes.txt");
                File.WriteAllText(notes, "notes");
                // Builds the event a drop of one file gives, with a FileDrop data object holding
                // only that path.
                void Drop(string file) => ui.Call("frmMain_DragDrop", null, new DragEventArgs(
                    new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

                // An unsupported file dropped before any picture leaves the window open.
                Drop(notes);
                Assert.False(ui.Main.IsDisposed);
                Drop(a);

                Assert.Equal("a.png - CalviTec", ui.Main.Text);
                // notes.txt is not counted; only a.png and b.png are in the list.
                Assert.Equal(2, ui.Files.Length);

                // A second unsupported drop keeps a.png, reports on the information button and
                // shows no modal box.
                Drop(notes);
                Assert.Equal(a, ui.Get<string>("openedPic"));
                Assert.Equal("This file format is not supported. Please open a supported file.", ui.Get<ToolStripButton>("btnInformation").AccessibleDescription);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void SlideshowStepsOnEachTickUntilStopped()
        {
            using (var ui = new Ui())
            {
                string a = ui.Picture("a.png", 10, 10);
                ui.Picture("b.png", 10, 10);
                ui.Open(a);
                var timer = ui.Get<Timer>("tmrSlideshow");

                ui.Click("btnSlideshow_Click");
                Assert.True(timer.Enabled);
                Assert.Equal("Stop Slideshow", ui.Get<ToolStripMenuItem>("startSlideshowToolStripMenuItem").Text);
                // Ticks are called directly instead of waiting for the interval; with two files
                // the second tick is back at a.png.
                ui.Click("tmrSlideshow_Tick");
                Assert.Equal("b.png - CalviTec", ui.Main.Text);
                ui.Click("tmrSlideshow_Tick");
                Assert.Equal("a.png - CalviTec", ui.Main.Text);

                // The button text switches to "Alphabet" once random order is on.
                ui.Click("btnRandomSlideshow_Click");
                Assert.True(ui.Get<bool>("slideshowRandom"));
                Assert.Equal("Alphabet", ui.Get<ToolStripButton>("btnRandomSlideshow").Text);

                // The same menu item that read "Stop Slideshow" stops the timer.
                ui.Click("startSlideshowToolStripMenuItem_Click");
                Assert.False(timer.Enabled);
            }
        }

        [Fact]
        public void RotateFlipZoomAndFullscreenChangeTheView()
        {
            using (var ui = new Ui())
            {
                string a = ui.Picture("a.jpg", 40, 20, ImageFormat.Jpeg);
                ui.Open(a);
                PictureBox pbMain = ui.Get<PictureBox>("pbMain");
                pbMain.Refresh();

                // Rotating turns the 40 by 20 picture into 20 by 40.
                ui.Click("btnRotate_Click");
                Assert.Equal(new Size(20, 40), pbMain.Image.Size);
                ui.Click("itmRCFlip_Click");
                Assert.True(ui.Get<bool>("savechange"));

                // Each wheel step is 120; two steps up give 25 by 50, which is 1.25 times the 20
                // by 40 picture, and the box leaves Fill docking.
                ui.Call("frmMain_MouseWheel", null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
                ui.Call("frmMain_MouseWheel", null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
                Assert.Equal(DockStyle.None, pbMain.Dock);
                Assert.Equal(new Size(25, 50), pbMain.Size);
                // One step down gives Fill docking back.
                ui.Call("frmMain_MouseWheel", null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
                Assert.Equal(DockStyle.Fill, pbMain.Dock);

                // F11 removes the border, Escape gives the sizable border back.
                ui.Key(Keys.F11);
                Assert.Equal(FormBorderStyle.None, ui.Main.FormBorderStyle);
                ui.Key(Keys.Escape);
                Assert.Equal(FormBorderStyle.Sizable, ui.Main.FormBorderStyle);

                // Pause on a JPEG only writes the information text.
                ui.Key(Keys.Pause);
                Assert.Equal("This Pause/Resume function is restricted to GIF files.", ui.Get<ToolStripButton>("btnInformation").AccessibleDescription);
            }
        }

        [Fact]
        public void GifAnimationPausesAndResumes()
        {
            using (var ui = new Ui())
            {
                // Deleting a video leaves no file open.
                ui.Open(ui.Media("a.mp4"));
                // Yes answers the delete question; afterwards no file is open, so Pause gives the
                // GIF message.
                ui.Answers.Enqueue(DialogResult.Yes);
                ui.Key(Keys.Delete);
                ui.Key(Keys.Pause);
                Assert.Equal("This Pause/Resume function is restricted to GIF files.", ui.Get<ToolStripButton>("btnInformation").AccessibleDescription);

                ui.Open(ui.Picture("b.gif", 10, 10, ImageFormat.Gif));
                PictureBox pbMain = ui.Get<PictureBox>("pbMain");
                Assert.True(ui.Get<ToolStripButton>("btnStopAnimation").Visible);

                // Pause disables the picture box; the stop-animation button enables it again.
                ui.Key(Keys.Pause);
                Assert.False(pbMain.Enabled);
                ui.Click("btnStopAnimation_Click");
                Assert.True(pbMain.Enabled);
            }
        }

        [Fact]
        public void ClosingAfterARotationSavesThePictureWhenAsked()
        {
            using (var ui = new Ui())
            {
                string a = ui.Picture("a.jpg", 40, 20, ImageFormat.Jpeg);
                ui.Open(a);
                ui.Get<PictureBox>("pbMain").Refresh();
                ui.Click("itmRCRotate_Click");

                // Yes answers the save question that closing asks after the rotation.
                ui.Answers.Enqueue(DialogResult.Yes);
                ui.Main.Close();

                // The question puts a newline before the file path.
                Assert.Contains(ui.Messages, m => m.Contains("Do you want to save the changes to \n" + a));
                using (var saved = new Bitmap(a))
                {
                    Assert.Equal(new Size(20, 40), saved.Size);
                    // The file keeps the rotated size and stays a JPEG.
                    Assert.Equal(ImageFormat.Jpeg, saved.RawFormat);
                }
            }
        }
    }
}
