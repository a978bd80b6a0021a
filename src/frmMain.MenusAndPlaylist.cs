/*
 * Event handlers for the main window's picture context menu, toolbars, playlist list box, help
 * links and developer menu. They share form state kept elsewhere in the class: mode (1 for images,
 * 2 for audio and 3 for video, matching the filters in lbPlaylistActivate), openedPic as the
 * current file's path, FilesInDirectory with ThisFileInIndex as the browsing list, pbMain for the
 * picture and wmpMain for media. Most handlers first check mode and openedPic and report through
 * showinfobtn when nothing suitable is open; image edits set savechange. The playlist box is
 * disposed on deactivation and rebuilt, with its directory listing reloaded, on the next
 * activation. Zooming in scales pbMain by 1.25 and zooming out by 0.8, so each step undoes the
 * other until the size recorded at the first zoom is reached again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Collections.Specialized;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace CalviTec
{
    public partial class frmMain : Form
    {
        // _______________________________ menu (rightclick picturebox) ______________________ 

        private void itmCopyToClipboard_Click(object sender, EventArgs e)
        {
            // The try also catches clipboard failures, such as the clipboard being held by another
            // process. A file drop list puts the path on the clipboard, so pasting in a file
            // manager copies the file itself rather than the picture's pixels.
            try
            {
                if (openedPic == null)
                {
                    showinfobtn("Please open a file and try again.", 1);
                }
                else
                {
                    // The collection holds one entry, the full path of the current file.
                    StringCollection filePlusPath = new StringCollection();
                    filePlusPath.Add(openedPic);
                    Clipboard.SetFileDropList(filePlusPath);
                }
            }
            catch
            {
                showinfobtn("There was an error. Maybe the file is currupt or was deleted. Please try again or contact the support: support@photoapp.example.", 3);
            }
        }

        /// <summary>
        /// Opens the save/convert dialog. For images, the dialog's filter is chosen from the
        /// current file's extension; for audio and video it offers every format and starts from the
        /// current file name.
        /// </summary>
        private void itmCopySaveFile_Click(object sender, EventArgs e)
        {
            if (mode == 1 && openedPic != null)
            {
                // The dialog's file name is set before it is shown, so the user starts from the
                // current name.
                setConvertDialogFileNameToRawName();
                // The last four characters hold the extension. For "x.png" this gives ".png", but
                // for "x.jpeg" it gives "jpeg", which is why that branch compares without a dot.
                // Only all-lowercase or all-uppercase extensions match, so ".Png" falls through to
                // ALLSUPPORTED.
                string fileendToControl = openedPic.Substring(openedPic.Length - 4, 4);
                if (fileendToControl == ".gif" || fileendToControl == ".GIF")
                {
                    showConvertDialog("GIF");
                }
                else if (fileendToControl == ".png" || fileendToControl == ".PNG")
                {
                    showConvertDialog("PNG");
                }
                else if (fileendToControl == ".jpg" || fileendToControl == ".JPG")
                {
                    showConvertDialog("JPG");
                }
                else if (fileendToControl == "jpeg" || fileendToControl == "JPEG")
                {
                    showConvertDialog("JPG");
                }
                else if (fileendToControl == ".tif" || fileendToControl == ".TIF")
                {
                    showConvertDialog("TIFF");
                }
                else if (fileendToControl == ".bmp" || fileendToControl == ".BMP")
                {
                    showConvertDialog("BMP");
                }
                else { showConvertDialog("ALLSUPPORTED"); }
            }
            else if(mode == 2 || mode == 3)
            {
                try
                {
                    // Takes the text after the last backslash. For "C:\Music\song.mp3" LastIndexOf
                    // gives 8 and the length is 17, so Substring(9, 8) returns "song.mp3". With no
                    // backslash, LastIndexOf is -1 and the whole string is kept. A null openedPic
                    // throws here and ends in the catch below.
                    string newfilename = openedPic.Substring(openedPic.LastIndexOf("\\") + 1, openedPic.Length - openedPic.LastIndexOf("\\") - 1);
                    convertDialog.FileName = newfilename;
                    showConvertDialog("ALLFORMATS");
                }
                catch
                {
                    showinfobtn("There was an error. Maybe the file is currupt or was deleted. Please try again or contact the support: support@photoapp.example.", 3);
                }
            }
            else
            {
                showinfobtn("Please open a file and try again.", 1);
            }
        }

        // _______________________________ Buttons ______________________ 

        private void lbPlaylist_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The index is -1 when nothing is selected, for example after a double-click on the
            // empty area below the last item.
            if (lbPlaylist.SelectedIndex != -1)
            {
                playlistSelect();
            }
        }

        /// <summary>
        /// Jumps to a random file in the current image folder.
        /// </summary>
        private void btnRandom_Click(object sender, EventArgs e)
        {
            if (mode == 1 && openedPic != null)
            {
                Random rand = new Random();
                // Next's upper bound is exclusive, so the index runs from 0 to Length - 1. Storing
                // it in ThisFileInIndex lets back/forward continue from the random file.
                int counter = rand.Next(0, FilesInDirectory.Length);
                ThisFileInIndex = counter;
                openImage(FilesInDirectory[counter]);
            }
            else
            {
                showinfobtn("Please open an image.", 1);
            }
        }

        /// <summary>
        /// Mirrors the picture left to right. The bitmap is changed in place, and savechange marks
        /// it as unsaved.
        /// </summary>
        private void btnFlip_Click(object sender, EventArgs e)
        {
            if (mode == 1 && openedPic != null)
            {
                savechange = true;
                pbMain.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                // The PictureBox is not told when its Image object changes, so Refresh is needed
                // to repaint it.
                pbMain.Refresh();
            }
            else
            {
                showinfobtn("Please open an image.", 1);
            }
        }

        /// <summary>
        /// fullScreen is called in both branches, so it does the toggling; the branch only picks
        /// the icon for the state being entered.
        /// </summary>
        private void btnFullScreen_Click(object sender, EventArgs e)
        {
            if (!isFullScreen)
            {
                btnFullScreen.Image = Properties.Resources.noview_fullscreen;
                fullScreen();
            }
            else
            {
                btnFullScreen.Image = Properties.Resources.view_fullscreen;
                fullScreen();
            }
        }

        /// <summary>
        /// Shows the playlist. If lbPlaylistDeactivate disposed it, the list box is built again
        /// with the same properties and the same four event handlers, and FilesInDirectory is
        /// reloaded from the folder of OpenedFileThisTime using the current mode's extensions.
        /// Otherwise the existing box is just made visible.
        /// </summary>
        private void lbPlaylistActivate()
        {
            if (lbPlaylist.IsDisposed)
            {
                lbPlaylist = new ListBox();
                // playlistFolder gets the literal text "null", not a null reference.
                playlistFolder = "null";
                lbPlaylist.BorderStyle = BorderStyle.None;
                lbPlaylist.Dock = DockStyle.Right;
                lbPlaylist.Font = new Font("Verdana", Properties.Settings.Default.playlistFontSize, FontStyle.Regular, GraphicsUnit.Point, 0);
                lbPlaylist.ForeColor = Color.SteelBlue;
                lbPlaylist.ItemHeight = 16;
                lbPlaylist.Location = new Point(604, 25);
                lbPlaylist.Name = "lbPlaylist";
                // The height of 0 does not matter because the right dock stretches the box to the
                // parent's height; only the width from the settings counts.
                lbPlaylist.Size = new Size(Properties.Settings.Default.playlistLength, 0);
                lbPlaylist.TabIndex = 8;
                lbPlaylist.Visible = true;
                // A new ListBox has no handlers, so every event the designer box had is wired
                // again here; a handler left out here would stop working after the first
                // deactivation.
                lbPlaylist.VisibleChanged += new System.EventHandler(this.lbPlaylist_VisibleChanged);
                lbPlaylist.KeyDown += new KeyEventHandler(this.lbPlaylist_KeyDown);
                lbPlaylist.MouseDoubleClick += new MouseEventHandler(this.lbPlaylist_MouseDoubleClick);
                lbPlaylist.MouseDown += new MouseEventHandler(this.lbPlaylist_MouseDown);
                // The box must be in Controls to appear. The z-order calls that follow decide
                // overlap and docking order, with the media player raised last so it stays above
                // the list box.
                this.Controls.Add(lbPlaylist);
                lbPlaylist.BringToFront();
                wmpMain.BringToFront();

                // get filenames

                if (mode == 1)
                {
                    // The pipe-separated patterns are passed to getFiles. Each mode lists only its
                    // own kind of file from the opened file's folder.
                    FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.jpeg|*.jpg|*.gif|*.tif|*.png|*.bmp|*.ico", true);
                }
                else if (mode == 2)
                {
                    FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.mp3|*.wma|*.wav|*.m4a", true);
                }
                else if (mode == 3)
                {
                    FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.mp4|*.wmv|*.avi|*.mpg|*.mov|*.m4v|*.webm", true);
                }
                else
                {
                    // Any other mode value is treated as a broken start: the user is told and the
                    // form closes.
                    MessageBox.Show("There was a problem initializing CalviTec. Please restart.", "CalviTec");
                    Close();
                }
            }
            else
            {
                lbPlaylist.Visible = true;
            }
            // Both paths end here, so a reshown box and a rebuilt box get the same button layout
            // and keyboard focus; focus lets lbPlaylist_KeyDown receive keys at once.
            changeButtonLocation(false);
            lbPlaylist.Focus();
        }

        /// <summary>
        /// Hides and disposes the box instead of only hiding it. The next lbPlaylistActivate sees
        /// IsDisposed and rebuilds it, so the items and the file list are loaded again.
        /// </summary>
        private void lbPlaylistDeactivate()
        {
            lbPlaylist.Visible = false;
            lbPlaylist.Dispose();
        }

        /// <summary>
        /// Opens the current file's folder in the shell's file browser.
        /// </summary>
        private void openDirectoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openedPic == null)
            {
                showinfobtn("Please open a file and try again.", 1);
            }
            else
            {
                try
                {
                    // GetDirectoryName drops the file name, for example "C:\Pics\a.jpg" becomes
                    // "C:\Pics".
                    string tempOpenDir = Path.GetDirectoryName(openedPic);
                    // The quotes keep a folder path with spaces as one argument.
                    startProcess("explorer", '"' + tempOpenDir + '"');
                }
                catch
                {
                    showinfobtn("There was an error. Please try again or contact the support: support@photoapp.example.", 3);
                }
            }
        }

        /// <summary>
        /// Opens the thumbnail window for the current image.
        /// </summary>
        private void itmThumbnail_Click(object sender, EventArgs e)
        {
            // The path is written to the settings before the mode check, so this happens on every
            // click; the thumbnail form is shown only for an open image.
            Properties.Settings.Default.openedPic = openedPic;

            if (mode == 1 && openedPic != null)
            {
                new frmThumb().Show();
            }
            else
            {
                showinfobtn("Please open an image.", 1);
            }
        }

        /// <summary>
        /// The three toolbars and the context menu each have their own back/forward handlers; all
        /// of them call picBack/picForward with false.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            picBack(false);
        }

        private void btnForward_Click(object sender, EventArgs e)
        {
            picForward(false);
        }

        private void btnOpen2_Click(object sender, EventArgs e)
        {
            openFile.ShowDialog();
        }

        private void btnBack_tsMain_Click(object sender, EventArgs e)
        {
            picBack(false);
        }

        private void btnForward_tsMain_Click(object sender, EventArgs e)
        {
            picForward(false);
        }

        private void btnBack_tsTools_Click(object sender, EventArgs e)
        {
            picBack(false);
        }

        private void btnForward_tsTools_Click(object sender, EventArgs e)
        {
            picForward(false);
        }

        private void searchForUpdatsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            checkForUpdate(false);
        }

        private void wmpMain_VisibleChanged(object sender, EventArgs e)
        {
            // Applies the saved volume each time the player is shown or hidden.
            wmpMain.settings.volume = Properties.Settings.Default.playVolume;
        }

        private void lbPlaylist_VisibleChanged(object sender, EventArgs e)
        {
            // Restores the saved width on every visibility change; the height is again left to
            // docking.
            lbPlaylist.Size = new Size(Properties.Settings.Default.playlistLength, 0);
        }

        /// <summary>
        /// Runs when the player moves to another item, for example at the end of a track. openedPic
        /// then follows the player's source, so delete, rename and copy act on the item now
        /// playing.
        /// </summary>
        private void wmpMain_CurrentItemChange(object sender, AxWMPLib._WMPOCXEvents_CurrentItemChangeEvent e)
        {
            openedPic = wmpMain.currentMedia.sourceURL;
            if (lbPlaylist.Visible == true)
            {
                // A path not in the array gives -1, which leaves no row selected.
                lbPlaylist.SelectedIndex = Array.IndexOf(FilesInDirectory, openedPic);
            }
        }

        /// <summary>
        /// Renames the current file and keeps its original extension unless the user typed the same
        /// one. With old "C:\p\cat.jpg": input "dog" has no dot, so Substring(-1, …) throws, the
        /// catch gives null, and the result is "dog.jpg". Input "dog.png" becomes "dog.png.jpg".
        /// Input "dog.jpg" is unchanged. The comparison is case-sensitive, so "dog.JPG" becomes
        /// "dog.JPG.jpg".
        /// </summary>
        private void btnRename_Click(object sender, EventArgs e)
        {
            if (openedPic != null)
            {
                if (tbNewFileName.Text == "")
                {
                    showinfobtn("You have to enter a file name.",1);
                }
                else
                {
                    string newfilename = tbNewFileName.Text;
                    // The old extension includes its dot, for example ".jpg" from "C:\p\cat.jpg".
                    string fileendOld = openedPic.Substring(openedPic.LastIndexOf("."), openedPic.Length - openedPic.LastIndexOf("."));
                    string fileendNew;
                    try
                    {
                        fileendNew = newfilename.Substring(newfilename.LastIndexOf("."), newfilename.Length - newfilename.LastIndexOf("."));
                    }
                    catch
                    {
                        fileendNew = null;
                    }
                    if (fileendNew != fileendOld)
                    {
                        newfilename = newfilename + fileendOld;
                    }
                    // renameFile receives only the new name, not a path.
                    renameFile(newfilename);
                }
            }
            else
            {
                showinfobtn("Please open a file and try again.", 1);
            }
        }

        /// <summary>
        /// Passing a URL to explorer hands it to the shell, which opens the default browser; the
        /// other help links below work the same way.
        /// </summary>
        private void feedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startProcess("explorer", "http://photoapp.example/feedback.php");
        }

        private void eMailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks before starting the mail program, since a mailto link launches it through the
            // shell.
            DialogResult msg = MessageBox.Show("This will open your standard e-mail-program. " +
            "Do you want to continue?\n\nAlternatively you can manually send an e-mail to " +
            "'support@photoapp.example'.", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (msg == DialogResult.Yes)
            {
                startProcess("explorer", "mailto:info@photoapp.example");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Any state other than Normal, including Maximized, goes back to Normal.
        /// </summary>
        private void btnMaximize_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        private void btnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void pbMain_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Show(Point) takes screen coordinates, so the cursor position is used as it is.
                menuRightClick.Show(new Point(Cursor.Position.X, Cursor.Position.Y));
            }
        }

        /// <summary>
        /// Rotates the picture 90 degrees clockwise.
        /// </summary>
        private void itmRCRotate_Click(object sender, EventArgs e)
        {
            if (mode == 1 && openedPic != null)
            {
                savechange = true;
                // libgdiplus aborts when it rotates a 24-bit bitmap that has been drawn, so a fresh copy is rotated.
                Image drawn = pbMain.Image;
                // The clone is assigned before the old image is disposed, so the box never holds a
                // disposed image.
                pbMain.Image = (Image)drawn.Clone();
                drawn.Dispose();
                pbMain.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                pbMain.Refresh();
            }
            else
            {
                showinfobtn("Please open an image.", 1);
            }
        }

        /// <summary>
        /// Behaves the same as btnFlip_Click.
        /// </summary>
        private void itmRCFlip_Click(object sender, EventArgs e)
        {
            if (mode == 1 && openedPic != null)
            {
                savechange = true;
                pbMain.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                pbMain.Refresh();
            }
            else
            {
                showinfobtn("Please open an image.", 1);
            }
        }

        /// <summary>
        /// Behaves the same as itmThumbnail_Click, including writing the path to the settings
        /// before the check.
        /// </summary>
        private void itmRCThumbnail_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.openedPic = openedPic;
            if (mode == 1 && openedPic != null)
            {
                new frmThumb().Show();
            }
            else
            {
                showinfobtn("Please open an image.", 1);
            }
        }

        private void itmRCFullscreen_Click(object sender, EventArgs e)
        {

            if (!isFullScreen)
            {
                btnFullScreen.Image = Properties.Resources.noview_fullscreen;
                fullScreen();
            }
            else
            {
                btnFullScreen.Image = Properties.Resources.view_fullscreen;
                fullScreen();
            }
        }

        private void itmRCBack_Click(object sender, EventArgs e)
        {
            picBack(false);
        }

        private void itmRCForward_Click(object sender, EventArgs e)
        {
            picForward(false);
        }

        /// <summary>
        /// Behaves the same as itmCopyToClipboard_Click.
        /// </summary>
        private void itmRCCopy_Click(object sender, EventArgs e)
        {
            try
            {
                if (openedPic == null)
                {
                    showinfobtn("Please open a file and try again.", 1);
                }
                else
                {
                    StringCollection filePlusPath = new StringCollection();
                    filePlusPath.Add(openedPic);
                    Clipboard.SetFileDropList(filePlusPath);
                }
            }
            catch
            {
                showinfobtn("There was an error. Maybe the file is currupt or was deleted. Please try again or contact the support: support@photoapp.example.", 3);
            }
        }

        /// <summary>
        /// Behaves the same as openDirectoryToolStripMenuItem_Click.
        /// </summary>
        private void itmRCOpenDir_Click(object sender, EventArgs e)
        {
            if (openedPic == null)
            {
                showinfobtn("Please open a file and try again.", 1);
            }
            else
            {
                try
                {
                    string tempOpenDir = Path.GetDirectoryName(openedPic);
                    startProcess("explorer", '"' + tempOpenDir + '"');
                }
                catch
                {
                    showinfobtn("There was an error. Please try again or contact the support: support@photoapp.example.", 3);
                }
            }
        }

        /// <summary>
        /// Prints the displayed picture. printStandard 0 asks whether to preview and then whether
        /// to remember the answer, 1 always previews, and 2 goes straight to the print dialog. Any
        /// other value leaves showpreview at No, so it takes the print-dialog path without asking.
        /// </summary>
        private void printIMG()
        {
            if (mode == 1)
            {
                DialogResult showpreview = DialogResult.No;
                DialogResult saveSetting = DialogResult.No;
                if (Properties.Settings.Default.printStandard == 0)
                {
                    showpreview = MessageBox.Show("Do you want to see a preview first?", "CalviTec", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                }
                else if (Properties.Settings.Default.printStandard == 1)
                {
                    showpreview = DialogResult.Yes;
                }
                else if (Properties.Settings.Default.printStandard == 2)
                {
                    showpreview = DialogResult.No;
                }
                // Saving the answer stores 1 for preview or 2 for no preview, so later calls skip
                // both questions. Only the in-memory setting changes here; nothing saves it in
                // this method.
                if (Properties.Settings.Default.printStandard == 0)
                {
                    saveSetting = MessageBox.Show("Do you want to set your answer as the standard setting for printing?", "CalviTec", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
                if (saveSetting == DialogResult.Yes)
                {
                    if (showpreview == DialogResult.Yes)
                    {
                        Properties.Settings.Default.printStandard = 1;
                    }
                    else if (showpreview == DialogResult.No)
                    {
                        Properties.Settings.Default.printStandard = 2;
                    }
                }
                if (showpreview == DialogResult.Yes)
                {
                    // The preview dialog prints from its own print button, so Print is not called
                    // in this branch.
                    PrintDocument pdoc = new PrintDocument();
                    PrintPreviewDialog prdialog = new PrintPreviewDialog();
                    prdialog.ShowIcon = false;
                    pdoc.OriginAtMargins = true;
                    pdoc.DocumentName = "CalviTec Image";
                    pdoc.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
                    printDialog.Document = pdoc;
                    prdialog.ClientSize = new Size(400, 300);
                    prdialog.Name = "Print Image";
                    prdialog.MinimumSize = new Size(375, 250);
                    prdialog.UseAntiAlias = true;
                    prdialog.Document = pdoc;
                    prdialog.ShowDialog();
                    // Both objects are disposed after the modal preview closes.
                    pdoc.Dispose();
                    prdialog.Dispose();
                }
                else if (showpreview == DialogResult.No)
                {
                    PrintDocument pdoc = new PrintDocument();
                    pdoc.OriginAtMargins = true;
                    pdoc.DocumentName = "CalviTec Image";
                    pdoc.PrintPage += new PrintPageEventHandler(printDocument_PrintPage);
                    printDialog.Document = pdoc;
                    // Nothing is printed unless the user confirms the dialog. Print raises
                    // PrintPage for each page.
                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        pdoc.Print();
                    }
                    pdoc.Dispose();
                }
            }
            else
            {
                showinfobtn("Please open an image.", 1);
            }
        }

        /// <summary>
        /// Draws a copy of the displayed picture at (0, 0). Because OriginAtMargins is true, that
        /// point is the top-left corner of the margins. HasMorePages is left false, so the job has
        /// one page.
        /// </summary>
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Bitmap temppic = new Bitmap(pbMain.Image);
            e.Graphics.DrawImage(temppic, 0, 0);
            temppic.Dispose();
        }

        private void supportFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startProcess("explorer", "http://photoapp.example/support-form");
        }

        private void supportEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult msg = MessageBox.Show("This will open your standard e-mail-program. " +
            "Do you want to continue?\n\nAlternatively you can manually send an e-mail to " +
            "'support@photoapp.example'.", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (msg == DialogResult.Yes)
            {
                startProcess("explorer", "mailto:support@photoapp.example");
            }
        }

        private void feedbackFormToolStripMenuItem_Click(object sender, EventArgs e)
        {
            startProcess("explorer", "http://photoapp.example/feedback-form");
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            printIMG();
        }

        private void printImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            printIMG();
        }

        /// <summary>
        /// The first zoom, when the picture is neither resized nor zoomed, calls setOriginalSize
        /// and records that size in lastZoomSize; zoomOut uses that size to know when zooming has
        /// ended. Later zooms grow the box by 1.25.
        /// </summary>
        private void zoomIn()
        {
            if (resizedStatus == false && zoomedStatus == false)
            {
                if (mode == 1 && openedPic != null)
                {
                    setOriginalSize(false, false, true);
                    lastZoomSize = pbMain.Size;
                }
            }
            else if (resizedStatus == false && zoomedStatus == true)
            {
                // The shift uses the new size: 800x600 grows to 1000x750 and moves left by 100 and
                // up by 75. That is half of the 200 by 150 growth, so the centre stays in place.
                pbMain.Size = new Size(Convert.ToInt32(pbMain.Size.Width * 1.25), Convert.ToInt32(pbMain.Size.Height * 1.25));
                pbMain.Location = new Point((pbMain.Location.X - Convert.ToInt32(pbMain.Size.Width * 0.1)), (pbMain.Location.Y - Convert.ToInt32(pbMain.Size.Height * 0.1)));

            }
        }

        /// <summary>
        /// Shrinks the box by 0.8, the inverse of zoomIn. 1000x750 becomes 800x600 and moves right
        /// by 100 and down by 75, which brings back the earlier position.
        /// </summary>
        private void zoomOut()
        {
            if (zoomedStatus == true)
            {
                // tempLoc keeps the position before shrinking, so the edge checks below can fall
                // back to it.
                tempLoc = pbMain.Location;
                pbMain.Size = new Size(Convert.ToInt32(pbMain.Size.Width * 0.8), Convert.ToInt32(pbMain.Size.Height * 0.8));
                pbMain.Location = new Point((pbMain.Location.X + Convert.ToInt32(pbMain.Size.Width * 0.125)), (pbMain.Location.Y + Convert.ToInt32(pbMain.Size.Height * 0.125)));

                // Keeps at least 125 pixels of the box on screen. If the left edge comes too close
                // to the right border, X goes back to its old value; if the right edge is left of
                // x=125, X becomes the old X plus a quarter of the new width. The same is done for
                // Y.
                if (pbMain.Location.X + 125 >= this.Size.Width)
                {
                    pbMain.Location = new Point(tempLoc.X, pbMain.Location.Y);
                }
                if (pbMain.Location.X + pbMain.Size.Width <= 125)
                {
                    pbMain.Location = new Point(Convert.ToInt32(tempLoc.X + (pbMain.Size.Width * 0.25)), pbMain.Location.Y);
                }
                if (pbMain.Location.Y + 125 >= this.Size.Height)
                {
                    pbMain.Location = new Point(pbMain.Location.X, tempLoc.Y);
                }
                if (pbMain.Location.Y + pbMain.Size.Height <= 125)
                {
                    pbMain.Location = new Point(pbMain.Location.X, Convert.ToInt32(tempLoc.Y + (pbMain.Size.Height * 0.25)));
                }
                // Once the box is back at the size from the first zoom, the picture is refitted,
                // zoomedStatus is cleared and the resize button is enabled again.
                if (pbMain.Size == lastZoomSize)
                {
                    setOriginalSize(true, true, true);
                    zoomedStatus = false;
                    btnResize.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Double-clicking the picture toggles full screen, the same as the button.
        /// </summary>
        private void pbMain_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (!isFullScreen)
            {
                btnFullScreen.Image = Properties.Resources.noview_fullscreen;
                fullScreen();
            }
            else
            {
                btnFullScreen.Image = Properties.Resources.view_fullscreen;
                fullScreen();
            }
        }

        private void deleteFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deleteFile();
        }

        /// <summary>
        /// Deletes the current file after a confirmation that defaults to No, then reloads the file
        /// list and moves on from the deleted file.
        /// </summary>
        private void deleteFile()
        {
            DialogResult msg = MessageBox.Show("Do you really want to delete \n" + openedPic + "?",
            "CalviTec", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (msg == DialogResult.Yes)
            {
                if (mode == 1)
                {
                    try
                    {
                        // The title is reset and the displayed image is disposed and detached
                        // before File.Delete, so the box does not paint a disposed image and any
                        // hold it keeps on the file is released.
                        Text = "CalviTec";
                        pbMain.Image.Dispose();
                        pbMain.Image = null;
                        File.Delete(openedPic);
                        FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.jpeg|*.jpg|*.gif|*.tif|*.png|*.bmp|*.ico", true);
                        // The deleted path is no longer in the list, so Array.BinarySearch returns
                        // the bitwise complement of its insertion point, a negative number: for
                        // [a, c] and deleted b it gives ~1, that is -2. picForward then runs with
                        // that index.
                        ThisFileInIndex = Array.BinarySearch(FilesInDirectory, openedPic);
                        picForward(false);
                    }
                    catch
                    {
                        showinfobtn("Deletion of the file failed.", 3);
                    }
                }
                else
                {
                    try
                    {
                        // The playlist and URL are cleared first so the player lets go of the file
                        // before it is deleted.
                        wmpMain.currentPlaylist.clear();
                        wmpMain.URL = null;
                        File.Delete(openedPic);
                        if (mode == 2)
                        {
                            FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.mp3|*.wma|*.wav|*.m4a", true);
                            // This searches for openFile.FileName, the open dialog's last chosen
                            // file, not openedPic.
                            ThisFileInIndex = Array.BinarySearch(FilesInDirectory, openFile.FileName);
                            openAudio(null);
                        }
                        else if (mode == 3)
                        {
                            FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.mp4|*.wmv|*.avi|*.mpg|*.mov|*.m4v|*.webm", true);
                            ThisFileInIndex = Array.BinarySearch(FilesInDirectory, openFile.FileName);
                            openVideo(null);
                        }

                        // openedPic is cleared so later handlers report that no file is open.
                        openedPic = null;
                    }
                    catch
                    {
                        showinfobtn("Deletion of the file failed.", 3);
                    }
                }
            }
        }

        /// <summary>
        /// A right-click on the playlist opens its own context menu at the screen position of the
        /// cursor.
        /// </summary>
        private void lbPlaylist_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                menuPlaylistRightClick.Show(new Point(Cursor.Position.X, Cursor.Position.Y));
            }
        }

        private void itmDeletePlaylistItem_Click(object sender, EventArgs e)
        {
            deletePLItem();
        }

        /// <summary>
        /// Removes the selected entry from the in-memory list and from the player's playlist; the
        /// file on disk is kept.
        /// </summary>
        private void deletePLItem()
        {
            // fileindex stays -1 when no file is open or no row is selected; the player removal
            // below is skipped in that case.
            int fileindex = -1;
            if (openedPic == null)
            {
                showinfobtn("Please open a file and try again.", 1);
            }
            else if (lbPlaylist.SelectedItem != null)
            {
                string selectedfile = lbPlaylist.SelectedItem.ToString();
                // The full path is built from playlistFolder and the item's displayed name.
                // OpenedFileThisTime now points at the removed file, and lbPlaylistActivate later
                // reads its directory.
                OpenedFileThisTime = new FileInfo((playlistFolder + Path.DirectorySeparatorChar + selectedfile));
                // The index is taken before removal, so it still matches the item's position in
                // the player's playlist.
                fileindex = Array.IndexOf(FilesInDirectory, OpenedFileThisTime.ToString());
                System.Collections.Generic.List<string> temp = new System.Collections.Generic.List<string>(FilesInDirectory);
                // List.Remove drops only the first matching entry.
                temp.Remove(OpenedFileThisTime.ToString());
                FilesInDirectory = temp.ToArray();
                // The box is refilled from the shortened array, showing file names without
                // folders.
                lbPlaylist.Items.Clear();
                foreach (string datei in FilesInDirectory)
                {
                    FileInfo Datei = new FileInfo(datei);
                    lbPlaylist.Items.Add(Datei.Name);
                }
            }
            if (fileindex != -1)
            {
                if (mode == 2 || mode == 3)
                {
                    // The player's item is removed by the same index, so the player's playlist
                    // must be in the same order as FilesInDirectory.
                    wmpMain.currentPlaylist.removeItem(wmpMain.currentPlaylist[fileindex]);
                }
            }
        }

        /// <summary>
        /// Toggles random slideshow order. The icon and text show the order the next click would
        /// switch to, so random mode shows "Alphabet".
        /// </summary>
        private void btnRandomSlideshow_Click(object sender, System.EventArgs e)
        {
            if (slideshowRandom == false)
            {
                slideshowRandom = true;
                btnRandomSlideshow.Image = Properties.Resources.order_asc;
                btnRandomSlideshow.Text = "Alphabet";
                btnRandomSlideshow.ToolTipText = "Alphabet";
            }
            else
            {
                slideshowRandom = false;
                btnRandomSlideshow.Image = Properties.Resources.dice;
                btnRandomSlideshow.Text = "Rand. order";
                btnRandomSlideshow.ToolTipText = "Rand. order";
            }
        }

        /// <summary>
        /// Portable mode saves the settings to XML; otherwise savesettingsetc handles saving.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (portableVersion == true)
            {
                saveSettingsXML();
            }
            else
            {
                savesettingsetc(false);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            saveSettingsXML();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            deleteFile();
        }

        private void itmRCDelete_Click(object sender, EventArgs e)
        {
            deleteFile();
        }

        private void frmMain_Shown(object sender, EventArgs e)
        {
            // The first-use window opens after the main window has appeared, not while it is still
            // being built.
            if (Properties.Settings.Default.firstStart == true)
            {
                new frmFirstUse().Show();
            }
        }

        /// <summary>
        /// Developer menu: these entries only set flags and open forms for testing.
        /// </summary>
        private void onToolStripMenuItem_Click(object sender, EventArgs e)
        {
            developerMode = true;
        }

        private void offToolStripMenuItem_Click(object sender, EventArgs e)
        {
            developerMode = false;
        }

        private void onToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The field and the setting are set together, so FormClosing picks the matching save
            // path and the choice is kept with the settings.
            portableVersion = true;
            Properties.Settings.Default.portableVersion = true;
        }

        private void offToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            portableVersion = false;
            Properties.Settings.Default.portableVersion = false;
        }

        private void frmmainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a second, separate main window instance.
            new frmMain().Show();
        }

        private void frmsettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmSettings().Show();
        }

        private void frmaboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmAbout().Show();
        }

        private void frmthumbToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmThumb().Show();
        }

        private void frmfirstuseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmFirstUse().Show();
        }

        private void showhideDevMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tsDownButtonBeta.Visible == false)
            {
                tsDownButtonBeta.Visible = true;
            }
            else
            {
                tsDownButtonBeta.Visible = false;
            }
        }

        private void resetSettingsToDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reset restores the default values and Save writes them, so they are kept after a
            // restart.
            Properties.Settings.Default.Reset();
            Properties.Settings.Default.Save();
        }

        private void setOpenfilefiltersToAdvancedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Filter strings alternate label and patterns separated by "|", with patterns within
            // one entry separated by ";". This gives four entries, the first of which lists every
            // type.
            openFile.Filter = "All supported files|*.jpg;*.gif;*.bmp;*.png;*.tif;*.ico;*.mp3;*.wma;*.m4a;*.wav;*.flac;*.aac;*.ogg;*.mp4;*.avi;*.wmv;*.mpg;*.mov;*.m4v|Image files|*.jpg;*.gif;*.bmp;*.png;*.tif;*.ico|Audio files|*.mp3;*.wma;*.m4a;*.wav;*.flac;*.aac;*.ogg|Video files|*.mp4;*.avi;*.wmv;*.mpg;*.mov;*.m4v;*.mkv;*.flv;*.ogm;*.webm";
        }

        /// <summary>
        /// Starts the external program stored in the settings, and passes the current file in
        /// quotes when the setting for that is on. If openedPic is null, the argument becomes two
        /// quote marks with nothing between them. Any launch failure is reported through
        /// showinfobtn.
        /// </summary>
        private void tsAdvanced2_Click(object sender, EventArgs e)
        {
            try
            {
                if (Properties.Settings.Default.secondAdvancedCurrentFile == false)
                {
                    System.Diagnostics.Process.Start(Properties.Settings.Default.secondAdvancedMenu);
                }
                else
                {
                    System.Diagnostics.Process.Start(Properties.Settings.Default.secondAdvancedMenu, ('"' + openedPic + '"'));
                }
            }
            catch
            {
                showinfobtn("There was an error. Maybe the file is currupt or was deleted. Please try again or contact the support: support@photoapp.example.", 3);
            }
        }

        /// <summary>
        /// Same as tsAdvanced2_Click, using the settings for the first entry.
        /// </summary>
        private void tsAdvanced1_Click(object sender, EventArgs e)
        {
            try
            {
                if (Properties.Settings.Default.firstAdvancedCurrentFile == false)
                {
                    System.Diagnostics.Process.Start(Properties.Settings.Default.firstAdvancedMenu);
                }
                else
                {
                    System.Diagnostics.Process.Start(Properties.Settings.Default.firstAdvancedMenu, ('"' + openedPic + '"'));
                }
            }
            catch
            {
                showinfobtn("There was an error. Maybe the file is currupt or was deleted. Please try again or contact the support: support@photoapp.example.", 3);
            }
        }
    }
}
