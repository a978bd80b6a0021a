/*
 * Checks how the main window handles audio and video. The player control replaces the picture box,
 * and the playlist box and the player's playlist follow the folder. Deleting, copying and the
 * volume setting are checked too. The player is the AxWindowsMediaPlayer from stubs, so playing
 * only makes an item current and raises CurrentItemChange, which the window follows.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxWMPLib;
using Xunit;

namespace CalviTec.Tests
{
    [Collection("ui")]
    public class MediaTests
    {
        [Fact]
        public void AudioPlaysInThePlayerAndThePlaylistFollowsIt()
        {
            using (var ui = new Ui())
            {
                string a = ui.Media("a.wav");
                string b = ui.Media("b.wav");
                string c = ui.Media("c.wav");
                ui.Open(b);

                var player = ui.Get<AxWindowsMediaPlayer>("wmpMain");
                ListBox list = ui.Get<ListBox>("lbPlaylist");
                Assert.True(player.Visible);
                Assert.False(ui.Get<PictureBox>("pbMain").Visible);
                Assert.Equal(b, player.currentMedia.sourceURL);
                // The stub shows the current file name as its text, so this confirms b became
                // current.
                Assert.Equal("b.wav", player.Text);
                Assert.Equal(new[] { "a.wav", "b.wav", "c.wav" }, list.Items.Cast<string>());
                Assert.Equal(1, list.SelectedIndex);

                list.SelectedIndex = 2;
                // Return on a playlist row plays that row's file and also makes it openedPic.
                ui.Call("lbPlaylist_KeyDown", null, new KeyEventArgs(Keys.Return));

                Assert.Equal(c, player.currentMedia.sourceURL);
                Assert.Equal(c, ui.Get<string>("openedPic"));
                Assert.Equal(2, list.SelectedIndex);

                // A file that the folder list does not hold leaves no row selected.
                player.URL = Path.Combine(ui.Folder, "d.wav");
                // CurrentItemChange fires only on play(), so play() is what lets the window react
                // to the new URL.
                player.Ctlcontrols.play();
                Assert.Equal(-1, list.SelectedIndex);
            }
        }

        [Fact]
        public void PlaylistRowMenuStillDeletesAfterAnImageWasShown()
        {
            using (var ui = new Ui())
            {
                ui.Open(ui.Picture("p.png", 10, 10));
                string a = ui.Media("a.mp3");
                string b = ui.Media("b.mp3");
                ui.Open(a);
                ListBox list = ui.Get<ListBox>("lbPlaylist");
                var player = ui.Get<AxWindowsMediaPlayer>("wmpMain");

                // With no row selected, the delete changes neither the list nor the player's
                // playlist.
                list.SelectedIndex = -1;
                ui.Click("itmDeletePlaylistItem_Click");
                Assert.Equal(2, list.Items.Count);
                Assert.Equal(2, player.currentPlaylist.count);

                list.SelectedIndex = 1;
                // OnMouseDown is protected, so reflection delivers a right click at (5, 5) to the
                // list. DoEvents lets the context menu open before its visibility is checked.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
                Application.DoEvents();
                Assert.True(ui.Get<ContextMenuStrip>("menuPlaylistRightClick").Visible);
                ui.Click("itmDeletePlaylistItem_Click");

                Assert.Equal(new[] { "a.mp3" }, list.Items.Cast<string>());
                Assert.Equal(1, player.currentPlaylist.count);
                // Row 1, b.mp3, is removed from both lists, leaving a as the player's only item.
                Assert.Equal(a, player.currentPlaylist[0].sourceURL);
            }
        }

        [Fact]
        public void DeletingAVideoRereadsTheFolder()
        {
            using (var ui = new Ui())
            {
                string a = ui.Media("a.mp4");
                string b = ui.Media("b.mp4");
                ui.Open(a);

                ui.Answers.Enqueue(DialogResult.Yes);
                ui.Key(Keys.Delete);

                Assert.False(File.Exists(a));
                Assert.Contains(ui.Messages, m => m.Contains("Do you really want to delete"));
                Assert.Equal(new[] { "b.mp4" }, ui.Get<ListBox>("lbPlaylist").Items.Cast<string>());
                Assert.Equal(b, ui.Get<AxWindowsMediaPlayer>("wmpMain").currentPlaylist[0].sourceURL);
                // After the open video is deleted, nothing is open, so openedPic is null. The
                // folder is then read again for the playlist and the player.
                Assert.Null(ui.Get<string>("openedPic"));
            }
        }

        [Fact]
        public void CopySaveOfAudioWritesACopyOfTheFile()
        {
            using (var ui = new Ui())
            {
                string song = ui.Media("song.wav");
                ui.Open(song);

                string copy = Path.Combine(ui.Folder, "copy.wav");
                ui.Get<SaveFileDialog>("convertDialog").FileName = copy;
                // For a non-image, the convert dialog's save copies the file byte for byte.
                ui.Call("convertDialog_FileOk", null, new System.ComponentModel.CancelEventArgs());

                Assert.Equal(File.ReadAllBytes(song), File.ReadAllBytes(copy));
            }
        }

        [Fact]
        public void VolumeIsAppliedWhenThePlayerShowsAndSavedAtClosing()
        {
            using (var ui = new Ui(new Dictionary<string, string> { { "playVolume", "30" } }))
            {
                ui.Open(ui.Media("a.wma"));
                var player = ui.Get<AxWindowsMediaPlayer>("wmpMain");
                // The saved volume of 30 is applied once the player is shown for the audio file.
                Assert.Equal(30, player.settings.volume);

                player.settings.volume = 70;
                // Closing the window stores the player's current volume in settings.xml in the
                // working folder.
                ui.Main.Close();

                Assert.Contains("<playVolume value=\"70\" />", File.ReadAllText("settings.xml"));
            }
        }
    }
}
