/*
 * Checks that settings.xml is read at start and written at closing. A first start shows the
 * first-use form once, closing writes the window size, and a second Ui with keepSettings reads
 * that file back. An unreadable value still lets the file be rewritten.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalviTec.Tests
{
    [Collection("ui")]
    public class StartTests
    {
        [Fact]
        public void FirstStartAsksOnceAndTheNextStartReadsTheSavedSettings()
        {
            using (var ui = new Ui(new Dictionary<string, string> { { "firstStart", "True" } }))
            {
                frmFirstUse firstUse = Application.OpenForms.OfType<frmFirstUse>().Single();
                Assert.Equal("CalviTec Initialization", firstUse.Text);
                Ui.Invoke(firstUse, "btnStart_Click", null, EventArgs.Empty);
                Assert.True(firstUse.IsDisposed);

                ui.Main.Size = new Size(400, 300);
                // Closing writes settings.xml; the 400 by 300 size is stored as "400;300".
                ui.Main.Close();
            }
            string saved = File.ReadAllText("settings.xml");
            Assert.Contains("<firstStart value=\"False\" />", saved);
            Assert.Contains("<windowsize value=\"400;300\" />", saved);

            // keepSettings skips writing defaults, so this window reads the file the closed one
            // wrote.
            using (var ui = new Ui(keepSettings: true))
            {
                Assert.Empty(Application.OpenForms.OfType<frmFirstUse>());
                Assert.Equal(new Size(400, 300), ui.Main.Size);
            }
        }

        [Fact]
        public void ASettingThatFailsToReadLeavesTheFileFreeToBeWrittenAtClosing()
        {
            // "wide" is no number; after closing the default 220 stands in the file.
            using (var ui = new Ui(new Dictionary<string, string> { { "playlistLength", "wide" } }))
                ui.Main.Close();

            Assert.Contains("<playlistLength value=\"220\" />", File.ReadAllText("settings.xml"));
        }
    }
}
