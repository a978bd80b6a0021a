/*
 * Drives the main window's file commands through Ui and checks the files on disk, the window title
 * and frmMain fields such as openedPic and ThisFileInIndex. Each test creates pictures or media in
 * ui.Folder and opens one. It then calls a handler by name or sends a key. Answers to confirmation
 * prompts are queued in Answers beforehand, in the order they will be asked.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalviTec.Tests
{
    [Collection("ui")]
    public class FileCommandTests
    {
        [Fact]
        public void RenameReopensTheRenamedFileAtItsSortedIndex()
        {
            using (var ui = new Ui())
            {
                ui.Picture("a.png", 10, 10);
                string b = ui.Picture("b.png", 20, 10);
                ui.Picture("c.png", 30, 10);
                // b is opened in the middle of the sorted a, b, c, so a later index change is
                // visible.
                ui.Open(b);

                ui.Get<ToolStripTextBox>("tbNewFileName").Text = "z";
                ui.Click("btnRename_Click");

                string renamed = Path.Combine(ui.Folder, "z.png");
                Assert.True(File.Exists(renamed));
                Assert.False(File.Exists(b));
                Assert.Equal("z.png - CalviTec", ui.Main.Text);
                Assert.Equal(renamed, ui.Get<string>("openedPic"));
                // After b becomes z, the sorted folder is a, c, z. So the renamed file is reopened
                // at index 2, and Left then leads to c rather than a.
                Assert.Equal(2, ui.Get<int>("ThisFileInIndex"));

                ui.Key(Keys.Left);
                Assert.Equal("c.png - CalviTec", ui.Main.Text);
            }
        }

        [Fact]
        public void RenameWithoutANameOrToATakenNameIsRefused()
        {
            using (var ui = new Ui())
            {
                ui.Picture("a.png", 10, 10);
                string b = ui.Picture("b.png", 20, 10);
                ui.Open(b);

                // No name has been typed yet. The refusal is read from the information button's
                // AccessibleDescription, and the file stays as it is.
                ui.Click("btnRename_Click");

                Assert.True(File.Exists(b));
                Assert.Equal("You have to enter a file name.", ui.Get<ToolStripButton>("btnInformation").AccessibleDescription);

                // Renaming b to a collides with the existing a.png and must fail with the error
                // text.
                ui.Get<ToolStripTextBox>("tbNewFileName").Text = "a";
                ui.Click("btnRename_Click");

                Assert.True(File.Exists(b));
                Assert.StartsWith("There was an error.", ui.Get<ToolStripButton>("btnInformation").AccessibleDescription);
                PictureBox pbMain = ui.Get<PictureBox>("pbMain");
                // The displayed image is still b at 20x10. Refresh forces a paint of it within the
                // test.
                Assert.Equal(new Size(20, 10), pbMain.Image.Size);
                pbMain.Refresh();
            }
        }

        [Fact]
        public void AfterTheOnlyPictureIsDeletedTheWindowResizesAndAudioIsRenamed()
        {
            using (var ui = new Ui())
            {
                string only = ui.Picture("only.png", 10, 10);
                ui.Open(only);
                // Yes confirms deleting the only picture in the folder, leaving no picture to
                // show.
                ui.Answers.Enqueue(DialogResult.Yes);
                ui.Key(Keys.Delete);
                Assert.False(File.Exists(only));

                // Resizing must not fail once no picture is left. The same window then renames an
                // audio file, and the .wav extension is kept.
                ui.Main.Size = new Size(500, 400);

                ui.Open(ui.Media("song.wav"));
                ui.Get<ToolStripTextBox>("tbNewFileName").Text = "tune";
                ui.Click("btnRename_Click");
                Assert.True(File.Exists(Path.Combine(ui.Folder, "tune.wav")));
            }
        }

        [Fact]
        public void PlaylistRowOpensItsFile()
        {
            // With playListImages set to "1", the playlist box lists the folder's pictures by file
            // name.
            using (var ui = new Ui(new Dictionary<string, string> { { "playListImages", "1" } }))
            {
                string a = ui.Picture("a.png", 10, 10);
                ui.Picture("b.png", 20, 10);
                ui.Open(a);
                ListBox list = ui.Get<ListBox>("lbPlaylist");
                Assert.Equal(new[] { "a.png", "b.png" }, list.Items.Cast<string>());

                list.SelectedIndex = 1;
                // Row 1 is selected first, so the double click opens b.png, and ThisFileInIndex
                // follows it.
                ui.Call("lbPlaylist_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));

                Assert.Equal("b.png - CalviTec", ui.Main.Text);
                Assert.Equal(Path.Combine(ui.Folder, "b.png"), ui.Get<string>("openedPic"));
                Assert.Equal(1, ui.Get<int>("ThisFileInIndex"));
            }
        }

        [Fact]
        public void DeletingAPlaylistRowRemovesIt()
        {
            using (var ui = new Ui(new Dictionary<string, string> { { "playListImages", "1" } }))
            {
                string a = ui.Picture("a.png", 10, 10);
                string b = ui.Picture("b.png", 20, 10);
                ui.Picture("c.png", 30, 10);
                ui.Open(a);
                ListBox list = ui.Get<ListBox>("lbPlaylist");

                list.SelectedIndex = 1;
                ui.Click("itmDeletePlaylistItem_Click");

                Assert.Equal(new[] { "a.png", "c.png" }, list.Items.Cast<string>());
                // Removing the row drops b from the list and from Files, but the file itself stays
                // on disk.
                Assert.DoesNotContain(b, ui.Files);
                Assert.True(File.Exists(b));
            }
        }

        [Fact]
        public void DeletingAnImageAsksFirstThenShowsAnother()
        {
            using (var ui = new Ui())
            {
                ui.Picture("a.png", 10, 10);
                string b = ui.Picture("b.png", 10, 10);
                ui.Picture("c.png", 10, 10);
                ui.Open(b);

                // The first answer, No, keeps b. The second, Yes, given through the Delete key,
                // removes it, and the window then shows a.png.
                ui.Answers.Enqueue(DialogResult.No);
                ui.Click("btnDelete_Click");
                Assert.True(File.Exists(b));

                ui.Answers.Enqueue(DialogResult.Yes);
                ui.Key(Keys.Delete);
                Assert.False(File.Exists(b));
                Assert.Equal(2, ui.Files.Length);
                Assert.Equal("a.png - CalviTec", ui.Main.Text);
            }
        }

        [Fact]
        public void ConvertIntoJpgWritesAJpegFile()
        {
            using (var ui = new Ui())
            {
                ui.Open(ui.Picture("a.png", 30, 20));
                // The file is written by calling convertDialog_FileOk directly with a chosen name;
                // the test checks only the dialog's filter.
                ui.Answers.Enqueue(DialogResult.Cancel);
                ui.Click("intoJPGToolStripMenuItem_Click_1");
                var dialog = ui.Get<SaveFileDialog>("convertDialog");
                Assert.Equal("JPEG files|*.jpg;*.jpeg", dialog.Filter);

                dialog.FileName = Path.Combine(ui.Folder, "out.jpg");
                ui.Call("convertDialog_FileOk", null, new System.ComponentModel.CancelEventArgs());

                byte[] written = File.ReadAllBytes(dialog.FileName);
                // 0xFF 0xD8 is the JPEG start-of-image marker, so this checks the written format
                // and not just the extension.
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, written.Take(2));
            }
        }

        [Fact]
        public void CopyToClipboardAndPropertiesNameTheOpenFile()
        {
            using (var ui = new Ui())
            {
                string a = ui.Picture("a.png", 30, 20);
                ui.Open(a);

                ui.Click("itmRCCopy_Click");
                Assert.Equal(new[] { a }, Clipboard.GetFileDropList().Cast<string>());

                ui.Click("itmProperties_Click");
                // Properties shows exactly one message, and it names the file and its pixel size.
                string shown = Assert.Single(ui.Messages);
                Assert.Contains("Name: a.png", shown);
                Assert.Contains("Size: 30x20", shown);
            }
        }
    }
}
