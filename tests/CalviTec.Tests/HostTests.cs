/*
 * Checks the commands that reach outside the program. These are the update check against a local
 * update server and the web, mail, folder and first-use commands that start other programs. A
 * Hosts object puts logging programs for explorer and the helper on PATH. The tests then assert on
 * the command lines those programs log and on the messages collected in ui.Messages.
 */
using System;
using System.IO;
using System.Linq;
using CalviTec.Properties;
using System.Windows.Forms;
using Xunit;

namespace CalviTec.Tests
{
    [Collection("ui")]
    public class HostTests
    {
        [Theory]
        [InlineData("1.5.0.0", false, "A new update is available!", "Latest Version: 1.5.0.0", "explorer https://www.mediaapp.example/downloads/mediaapp_portable.zip")]
        [InlineData("1.4.3.999", false, "A new update is available!", "Latest Version: 1.4.3\n", "explorer https://www.mediaapp.example/downloads/mediaapp_portable.zip")]
        [InlineData("1.4.2.999", false, "You are already using the newest version.", "Your Version: 1.4.2\n", null)]
        [InlineData("1.0.0.0", false, "There was an Error.", "Latest Version: 1.0.0.0", "explorer http://www.mediaapp.example/")]
        [InlineData(null, false, "There was an Error.", "Your Version: 1.4.2.999", "explorer http://www.mediaapp.example/")]
        [InlineData("1.5.0.0", true, "A new portable update is available!", "Changelog: Fixes \n", "explorer https://www.mediaapp.example/downloads/mediaapp_portable.zip")]
        public void UpdateCheckComparesTheServersVersionWithItsOwn(string server, bool silent, string message, string detail, string handedOn)
        {
            using (var hosts = new Hosts())
            using (var ui = new Ui())
            {
                hosts.UpdateServer(server);

                ui.Call("checkForUpdate", silent);

                string shown = Assert.Single(ui.Messages);
                Assert.Contains(message, shown);
                Assert.Contains(detail, shown);
                // handedOn is the single line the browser should receive. There is none when the
                // version is current.
                Assert.Equal(handedOn == null ? new string[0] : new[] { handedOn }, hosts.Lines(1));
            }
        }

        [Fact]
        public void SilentCheckSaysNothingWithoutANewerVersion()
        {
            using (var hosts = new Hosts())
            using (var ui = new Ui())
            {
                hosts.UpdateServer("1.4.2.999");
                ui.Call("checkForUpdate", true);
                // When silent, neither an equal version nor a failed request may show a message.
                hosts.UpdateServer(null);
                ui.Call("checkForUpdate", true);

                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void WebAndMailCommandsHandTheirTargetsToTheBrowser()
        {
            using (var hosts = new Hosts())
            using (var ui = new Ui())
            {
                ui.Click("itmHomepage_Click");
                ui.Click("feedbackToolStripMenuItem_Click");
                ui.Click("eMailToolStripMenuItem_Click");
                ui.Click("itmUploadImage_Click");

                // The stand-in runs on its own, so the lines may come in any order.
                Assert.Equal(new[] { "explorer http://photoapp.example/feedback.php", "explorer http://www.imageapp.example",
                    "explorer http://www.imageapp.example/upload", "explorer mailto:info@photoapp.example" },
                    hosts.Lines(4).OrderBy(line => line, System.StringComparer.Ordinal));
            }
        }

        [Fact]
        public void FirstUseRegistersTheStandardViewerWhenNotPortable()
        {
            using (var hosts = new Hosts())
            using (var ui = new Ui())
            {
                // The non-portable build registers itself as the standard viewer at first start,
                // so portableVersion must be false before the window is shown.
                Settings.Default.portableVersion = false;
                var firstUse = new frmFirstUse();
                firstUse.Show();

                // Ui.Invoke calls the private handler on this second form.
                Ui.Invoke(firstUse, "btnStart_Click", null, EventArgs.Empty);

                Assert.Contains(ui.Messages, m => m.Contains("'invhelper.exe' needs administrator privileges"));
                // The helper is started once with the argument ALL, and firstStart is cleared
                // afterwards.
                Assert.Equal(new[] { "invhelper.exe ALL" }, hosts.Lines(1));
                Assert.False(Settings.Default.firstStart);
            }
        }

        [Fact]
        public void OpenFilePathHandsTheFolderToExplorer()
        {
            using (var hosts = new Hosts())
            using (var ui = new Ui())
            {
                ui.Open(ui.Picture("a.png", 10, 10));

                ui.Click("itmRCOpenDir_Click");

                // The folder of the open file is handed to explorer, not the file itself.
                Assert.Equal(new[] { "explorer " + ui.Folder }, hosts.Lines(1));
            }
        }

        [Fact]
        public void AdvancedMenuStartsItsProgramWithTheOpenFile()
        {
            using (var ui = new Ui())
            {
                string picture = ui.Picture("my picture.png", 10, 10);
                string program = Path.Combine(ui.Folder, "tool.sh");
                string seen = Path.Combine(ui.Folder, "seen.txt");
                // The script writes its first argument to seen.txt, so the test learns which path
                // the menu passed. The space in the picture name checks that the path arrives as
                // one argument.
                File.WriteAllText(program, "#!/bin/sh\necho \"$1\" > '" + seen + "'\n");
                // chmod makes the script executable so it can be started directly.
                System.Diagnostics.Process.Start("chmod", "+x '" + program + "'").WaitForExit();
                Settings.Default.firstAdvancedMenu = program;
                Settings.Default.firstAdvancedCurrentFile = true;
                ui.Open(picture);

                ui.Click("tsAdvanced1_Click");

                // The program runs without being waited for, so the test polls up to 100 × 50 ms,
                // 5 seconds in all, for its output.
                for (int i = 0; i < 100 && !File.Exists(seen); i++) System.Threading.Thread.Sleep(50);
                Assert.Equal(picture, File.ReadAllText(seen).Trim());
            }
        }
    }
}
