using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CalviTec.Tests
{
    [Collection("ui")]
    public class OpenFileTests
    {
        [Fact]
        public void OpenedImageShowsAndRightKeyStepsToTheNextFile()
        {
            using (var ui = new Ui())
            {
                string a = ui.Picture("a.png", 64, 48);
                string b = ui.Picture("b.png", 30, 20);
                ui.Picture("c.png", 10, 10);

                ui.Open(a);

                PictureBox pbMain = ui.Get<PictureBox>("pbMain");
                Assert.Equal(new System.Drawing.Size(64, 48), pbMain.Image.Size);
                Assert.Equal("a.png - CalviTec", ui.Main.Text);
                Assert.Equal(3, ui.Files.Length);
                System.Drawing.Image first = pbMain.Image;

                ui.Key(Keys.Right);

                Assert.Equal("b.png - CalviTec", ui.Main.Text);
                Assert.Equal(new System.Drawing.Size(30, 20), pbMain.Image.Size);
                Assert.Equal(b, ui.Get<string>("openedPic"));
                // The picture shown before is released, not left to the garbage collector.
                Assert.Throws<System.ArgumentException>(() => first.Width);

                // A file of no supported type, typed into the dialog, changes nothing.
                string notes = Path.Combine(ui.Folder, "notes.txt");
                File.WriteAllText(notes, "notes");
                ui.Open(notes);
                Assert.Equal(b, ui.Get<string>("openedPic"));
                Assert.Equal("b.png - CalviTec", ui.Main.Text);

                // Bytes that are no picture are refused with the error button; the picture before stays.
                string bad = Path.Combine(ui.Folder, "bad.png");
                File.WriteAllText(bad, "not a picture");
                ui.Open(bad);
                Assert.Equal("The file is not available. Maybe it has been deleted.", ui.Get<ToolStripButton>("btnInformation").AccessibleDescription);
                Assert.Equal(new System.Drawing.Size(30, 20), pbMain.Image.Size);
                ui.Main.Refresh();
            }
        }
    }
}
