/*
 * Drives the main window's viewing, media and conversion actions: audio playback in the embedded
 * media player, toolbar placement, UI size and font, file properties, rotation, switching between
 * fitted and actual pixel size, a timed slideshow, GIF pause and saving the picture in another
 * format. Shared form state ties these together. openedPic and mode gate most actions, and mode 1
 * is the only case that uses pbMain.Image; ThisFileInIndex indexes FilesInDirectory, and
 * resizedStatus and zoomedStatus record how pbMain is laid out. Messages go through showinfobtn,
 * which stores the text and its kind on controls that btnInformation_Click reads back later.
 * Conversion takes two steps: a menu handler sets the file name and Filter, then
 * convertDialog_FileOk picks the image format from that Filter.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using CalviTec.Properties;
using System.Threading;
using WMPLib;
using System.Drawing.Imaging;

namespace CalviTec
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// A non-null file switches the window to the media player and starts playback at the
        /// current index. A null file only rebuilds the player's playlist from FilesInDirectory,
        /// with no play call and no skipping to an item.
        /// </summary>
        private void openAudio(string file)
        {
            if(file != null) { 
            // A playListImages value of 2 hides the side playlist; every other value shows it.
            if (Settings.Default.playListImages != 2)
            { lbPlaylistActivate();  }
            else
            { lbPlaylistDeactivate();}

            // Hides the picture box and lets the player fill the client area, so only one of the
            // two viewers is visible at a time.
            pbMain.Visible = false;
            this.Text = "CalviTec";
            wmpMain.Visible = true;
            wmpMain.Dock = DockStyle.Fill;

           
            // Must run after the player is visible and docked, because it starts playback and
            // moves the list selection.
            setPlaylist(file);
            
            // Set after setPlaylist, so openedPic still holds the previous file while the playlist
            // is built.
            openedPic = file;
            tsTools.Visible = false;
            btnOpen2.Visible = true;
            lblPlaceholder7.Visible = true;
            lblPlaceholder9.Visible = false;
        }
            else
            {
               

                // Each call creates a new playlist with the same name and replaces currentPlaylist
                // with it; the items follow the order of FilesInDirectory.
                WMPLib.IWMPPlaylist playlist = wmpMain.playlistCollection.newPlaylist("Current Playlist");

                foreach (var fileInPath in FilesInDirectory)
                {
                    var media = wmpMain.newMedia(fileInPath);
                    playlist.appendItem(media);
                }

                wmpMain.currentPlaylist = playlist;
            }

                
        }



        /// <summary>
        /// Loads every file of FilesInDirectory into a new playlist, starts at the first item and
        /// steps forward until it reaches ThisFileInIndex. The playlist order must match
        /// FilesInDirectory for the index to land on the right file.
        /// </summary>
        private void setPlaylist(string file)
        {
            WMPLib.IWMPPlaylist playlist = wmpMain.playlistCollection.newPlaylist("Current Playlist");

            foreach (var fileInPath in FilesInDirectory)
            {
                var media = wmpMain.newMedia(fileInPath);
                playlist.appendItem(media);
            }

            wmpMain.currentPlaylist = playlist;
            // Playback starts on the first item; the loop below then skips ahead instead of
            // opening the item directly.
            wmpMain.Ctlcontrols.play();


            // For example, ThisFileInIndex 3 causes three next() calls, so the fourth item plays
            // and i ends at 3. A negative index runs no calls and leaves i at 0.
            int i = 0;
            for (; i < ThisFileInIndex; i++)
            {
                wmpMain.Ctlcontrols.next();
            }
            // Setting SelectedIndex raises the SelectedIndexChanged handler wired in the designer,
            // so the list highlight follows the playing item.
            lbPlaylist.SelectedIndex = i;
        }

        private void itmOpen_Click(object sender, EventArgs e)
        {
            this.openFile.ShowDialog();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            this.openFile.ShowDialog();
        }

        private void itmRefresh_Click(object sender, EventArgs e)
        {
            // Assigns the current image to the same property again; no file is read, so rotations
            // and other in-memory edits are kept.
            pbMain.Image = pbMain.Image;
        }

        private void itmAbout_Click(object sender, EventArgs e)
        {
            // Each click creates a new, non-modal About window.
            frmAbout about = new frmAbout();
            about.Show();
        }

        /// <summary>
        /// Docks the tools strip on the side given by toolboxLocation (1 left, 2 right, 3 top, 4
        /// bottom). Any other value leaves the dock unchanged. The starting flag only blocks the
        /// left case, so right, top and bottom are applied at startup as well.
        /// </summary>
        private void setToolbar(bool starting)
        {
            if (Settings.Default.toolboxLocation == 1 && starting == false) //Left
            {
                tsTools.Dock = DockStyle.Left;
                // The thickness across the strip is fixed at 38 pixels while the length along the
                // dock edge is kept. setUISize later resets the width to 35 or 70, so a left or
                // right strip ends up that wide.
                tsTools.Size = new Size(38, tsTools.Size.Height);
                // The label's text of spaces acts as a spacer between the strip's buttons. The
                // bottom position uses a shorter spacer.
                lblPlaceholder9.Text = "          ";
            }
            else if (Settings.Default.toolboxLocation == 2) //Right
            {
                tsTools.Dock = DockStyle.Right;
                tsTools.Size = new Size(38, tsTools.Size.Height);
                lblPlaceholder9.Text = "          ";
            }
            else if (Settings.Default.toolboxLocation == 3) //Top
            {
                tsTools.Dock = DockStyle.Top;
                tsTools.Size = new Size(tsTools.Size.Width, 38);
                lblPlaceholder9.Text = "          ";
            }
            else if (Settings.Default.toolboxLocation == 4) //Bottom
            {
                tsTools.Dock = DockStyle.Bottom;
                tsTools.Size = new Size(tsTools.Size.Width, 38);
                lblPlaceholder9.Text = "  ";
            }
        }

        /// <summary>
        /// Switches the toolbars between a compact, icon-only look and a larger look with icon and
        /// text. The compact branch is skipped at startup, and the large branch runs whenever
        /// globalUISize is true.
        /// </summary>
        private void setUISize(bool starting)
        {
            if (Settings.Default.globalUISize == false && starting == false)
            {
                // Compact: the tools strip is 35 wide and the main strip 25 tall. The large branch
                // uses 70 and 31.
                tsTools.Size = new Size(35, tsTools.Size.Height);
                tsMain.Size = new Size(tsMain.Size.Width, 25);

                btnOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
                btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
                btnStopAnimation.DisplayStyle = ToolStripItemDisplayStyle.Image;
                btnRotate.DisplayStyle = ToolStripItemDisplayStyle.Image;
                btnFlip.DisplayStyle = ToolStripItemDisplayStyle.Image;
                btnThumbnail.DisplayStyle = ToolStripItemDisplayStyle.Image;
                btnFullScreen.DisplayStyle = ToolStripItemDisplayStyle.Image;
                btnResize.DisplayStyle = ToolStripItemDisplayStyle.Image;
                btnDelete.DisplayStyle = ToolStripItemDisplayStyle.Image;
                btnRandom.DisplayStyle = ToolStripItemDisplayStyle.Image;
                btnSlideshow.DisplayStyle = ToolStripItemDisplayStyle.Image;
                btnInformation.DisplayStyle = ToolStripItemDisplayStyle.Image;
                btnPrint.DisplayStyle = ToolStripItemDisplayStyle.Image;
                btnRandomSlideshow.DisplayStyle = ToolStripItemDisplayStyle.Image;
            }

            else if (Settings.Default.globalUISize == true)
            {
                tsTools.Size = new Size(70, tsTools.Size.Height);
                tsMain.Size = new Size(tsMain.Size.Width, 31);
                btnOpen.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                btnStopAnimation.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                btnRotate.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                btnFlip.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                btnThumbnail.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                btnFullScreen.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                btnDelete.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                btnResize.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                btnRandom.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                btnSlideshow.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                btnInformation.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                btnPrint.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                btnRandomSlideshow.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
        }

        /// <summary>
        /// Builds the font from globalFont and globalFontSize and applies it to both toolbars, the
        /// form and the playlist. At startup this only happens when the setting differs from
        /// Verdana at size 8. Any later call always applies it.
        /// </summary>
        private void setFont(bool starting)
        {
            if (starting && (Settings.Default.globalFont != "Verdana" || Settings.Default.globalFontSize != 8))
            {
                Font customFont;
                try
                {
                    // The size is passed through Convert.ToInt32 before Font is constructed. An
                    // invalid family or size throws here, and the catch retries once with Verdana.
                    customFont = new Font(Settings.Default.globalFont, Convert.ToInt32(Settings.Default.globalFontSize));
                }
                catch
                {
                    // The fallback overwrites the globalFont setting in memory. A failure on the
                    // retry, for example an invalid size, is not caught.
                    Settings.Default.globalFont = "Verdana";
                    customFont = new Font(Settings.Default.globalFont, Convert.ToInt32(Settings.Default.globalFontSize));
                }
                tsMain.Font = customFont;
                tsTools.Font = customFont;
                this.Font = customFont;
                // The playlist uses its own size setting, playlistFontSize, but the same family.
                this.lbPlaylist.Font = new Font(Settings.Default.globalFont, Settings.Default.playlistFontSize);
            }
            else if (starting == false)
            {
                Font customFont;
                try
                {
                    customFont = new Font(Settings.Default.globalFont, Convert.ToInt32(Settings.Default.globalFontSize));
                }
                catch
                {
                    Settings.Default.globalFont = "Verdana";
                    customFont = new Font(Settings.Default.globalFont, Convert.ToInt32(Settings.Default.globalFontSize));
                }
                tsMain.Font = customFont;
                this.Font = customFont;
                tsTools.Font = customFont;
                this.lbPlaylist.Font = new Font(Settings.Default.globalFont, Settings.Default.playlistFontSize);
            }
        }

        /// <summary>
        /// The settings window is not modal. The close handler is attached before Show, so
        /// frm_SettingsClose runs when that window raises SettingsClose. Each click opens a new
        /// window with its own subscription.
        /// </summary>
        private void itmSettings_Click(object sender, EventArgs e)
        {
             frmSettings settings = new frmSettings();
             settings.SettingsClose += new EventHandler<EventArgs>(frm_SettingsClose);
             settings.Show();
        }

        /// <summary>
        /// Re-applies every settings-driven part of the layout after the settings window closes.
        /// The order matters: setToolbar sets the strip thickness to 38, and setUISize then
        /// replaces the width with 35 or 70.
        /// </summary>
        void frm_SettingsClose(object sender, EventArgs e)
        {
            // The width comes from playlistLength. The height is given as 0.
            lbPlaylist.Size = new Size(Settings.Default.playlistLength, 0);
            // Verdana is only a first value here; setFont(false) on the next lines replaces it
            // with globalFont at playlistFontSize.
            lbPlaylist.Font = new Font("Verdana", Settings.Default.playlistFontSize);
            changeButtonLocation(false);
            setToolbar(false);
            setFont(false);
            setUISize(false);
            checkFrameState(false);
            setOpenFileDialog();
            getAdvancedMenus();

            // The back and forward buttons are only hidden here. A true value does not make them
            // visible again in this handler.
            if (Settings.Default.showButtons == false)
            {
                btnBack_tsMain.Visible = false;
                btnBack_tsTools.Visible = false;
                btnForward_tsMain.Visible = false;
                btnForward_tsTools.Visible = false;
            }
            // When the stored position equals (9999, 9999), the current window location is stored
            // in its place.
            if (Settings.Default.fixedScreenPos == new Point(9999, 9999))
            {
                Settings.Default.fixedScreenPos = this.Location;
            }

            // Runs last, so the colours are applied to controls that have already been resized and
            // re-fonted.
            refreshColor(true);
        }



        /// <summary>
        /// Shows file details in a message box for the open file. Mode 1 adds the pixel size of
        /// pbMain.Image, so after a 90-degree rotation width and height appear swapped. Modes 2 and
        /// 3 leave the size out. Any other mode shows nothing.
        /// </summary>
        private void itmProperties_Click(object sender, EventArgs e)
        {
            if (openedPic != null)
            {
                FileInfo info = new FileInfo(openedPic);
                if (mode == 1)
                {
                    // The file size is bytes divided by 1,000,000.0, so a 2,500,000-byte file
                    // shows as 2.5 MB.
                    MessageBox.Show(info.Name + "\n\n         Name: " + info.Name + "\n         Directory: " + info.Directory + "\n         Size: " + pbMain.Image.Size.Width + "x" + pbMain.Image.Size.Height + "\n         Filesize: " + info.Length / 1000000.0 + " MB" + "\n         Last Access: " + info.LastAccessTime + "\n         Creation-Time: " + info.CreationTime + "\n         Extension: " + info.Extension + "\n         Windows-Attributes: " + info.Attributes, "Properties - CalviTec", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (mode == 2 || mode == 3)
                {
                    MessageBox.Show(info.Name + "\n\n         Name: " + info.Name + "\n         Directory: " + info.Directory + "\n         Filesize: " + info.Length / 1000000.0 + " MB" + "\n         Last Access: " + info.LastAccessTime + "\n         Creation-Time: " + info.CreationTime + "\n         Extension: " + info.Extension + "\n         Windows-Attributes: " + info.Attributes, "Properties - CalviTec", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else { showinfobtn("Please open a file and try again.", 1); }

        }

        /// <summary>
        /// The path is copied into the openedPic setting before the check, so the setting is
        /// overwritten even when no image is open. The thumbnail window is created without
        /// arguments.
        /// </summary>
        private void btnThumbnail_Click(object sender, EventArgs e)
        {
            Settings.Default.openedPic = openedPic;
            if (this.mode == 1 && openedPic != null)
            {
                frmThumb thumb = new frmThumb();
                thumb.Show();
            }
            else
            {
                showinfobtn("Please open an image.", 1);
            }
            
        }

        /// <summary>
        /// Runs when the save dialog is confirmed and writes the file under the chosen name. Any
        /// exception from the copy or the save, for example a deleted source or a read-only target,
        /// is reported through showinfobtn as an error (kind 3).
        /// </summary>
        private void convertDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

            {

                // This is the image as currently displayed, so rotations are included in pictures
                // saved below.
                Image img = pbMain.Image;

                try
                {
                    // Audio and video are copied as they are; only pictures are saved from pbMain.
                    if (mode == 2 || mode == 3)
                    {
                        // The third argument allows an existing target file to be overwritten.
                        File.Copy(openedPic, convertDialog.FileName, true);
                    }
                    // The save format is chosen by comparing the whole filter string. These
                    // literals must stay identical to the ones set in showConvertDialog, or the save
                    // falls through to the default format.
                    else if (convertDialog.Filter == "GIF files|*.gif")
                    {
                        img.Save(convertDialog.FileName, ImageFormat.Gif);
                    }
                    else if (convertDialog.Filter == "PNG files|*.png")
                    {
                        img.Save(convertDialog.FileName, ImageFormat.Png);
                    }
                    else if (convertDialog.Filter == "JPEG files|*.jpg;*.jpeg")
                    {
                        img.Save(convertDialog.FileName, ImageFormat.Jpeg);
                    }
                    else if (convertDialog.Filter == "Icon files|*.ico")
                    {
                        img.Save(convertDialog.FileName, ImageFormat.Icon);
                    }
                    else if (convertDialog.Filter == "Bitmap files|*.bmp")
                    {
                        img.Save(convertDialog.FileName, ImageFormat.Bmp);
                    }
                    else if (convertDialog.Filter == "TIF files|*.tif;*.tiff")
                    {
                        img.Save(convertDialog.FileName, ImageFormat.Tiff);
                    }
                    else
                    {
                        // The ALLSUPPORTED and ALLFORMATS filters match none of the literals
                        // above, so they end here, and the chosen extension does not select the
                        // format.
                        img.Save(convertDialog.FileName);
                    }
                    
                }
                catch { showinfobtn("There was an error. Maybe the file is currupt or was deleted. Please try again or contact the support: support@imageapp.example.", 3); }
            }
        }

        

        /// <summary>
        /// Sets the dialog filter for one target format and opens the dialog. Unknown codes do
        /// nothing. The dialog result is not checked here; saving is left to convertDialog_FileOk,
        /// which compares the Filter set here.
        /// </summary>
        private void showConvertDialog(string convert)
        {
            if (convert == "GIF")
            {
                convertDialog.Filter = "GIF files|*.gif";
                convertDialog.ShowDialog();
            }
            else if (convert == "PNG")
            {
                convertDialog.Filter = "PNG files|*.png";
                convertDialog.ShowDialog();
            }
            else if (convert == "JPG")
            {
                convertDialog.Filter = "JPEG files|*.jpg;*.jpeg";
                convertDialog.ShowDialog();
            }
            else if (convert == "ICO")
            {
                convertDialog.Filter = "Icon files|*.ico";
                convertDialog.ShowDialog();
            }
            else if (convert == "BMP")
            {
                convertDialog.Filter = "Bitmap files|*.bmp";
                convertDialog.ShowDialog();
            }
            else if (convert == "TIFF")
            {
                convertDialog.Filter = "TIF files|*.tif;*.tiff";
                convertDialog.ShowDialog();
            }
            else if (convert == "ALLSUPPORTED")
            {
                // This is the only filter with several entries. Because the whole string is
                // compared, it never matches a single-format case in convertDialog_FileOk.
                convertDialog.Filter = "All supported files|*.gif;*.png;*.jpg;*.tif;*.bmp;*.ico|GIF files (*.gif)|*.gif|PNG files (*.png)|*.png|JPEG files (*.jpg)|*.jpg|Bitmap Files (*.bmp)|*.bmp|Icon Files (*.ico)|*.ico|All files|*.*";
                convertDialog.ShowDialog();
            }
            else if (convert == "ALLFORMATS")
            {
                convertDialog.Filter = "All files|*.*";
                convertDialog.ShowDialog();
            }


        }

        /// <summary>
        /// Reads the message kind that showinfobtn stored ("3" error, "1" information) to pick the
        /// icon, shows the stored text, then hides the button. Any other stored value shows no box,
        /// but the button is still hidden.
        /// </summary>
        private void btnInformation_Click(object sender, EventArgs e)
        {
            if (lblPlaceholder8.AccessibleDescription == "3")
            {
                MessageBox.Show(btnInformation.AccessibleDescription, "CalviTec", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            else if (lblPlaceholder8.AccessibleDescription == "1")
            {
                MessageBox.Show(btnInformation.AccessibleDescription, "CalviTec", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            btnInformation.Visible = false;
        }
            

        /// <summary>
        /// Stores the message in btnInformation.AccessibleDescription and its kind in
        /// lblPlaceholder8.AccessibleDescription for btnInformation_Click to read. It then blinks
        /// the button to draw attention. Kinds other than 1 or 3 keep the previous icon and kind.
        /// </summary>
        private void showinfobtn(string info, int image)
            {
                if (image == 1)
                {
                    btnInformation.Image = Properties.Resources.icon_info;
                    btnInformation.Text = "Information";
                    lblPlaceholder8.AccessibleDescription = "1";
                }
                else if (image == 3)
                {
                    btnInformation.Image = Properties.Resources.ibeFormError;
                    btnInformation.Text = "Error";
                    lblPlaceholder8.AccessibleDescription = "3";
                }

                btnInformation.AccessibleDescription = info;

                btnInformation.Visible = true;
                // DoEvents lets each visibility change repaint before the UI thread sleeps, so the
                // blink is shown, visible, hidden and visible again. The window does not respond
                // for about 250 ms.
                Application.DoEvents(); Thread.Sleep(100);
                btnInformation.Visible = false;
                Application.DoEvents(); Thread.Sleep(150);
                btnInformation.Visible = true;
                Application.DoEvents();

            }

        

        /// <summary>
        /// Rotates the displayed image 90 degrees clockwise in memory; the file on disk is not
        /// changed. For example, an 800x600 picture becomes 600x800.
        /// </summary>
        private void btnRotate_Click(object sender, EventArgs e)
        {
            if (mode == 1 && openedPic != null)
            {
                // Marks that the displayed image now differs from the file.
                savechange = true;
                // libgdiplus aborts when it rotates a 24-bit bitmap that has been drawn, so a fresh copy is rotated.
                Image drawn = pbMain.Image;
                // The copy is taken before the old image is disposed, because Clone needs the old
                // image to still be valid.
                pbMain.Image = (Image)drawn.Clone();
                drawn.Dispose();
                pbMain.Image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                // RotateFlip changes the Image in place without notifying the PictureBox, so a
                // repaint is forced here.
                pbMain.Refresh();
            }
            else
                showinfobtn("Please open an image.", 1);
        }



        /// <summary>
        /// Toggles the slideshow for a picture in mode 1. It starts or stops the timer and swaps
        /// the menu text, tooltip and icons together, so both controls always show the same state.
        /// </summary>
        private void SlideshowTrigger()
        {
            if (this.mode == 1 && openedPic != null)
            {

                // The duration is read again on every toggle, so a changed setting applies from
                // the next start. Timer.Interval is in milliseconds and must be greater than zero.
                tmrSlideshow.Interval = Settings.Default.slideduration;
                if (slideshow == true)
                {
                    // The random-order button is only visible while a slideshow runs.
                    btnRandomSlideshow.Visible = false;
                    slideshow = false;
                    tmrSlideshow.Stop();
                    startSlideshowToolStripMenuItem.Text = "Start Slideshow";
                    btnSlideshow.ToolTipText = "Start Slideshow";
                    startSlideshowToolStripMenuItem.Image = Properties.Resources.icon_slideshow;
                    btnSlideshow.Image = Properties.Resources.icon_slideshow;
                }
                else
                {
                    btnRandomSlideshow.Visible = true;
                    slideshow = true;
                    tmrSlideshow.Start();
                    startSlideshowToolStripMenuItem.Text = "Stop Slideshow";
                    btnSlideshow.ToolTipText = "Stop Slideshow";
                    startSlideshowToolStripMenuItem.Image = Properties.Resources.noicon_slideshow;
                    btnSlideshow.Image = Properties.Resources.noicon_slideshow;
                }
            }
            else
            {
                showinfobtn("Please open an image.", 1);
            }
        }
        private void btnSlideshow_Click(object sender, EventArgs e)
        {
           
            SlideshowTrigger();
        }

        /// <summary>
        /// Opens the next picture on each timer tick, either in order with wrap-around or at
        /// random. The mode check stops the show from opening pictures once something other than a
        /// picture is shown.
        /// </summary>
        private void tmrSlideshow_Tick(object sender, EventArgs e)
        {
            if (this.mode == 1 && openedPic != null)
            {
                if (slideshowRandom == false)
                {

                    try
                    {
                        // The index moves before the read, so when it passes the end of the array
                        // the access throws and the catch starts over at 0. With 5 files, index 4
                        // becomes 5, the access throws, and index 0 opens next. Any exception from
                        // openImage also restarts at 0.
                        ThisFileInIndex = ThisFileInIndex + 1;
                        openImage(FilesInDirectory[ThisFileInIndex]);

                    }
                    catch
                    {
                        ThisFileInIndex = 0;
                        openImage(FilesInDirectory[ThisFileInIndex]);
                    }

                }
                else
                {
                    // A new Random is created on every tick. Next(0, Length) returns 0 to Length -
                    // 1, so the same picture can come up twice in a row.
                    Random random = new Random();
                    int next = random.Next(0, FilesInDirectory.Length);
                    ThisFileInIndex = next;
                    openImage(FilesInDirectory[next]);
                }
            }
        }

        private void startSlideshowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SlideshowTrigger();
        }

        /// <summary>
        /// Toggles between the fitted view and the picture's actual pixel size.
        /// </summary>
        private void btnResize_Click(object sender, EventArgs e)
        {
            if (mode == 1 && openedPic != null)
            {
                setOriginalSize(false, false, false);
            }
            else
                showinfobtn("Please open an image.", 1);
        }

        /// <summary>
        /// Switches pbMain between two layouts. Fitted: docked Fill and in front, with CenterImage
        /// for small pictures and Zoom otherwise; resizedStatus is false. Actual size: undocked,
        /// sized to the image's pixels and centred over the previous box, behind the other
        /// controls; resizedStatus (or zoomedStatus for zoom) is true. overrideCurrent skips the
        /// toggle logic. forceOff always ends in the fitted layout.
        /// </summary>
        private void setOriginalSize(bool overrideCurrent, bool forceOff, bool zoom)
        {
            // Nothing in this method enables btnResize again once zoom has been used.
            if (zoom == true || zoomedStatus == true)
            { 
                btnResize.Enabled = false;
            }


            int imgWidth;
            int imgHeight;
            int screenWidth;
            int screenHeight;

            int imgWidthOverrideCurrent = 0;
            int imgHeightOverrideCurrent = 0;
            int screenWidthOverrideCurrent = 0;
            int screenHeightOverrideCurrent = 0;


            if (!overrideCurrent)
            {
                try
                {
                    if (resizedStatus == false) 
                    {

                        // A picture larger than the box in either dimension is shown at actual
                        // size.
                        if (!(pbMain.Size.Width >= pbMain.Image.Size.Width && pbMain.Size.Height >= pbMain.Image.Size.Height))
                        {
                            imgWidth = pbMain.Image.Size.Width;
                            imgHeight = pbMain.Image.Size.Height;
                            screenWidth = pbMain.Size.Width;
                            screenHeight = pbMain.Size.Height;

                            pbMain.Left = this.Width / 2 - pbMain.Width / 2;
                            pbMain.Top = this.Height / 2 - pbMain.Height / 2;

                            pbMain.Dock = DockStyle.None;
                            pbMain.SizeMode = PictureBoxSizeMode.StretchImage;
                            pbMain.SendToBack();
                            // StretchImage with a box of exactly the image size draws the picture
                            // one to one.
                            pbMain.Size = new Size(imgWidth, imgHeight);

                            // The box is centred in the previous box's size and may be negative.
                            // An 800x600 box and a 1600x1200 picture give Left -400 and Top -300.
                            pbMain.Left = (screenWidth - pbMain.Width) / 2;
                            pbMain.Top = (screenHeight - pbMain.Height) / 2;

                            if (zoom == false)
                            {
                                resizedStatus = true;
                            }
                            else { zoomedStatus = true; }
                            if (zoom == false)
                            {
                                this.btnResize.Image = Properties.Resources.noresize;
                            }
                            // The move cursor shows that the oversized picture can be panned.
                            pbMain.Cursor = Cursors.SizeAll;
                        }
                        else
                        {
                            // Strict comparisons: a picture equal to the box in one dimension
                            // skips both the message and the zoom branch and falls to the fitted
                            // layout.
                            if (zoom == false && pbMain.Size.Width > pbMain.Image.Size.Width && pbMain.Size.Height > pbMain.Image.Size.Height)
                            {
                                showinfobtn("The image is already shown in it's original size.", 1);
                            }
                            else if (zoom == true && pbMain.Size.Width > pbMain.Image.Size.Width && pbMain.Size.Height > pbMain.Image.Size.Height)
                            {


                                imgWidth = pbMain.Image.Size.Width;
                                imgHeight = pbMain.Image.Size.Height;
                                screenWidth = pbMain.Size.Width;
                                screenHeight = pbMain.Size.Height;

                                pbMain.Dock = DockStyle.None;
                                pbMain.SizeMode = PictureBoxSizeMode.StretchImage;
                                pbMain.SendToBack();
                                pbMain.Size = new Size(imgWidth, imgHeight);

                                // Zoom places the smaller picture off-centre by dividing the spare
                                // space by 1.66. A 1000x800 box and a 400x300 picture give 600 /
                                // 1.66, which Convert.ToInt32 rounds to 361, and 500 / 1.66, which
                                // rounds to 301.
                                pbMain.Left = Convert.ToInt32((screenWidth - pbMain.Width) / 1.66);
                                pbMain.Top = Convert.ToInt32((screenHeight - pbMain.Height) / 1.66);

                                if (zoom == false)
                                {
                                    resizedStatus = true;
                                }
                                else { zoomedStatus = true; }
                                if (zoom == false)
                                {
                                    this.btnResize.Image = Properties.Resources.noresize;
                                }
                                pbMain.Cursor = Cursors.SizeAll;


                            }
                            else
                            {


                                // Back to the fitted layout. Fill docking makes pbMain the size of
                                // the free client area again before the size comparison below.
                                pbMain.Dock = DockStyle.Fill;
                                pbMain.BringToFront();

                                //Center when smaller
                                if (pbMain.Size.Height > pbMain.Image.Size.Height && pbMain.Size.Width > pbMain.Image.Size.Width)
                                {
                                    pbMain.SizeMode = PictureBoxSizeMode.CenterImage;
                                }
                                else { pbMain.SizeMode = PictureBoxSizeMode.Zoom; }

                                if (zoom == false)
                                {
                                    this.btnResize.Image = Properties.Resources.resize;
                                }
                                resizedStatus = false;
                                pbMain.Cursor = Cursors.Default;

                            }
                        }


                    }
                    else
                    {


                        // Already at actual size: the same checks as above apply, but without the
                        // larger-than-box test, so a second click returns to the fitted layout.
                        if (zoom == false && pbMain.Size.Width > pbMain.Image.Size.Width && pbMain.Size.Height > pbMain.Image.Size.Height)
                        {
                            showinfobtn("The image is already shown in it's original size.", 1);
                        }
                        else if (zoom == true && pbMain.Size.Width > pbMain.Image.Size.Width && pbMain.Size.Height > pbMain.Image.Size.Height)
                        {


                            imgWidth = pbMain.Image.Size.Width;
                            imgHeight = pbMain.Image.Size.Height;
                            screenWidth = pbMain.Size.Width;
                            screenHeight = pbMain.Size.Height;

                            pbMain.Dock = DockStyle.None;
                            pbMain.SizeMode = PictureBoxSizeMode.StretchImage;
                            pbMain.SendToBack();
                            pbMain.Size = new Size(imgWidth, imgHeight);

                            pbMain.Left = Convert.ToInt32((screenWidth - pbMain.Width) / 1.66);
                            pbMain.Top = Convert.ToInt32((screenHeight - pbMain.Height) / 1.66);

                            if (zoom == false)
                            {
                                resizedStatus = true;
                            }
                            else { zoomedStatus = true; }
                            if (zoom == false)
                            {
                                this.btnResize.Image = Properties.Resources.noresize;
                            }
                            pbMain.Cursor = Cursors.SizeAll;


                        }
                        else
                        {


                            pbMain.Dock = DockStyle.Fill;
                            pbMain.BringToFront();

                            //Center when smaller
                            if (pbMain.Size.Height > pbMain.Image.Size.Height && pbMain.Size.Width > pbMain.Image.Size.Width)
                            {
                                pbMain.SizeMode = PictureBoxSizeMode.CenterImage;
                            }
                            else { pbMain.SizeMode = PictureBoxSizeMode.Zoom; }

                            if (zoom == false)
                            {
                                this.btnResize.Image = Properties.Resources.resize;
                            }
                            resizedStatus = false;
                            pbMain.Cursor = Cursors.Default;

                        }
                    }
                }
                catch { showinfobtn("Please open an image.", 1); }
            }
            else
            {
                // This path has no try/catch, so with no image the exception reaches the caller.
                // It only enlarges or restores. When the picture is neither larger nor strictly
                // smaller in both dimensions, the layout stays as it is.
                if (!(pbMain.Size.Width >= pbMain.Image.Size.Width && pbMain.Size.Height >= pbMain.Image.Size.Height))
                {
                    imgWidthOverrideCurrent = pbMain.Image.Size.Width;
                    imgHeightOverrideCurrent = pbMain.Image.Size.Height;
                    screenWidthOverrideCurrent = pbMain.Size.Width;
                    screenHeightOverrideCurrent = pbMain.Size.Height;

                    pbMain.Left = this.Width / 2 - pbMain.Width / 2;
                    pbMain.Top = this.Height / 2 - pbMain.Height / 2;

                    pbMain.Dock = DockStyle.None;
                    pbMain.SizeMode = PictureBoxSizeMode.StretchImage;
                    pbMain.SendToBack();
                    pbMain.Size = new Size(imgWidthOverrideCurrent, imgHeightOverrideCurrent);

                    pbMain.Left = (screenWidthOverrideCurrent - pbMain.Width) / 2;
                    pbMain.Top = (screenHeightOverrideCurrent - pbMain.Height) / 2;

                    if (zoom == false)
                    {
                        resizedStatus = true;
                    }
                    else { zoomedStatus = true; }
                    if (zoom == false)
                    {
                        this.btnResize.Image = Properties.Resources.noresize;
                    }
                    pbMain.Cursor = Cursors.SizeAll;
                }
                else
                {
                    if (pbMain.Size.Width > pbMain.Image.Size.Width && pbMain.Size.Height > pbMain.Image.Size.Height)
                    {
                        pbMain.Dock = DockStyle.Fill;
                        pbMain.BringToFront();

                        //Center when smaller
                        if (pbMain.Size.Height > pbMain.Image.Size.Height && pbMain.Size.Width > pbMain.Image.Size.Width)
                        {
                            pbMain.SizeMode = PictureBoxSizeMode.CenterImage;
                        }
                        else { pbMain.SizeMode = PictureBoxSizeMode.Zoom; }

                        if (zoom == false)
                        {
                            this.btnResize.Image = Properties.Resources.resize;
                        }
                        resizedStatus = false;
                        pbMain.Cursor = Cursors.Default;

                    }
                }
            }

            #region ForceOff
            // Runs after the branches above and overrides their result, clearing both flags.
            if (forceOff == true)
            {
                pbMain.Dock = DockStyle.Fill;
                pbMain.BringToFront();

                //Center when smaller
                if (pbMain.Size.Height > pbMain.Image.Size.Height && pbMain.Size.Width > pbMain.Image.Size.Width)
                {
                    pbMain.SizeMode = PictureBoxSizeMode.CenterImage;
                }
                else { pbMain.SizeMode = PictureBoxSizeMode.Zoom; }

                if (zoom == false)
                {
                    this.btnResize.Image = Properties.Resources.resize;
                }
                resizedStatus = false;
                zoomedStatus = false;
                pbMain.Cursor = Cursors.Default;
            }
            #endregion

            // Set after forceOff, so a call with both forceOff and zoom ends fitted but with
            // zoomedStatus true.
            if (zoom == true)
            {
                zoomedStatus = true;
            }


        }

        private void itmHomepage_Click(object sender, EventArgs e)
        {
            // Hands the address to explorer through startProcess.
            startProcess("explorer", "http://www.imageapp.example");
        }

        /// <summary>
        /// Keeps the text after the last backslash and drops the last extension, so
        /// C:\pics\holiday.photo.png gives "holiday.photo". The name must contain a dot; otherwise
        /// Substring(0, -1) throws.
        /// </summary>
        private void setConvertDialogFileNameToRawName()
        {
            var filename = openedPic.Substring(openedPic.LastIndexOf("\\") + 1, openedPic.Length - openedPic.LastIndexOf("\\") - 1);
            var subfile = filename.Substring(0, filename.LastIndexOf("."));
            convertDialog.FileName = subfile;
        }

        private void intoICOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (mode == 1 && openedPic != null)
            {
                setConvertDialogFileNameToRawName();
                // The bitmap is not used for the save, which writes pbMain.Image, so edits such as
                // rotation are included. It is released at once, so that it does not keep the file
                // open.
                Bitmap b = new Bitmap(openedPic);
                // Loading the bitmap still throws when the file no longer opens as an image, and
                // that exception is not caught in these handlers.
                b.Dispose();
                showConvertDialog("ICO");
            }
            else
                showinfobtn("Please open an image.", 1);
        }

        /// <summary>
        /// Same pattern as the ICO handler: set the file name, check that the file loads, open the
        /// dialog with the GIF filter.
        /// </summary>
        private void intoGIFToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (mode == 1 && openedPic != null)
            {
                setConvertDialogFileNameToRawName();
                Bitmap b = new Bitmap(openedPic);
                b.Dispose();
                showConvertDialog("GIF");
            }
            else
                showinfobtn("Please open an image.", 1);
        }

        private void intoPNGToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (mode == 1 && openedPic != null)
            {
                setConvertDialogFileNameToRawName();
                Bitmap b = new Bitmap(openedPic);
                b.Dispose();
                showConvertDialog("PNG");
            }
            else
                showinfobtn("Please open an image.", 1);
        }

        private void intoJPGToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (mode == 1 && openedPic != null)
            {
                setConvertDialogFileNameToRawName();
                Bitmap b = new Bitmap(openedPic);
                b.Dispose();
                showConvertDialog("JPG");
            }
            else
                showinfobtn("Please open an image.", 1);
        }

        private void intoTIFToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mode == 1 && openedPic != null)
            {
                setConvertDialogFileNameToRawName();
                Bitmap b = new Bitmap(openedPic);
                b.Dispose();
                showConvertDialog("TIFF");
            }
            else
                showinfobtn("Please open an image.", 1);
        }

        private void intoBMPToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mode == 1 && openedPic != null)
            {
                setConvertDialogFileNameToRawName();
                Bitmap b = new Bitmap(openedPic);
                b.Dispose();
                showConvertDialog("BMP");
            }
            else
                showinfobtn("Please open an image.", 1);
        }

        /// <summary>
        /// Opens the same dialog as intoICOToolStripMenuItem_Click. The designer wires the two
        /// handlers to different menu items.
        /// </summary>
        private void intoICOToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (mode == 1 && openedPic != null)
            {
                setConvertDialogFileNameToRawName();
                Bitmap b = new Bitmap(openedPic);
                b.Dispose();
                showConvertDialog("ICO");
            }
            else
                showinfobtn("Please open an image.", 1);
        }

        private void keyFunctionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same window as itmAbout_Click.
            frmAbout about = new frmAbout();
            about.Show();
        }

        private void btnStopAnimation_Click(object sender, EventArgs e)
        {
            startStopAnimation();
        }

        private void startStopAnimation()
        {
            // Without an open file there is nothing to pause. The comparison ignores case, so
            // ".GIF" counts too. Pausing works by disabling pbMain, which stops a PictureBox from
            // animating the GIF.
            if (openedPic != null && new FileInfo(openedPic).Extension.ToLowerInvariant() == ".gif")
            {
                if (pbMain.Enabled == true)
                {
                    pbMain.Enabled = false;
                    // While paused, the button offers play; after resuming it offers pause again.
                    btnStopAnimation.Image = Properties.Resources.play;
                    btnStopAnimation.ToolTipText = "Resume Animation (pause key)";
                }
                else if (pbMain.Enabled == false)
                {
                    pbMain.Enabled = true;
                    btnStopAnimation.Image = Properties.Resources.pause;
                    btnStopAnimation.ToolTipText = "Pause Animation (pause key)";
                }
            }
            else showinfobtn("This Pause/Resume function is restricted to GIF files.", 1);
        }

        private void itmUploadImage_Click(object sender, EventArgs e)
        {
            // The target address is taken from the uploadService setting and passed to explorer.
            startProcess("explorer", Settings.Default.uploadService);
        }

        }
}
