/*
 * Checks the windows the main window opens: settings applied again when frmSettings closes,
 * frmThumb writing a smaller copy, no thumbnail without an image, the about window's texts and the
 * information button. Opened lets pending window messages run first, so a form just shown is found
 * in Application.OpenForms; Single fails if there is none or more than one.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CalviTec.Properties;
using Xunit;

namespace CalviTec.Tests
{
    [Collection("ui")]
    public class WindowTests
    {
        static T Opened<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Single();
        }

        [Fact]
        public void ClosingTheSettingsWindowReappliesTheSettings()
        {
            using (var ui = new Ui())
            {
                ui.Open(ui.Picture("a.png", 40, 30));
                ui.Click("itmSettings_Click");
                frmSettings settings = Opened<frmSettings>();

                // Settings are changed on Settings.Default while the window is open; only closing
                // it makes the main window apply them.
                Settings.Default.toolboxLocation = 2;
                Settings.Default.skinColor = Color.FromArgb(25, 50, 90);
                Settings.Default.globalUISize = false;
                Settings.Default.showFrame = 2;
                Settings.Default.firstAdvancedMenu = Path.Combine(ui.Folder, "tool.sh");
                settings.Close();
                Application.DoEvents();

                // toolboxLocation 2 docks the toolbar on the right.
                Assert.Equal(DockStyle.Right, ui.Get<ToolStrip>("tsTools").Dock);
                Assert.Equal(Color.FromArgb(25, 50, 90), ui.Main.BackColor);
                // With the skin colour 25, 50, 90 the text turns white.
                Assert.Equal(Color.White, ui.Main.ForeColor);
                // globalUISize false leaves the buttons showing only their images.
                Assert.Equal(ToolStripItemDisplayStyle.Image, ui.Get<ToolStripButton>("btnRotate").DisplayStyle);
                // showFrame 2 removes the border and shows the close button.
                Assert.Equal(FormBorderStyle.None, ui.Main.FormBorderStyle);
                Assert.True(ui.Get<ToolStripButton>("btnClose").Visible);
                Assert.True(ui.Get<ToolStripDropDownButton>("tsDownButtonAdvancedMenu").Visible);
                // The menu item shows only the file name of firstAdvancedMenu, not its folder.
                Assert.Equal("tool.sh", ui.Get<ToolStripMenuItem>("tsAdvanced1").Text);
            }
        }

        [Fact]
        public void ThumbnailKeepsTheAspectRatioAndLeavesTheOriginal()
        {
            using (var ui = new Ui())
            {
                string original = ui.Picture("big.png", 640, 480);
                ui.Open(original);
                ui.Click("btnThumbnail_Click");
                frmThumb thumb = Opened<frmThumb>();

                // Width 160 of 640 by 480 gives height 160 * 480 / 640 = 120.
                Ui.Field<NumericUpDown>(thumb, "nudWidth").Value = 160;
                var dialog = Ui.Field<SaveFileDialog>(thumb, "sfdThumb");
                dialog.FileName = Path.Combine(ui.Folder, "small.png");
                // FileOk is called directly, so no save dialog is shown.
                Ui.Invoke(thumb, "sfdThumb_FileOk", null, new System.ComponentModel.CancelEventArgs());

                using (var small = new Bitmap(dialog.FileName))
                    Assert.Equal(new Size(160, 120), small.Size);
                // The original keeps 640 by 480.
                using (var big = new Bitmap(original))
                    Assert.Equal(new Size(640, 480), big.Size);
            }
        }

        [Fact]
        public void ThumbnailWithoutAnImageAsksForOne()
        {
            using (var ui = new Ui())
            {
                // No image is open in this window.
                ui.Click("itmRCThumbnail_Click");

                Assert.Empty(Application.OpenForms.OfType<frmThumb>());
                Assert.Equal("Please open an image.", ui.Get<ToolStripButton>("btnInformation").AccessibleDescription);
            }
        }

        [Fact]
        public void AboutShowsVersionAndButtonFunctions()
        {
            using (var ui = new Ui())
            {
                ui.Click("keyFunctionsToolStripMenuItem_Click");
                frmAbout about = Opened<frmAbout>();
                // The texts of all controls on the about window, one per line.
                string text = string.Join("\n", about.Controls.Cast<Control>().Select(c => c.Text));

                Assert.Contains(ui.Main.AccessibleDescription, text);
                foreach (string key in new[] { "Left", "Right", "Home", "End", "R:", "Delete", "Pause", "F11", "Esc", "Mouse wheel", "Double click", "Right click" })
                    Assert.Contains(key, text);
            }
        }

        [Fact]
        public void InformationButtonShowsTheLastMessage()
        {
            using (var ui = new Ui())
            {
                // Random without an image puts its message on the information button and shows no
                // box.
                ui.Click("btnRandom_Click");
                // The information button shows that message as a modal box, which Ui records, and
                // then hides itself.
                ui.Click("btnInformation_Click");

                Assert.Equal(new[] { "CalviTec: Please open an image." }, ui.Messages);
                Assert.False(ui.Get<ToolStripButton>("btnInformation").Visible);
            }
        }
    }
}
