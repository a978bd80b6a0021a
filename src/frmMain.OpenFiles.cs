/*
 * Opens, renames and shows picture, audio and video files in the main form, and also handles skin
 * colors, full screen, drag and drop, the advanced menu items and saving settings on close. The
 * open dialog, a drop, command line arguments and renaming all follow the same path. The file
 * extension sets mode to 1, 2 or 3, and openedPic and OpenedFileThisTime point at the file.
 * getFiles then lists the folder's files of that kind into FilesInDirectory, a binary search finds
 * the file's index, and openImage, openAudio or openVideo shows it. getFiles also refills the
 * playlist box with the file names in the same sorted order, so one index serves both the array
 * and the box. On closing, the window geometry, volume, playlist and an optional pending picture
 * save go either to saveSettingsXML or to the application settings.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace CalviTec
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets the form and playlist colors from the skinColor setting. The three listed skin
		/// colors get white text on both the form and the playlist. Every other skin gets the
		/// system control text color on the form and steel blue in the playlist.
		/// </summary>
		private void refreshColor(bool refreshAll){
			
			//IE
			this.BackColor = CalviTec.Properties.Settings.Default.skinColor;
			
			//lbPlaylist
			lbPlaylist.BackColor = CalviTec.Properties.Settings.Default.skinColor;
			
			//IE
			if(CalviTec.Properties.Settings.Default.skinColor == Color.FromArgb(25,50,90) || 
			   CalviTec.Properties.Settings.Default.skinColor == Color.FromArgb(5,5,5) || 
			   CalviTec.Properties.Settings.Default.skinColor == Color.FromArgb(130,130,130))
				
			{					
				//IE
				this.ForeColor = Color.FromName("White");
				
				//lb PLaylist
				lbPlaylist.ForeColor = Color.FromName("White");
			}
			else
			{					
				//IE
				this.ForeColor = Color.FromName("ControlText");
				
				//lb PLaylist
				lbPlaylist.ForeColor = Color.FromName("SteelBlue");
			}
			
			// With the gray skin and no file opened, the picture box is emptied; any other skin,
			// or an opened file, leaves the picture in place.
			if(CalviTec.Properties.Settings.Default.skinColor == Color.FromArgb(130,130,130) && openedPic == null)
			{
				//picture
				pbMain.Image = null;
			}
		}
		
		/// <summary>
		/// Renames the opened file inside its own folder to newName, then rebuilds the folder list
		/// for the current mode and opens the file again under its new path. newName is joined to
		/// the old folder, so a bare file name is expected; a rooted path given here is returned as
		/// is by Path.Combine, and the file moves there.
		/// </summary>
		private void renameFile(string newName){
			
			// Any failure, including an existing target name, ends in the generic error message.
			try{
				
				// https://stackoverflow.com/a/13231699
				// Audio and video may have no picture to release.
				if(pbMain.Image != null) pbMain.Image.Dispose();
				
				// https://stackoverflow.com/a/29824575
				wmpMain.URL = null;
				// With the URL cleared and a new empty playlist in place, the player no longer
				// refers to the media file, so the move below can take it.
				wmpMain.newPlaylist(null,null);
				
				// https://stackoverflow.com/a/491980
				string oldPath = openedPic;
				// The FileInfo only supplies the folder. For example, C:\Pics\a.png renamed to
				// b.png becomes C:\Pics\b.png.
				FileInfo currendfile = new FileInfo(oldPath);
				File.Move(oldPath,Path.Combine(currendfile.DirectoryName,newName));
				
				// openedPic changes only after the move succeeded, so the catch below still opens
				// the old, unmoved path.
				openedPic = Path.Combine(currendfile.DirectoryName,newName);
				OpenedFileThisTime = new FileInfo(openedPic);
				
				// The folder is read again because the new name can place the file elsewhere in
				// the sorted order, and the playlist box is refilled from that list.
				if(mode == 1)
				{
					// Playlist - Check if exists and then add third item
					if(openedPic.Substring(openedPic.LastIndexOf("."),openedPic.Length - openedPic.LastIndexOf(".")) == ".gif" ||
					   openedPic.Substring(openedPic.LastIndexOf("."),openedPic.Length - openedPic.LastIndexOf(".")) == ".GIF")
					{
						// A GIF with justGIF set lists only GIFs; every other picture gets the
						// full picture list. The extension test takes the text from the last dot
						// on, e.g. .GIF for C:\Pics\b.GIF, and matches only the all-lower or
						// all-upper spelling.
						if(CalviTec.Properties.Settings.Default.justGIF)
						{
							FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.gif", true);
						}
						else
						{
							FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.jpeg|*.jpg|*.gif|*.tif|*.png|*.bmp|*.ico", true);
						}
					}
					else
					{
						FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.jpeg|*.jpg|*.gif|*.tif|*.png|*.bmp|*.ico", true);
					}
					
					// getFiles returns the list sorted, which the binary search needs; a path not
					// in the list gives a negative result.
					ThisFileInIndex = Array.BinarySearch(FilesInDirectory, openedPic);
					
					// Open it
					openImage(openedPic);
				}
				else if(mode == 2)
				{
					// Renamed audio files list only these four types, whatever installedCodecs
					// says.
					FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.mp3|*.wma|*.wav|*.m4a", true);
					
					ThisFileInIndex = Array.BinarySearch(FilesInDirectory, openedPic);
					
					openAudio(openedPic);
				}
				else if(mode == 3)
				{
					// Renamed video files list webm as well, with or without installedCodecs.
					FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.mp4|*.wmv|*.avi|*.mpg|*.mov|*.m4v|*.webm", true);
					
					ThisFileInIndex = Array.BinarySearch(FilesInDirectory, openedPic);
					
					openVideo(openedPic);
				}
			}
			catch{
				// The released picture is shown again from the file, which a failed move left
				// where it was.
				if(mode == 1) openImage(openedPic);
				// Show message
				showinfobtn("There was an error. Maybe the file is currupt or was deleted. Please try again or contact the support: support@helpdesk.example.",3);
			}
		}
		
		/// <summary>
		/// Only a shown picture is refitted. It is centered at its own size while the box is larger
		/// in both width and height, and zoomed to fit otherwise. For example, in an 800 by 600 box
		/// a 640 by 480 picture is centered, while a 1024 by 480 one is zoomed.
		/// </summary>
		private void frmMain_Resize(object sender, System.EventArgs e)
		{
			// After a picture failed to load or was deleted, the box may have no image to fit.
			if(mode == 1 && openedPic != null && pbMain.Image != null)
			{
				if(pbMain.Size.Height > pbMain.Image.Size.Height && pbMain.Size.Width > pbMain.Image.Size.Width)
				{
					pbMain.SizeMode = PictureBoxSizeMode.CenterImage;
				}
				else
				{		
					pbMain.SizeMode = PictureBoxSizeMode.Zoom;
				}
			}
		}
		
		/// <summary>
		/// Only file drops get the Copy effect; any other dragged data leaves the effect as it was.
		/// </summary>
		private void frmMain_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
		}
		
		private void frmMain_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only the first dropped path is used; any further dropped files are ignored.
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			
			try
			{	
				// The type is checked first, so that a file of no supported type changes nothing.
				string extension = new FileInfo(files[0]).Extension;
				
				// The lists hold only all-lower and all-upper spellings, plus .WebM, so a mixed
				// case extension such as .Png counts as unsupported. Drops do not look at
				// installedCodecs.
				List<string> imageStrings = new List<string>() {".gif", ".GIF", ".TIF", ".tif", ".PNG", ".png", ".BMP", ".bmp", ".jpg", ".JPG", ".JPEG", ".jpeg", ".ICO", ".ico"};
				List<string> mp3Strings = new List<string>() {".mp3", ".MP3", ".wma", ".WMA", ".wav", ".WAV", ".m4a", ".M4A"};
				List<string> aviStrings = new List<string>() {".mp4", ".MP4", ".wmv", ".WMV", ".avi", ".AVI", ".mpg", ".MPG", ".mov", ".MOV", ".m4v", ".M4V", ".webm", ".WEBM", ".WebM"};
				
				if(imageStrings.Contains(extension)){
					mode = 1;
				}
				else if(mp3Strings.Contains(extension)){
					mode = 2;
				}
				else if(aviStrings.Contains(extension)){
					mode = 3;
				}
				else{
					showinfobtn("This file format is not supported. Please open a supported file.",1);
					return;
				}
				// From here on the shared state is replaced, and the folder list and index below
				// are built from openedPic.
				openedPic = files[0];
				OpenedFileThisTime = new FileInfo(openedPic);
				
				if(mode == 1){
					
					// Playlist - Check if exists and then add third item
					if(openedPic.Substring(openedPic.LastIndexOf("."),openedPic.Length - openedPic.LastIndexOf(".")) == ".gif" ||
					   openedPic.Substring(openedPic.LastIndexOf("."),openedPic.Length - openedPic.LastIndexOf(".")) == ".GIF")
					{
						if(CalviTec.Properties.Settings.Default.justGIF)
						{
							FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.gif", true);
						}
						else
						{
							FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.jpeg|*.jpg|*.gif|*.tif|*.png|*.bmp|*.ico", true);
						}
					}
					else
					{
						FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.jpeg|*.jpg|*.gif|*.tif|*.png|*.bmp|*.ico", true);
					}
					
					// Unlike the open dialog, a drop does not select the file in the playlist box.
					ThisFileInIndex = Array.BinarySearch(FilesInDirectory, openedPic);
					
					// Open it
					openImage(openedPic);
				}
				else if(mode == 2){
					
					// Dropped audio lists the four base types; dropped video also lists webm.
					FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.mp3|*.wma|*.wav|*.m4a", true);					
					ThisFileInIndex = Array.BinarySearch(FilesInDirectory, openedPic);
					
					openAudio(openedPic);
				}
				else if(mode == 3){
					
					FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.mp4|*.wmv|*.avi|*.mpg|*.mov|*.m4v|*.webm", true);					
					ThisFileInIndex = Array.BinarySearch(FilesInDirectory, openedPic);
					
					openVideo(openedPic);
				}
				else{
					MessageBox.Show("There was a problem initializing CalviTec. Please restart.", "CalviTec");
					Close();
				}	
			}
			catch{
				// Show message
				showinfobtn("There was an error. Maybe the file is currupt or was deleted. Please try again or contact the support: support@helpdesk.example.",3);
			}
		}
		
		/// <summary>
		/// Portable runs save through saveSettingsXML. Otherwise the full save runs, including the
		/// playlist and Settings.Save.
		/// </summary>
		private void frmMain_Closing(object sender, System.EventArgs e)
		{
			if(portableVersion)
			{
				saveSettingsXML();
			}
			else
			{
				savesettingsetc(false);
			}	
		}
		
		
		/// <summary>
		/// forXML true saves only the window, position, pending edit and volume. It skips the
		/// playlist and does not call Settings.Save.
		/// </summary>
		private void savesettingsetc(bool forXML)
		{
			// In developerMode nothing is saved, not even a pending picture change.
			if(!developerMode)
			{
				
				// A stored window size of 0 by 0 is left as it is, and the current size is then
				// never recorded.
				if(CalviTec.Properties.Settings.Default.windowsize != new Size(0, 0))
				{
					
					// Check if it's still maximized, then do not save size
					if(WindowState == FormWindowState.Maximized)
					{
						// A maximized window stores the fixed size 123 by 456 in place of its real
						// size.
						CalviTec.Properties.Settings.Default.windowsize = new Size(123, 456);
					}
					else
					{
						// A window wider than the screen less 50 and taller than the screen less
						// 70 also stores 123 by 456. On a 1920 by 1080 screen, 1900 by 1050 stores
						// 123 by 456, 1900 by 1000 leaves the stored size unchanged, and 1200 by
						// 800 stores 1200 by 800.
						if(this.Size.Width > Screen.PrimaryScreen.Bounds.Width - 50)
						{
							if(this.Size.Height > Screen.PrimaryScreen.Bounds.Height - 70)
							{
								CalviTec.Properties.Settings.Default.windowsize = new Size(123, 456);
							}
						}
						else
						{
							CalviTec.Properties.Settings.Default.windowsize = this.Size;
						}
					}
				}
				// The position is recorded unless the stored position is -1, -1, which then stays.
				if(CalviTec.Properties.Settings.Default.fixedScreenPos != new Point(-1, -1))
				{
					CalviTec.Properties.Settings.Default.fixedScreenPos = this.Location;
				}
				
				// SAVE?
				if(savechange == true)
				{
					DialogResult Result;
					System.Drawing.Image savedPic;
					
					// The answer decides whether the shown picture overwrites openedPic in place;
					// no other target can be chosen.
					Result = MessageBox.Show("Do you want to save the changes to \n" + openedPic + "?", "CalviTec", MessageBoxButtons.YesNo);
					if (Result == DialogResult.Yes){
						// The image reference is taken before the picture box is disposed, and
						// that image is then written to openedPic.
						savedPic = pbMain.Image;
						pbMain.Dispose();
						savedPic.Save(openedPic);
					}
				}
				
				//Save volume
				CalviTec.Properties.Settings.Default.playVolume = wmpMain.settings.volume;
				
				if(!forXML){
				
					// Save Playlist as ArrayList
					ArrayList savedPlaylist = new ArrayList();
					// A visible playlist box stores its items, the mode and the folder. A hidden
					// box clears the stored playlist.
					if(lbPlaylist.Visible == true)
					{					
						foreach (object item in lbPlaylist.Items){
							savedPlaylist.Add(item);
						}
						
						CalviTec.Properties.Settings.Default.playlist = savedPlaylist;
						
						CalviTec.Properties.Settings.Default.mode = mode;
						// When the stored folder is "NONE1", it is kept and the stored items are
						// cleared again.
						if(CalviTec.Properties.Settings.Default.playlistFolder != "NONE1")
						{
							CalviTec.Properties.Settings.Default.playlistFolder = playlistFolder;
						}
						else
						{
							CalviTec.Properties.Settings.Default.playlist.Clear();
						}
					}
					else
					{
						if(CalviTec.Properties.Settings.Default.playlist != null){
							CalviTec.Properties.Settings.Default.playlist.Clear();
						}
						// A hidden box sets the folder to "NONE", unless it is "NONE1", which is
						// kept.
						if(CalviTec.Properties.Settings.Default.playlistFolder != "NONE1")
						{
							CalviTec.Properties.Settings.Default.playlistFolder = "NONE";
						}
					}
					
					
					
					/* ######################################################################### *
					 * CLEAR SETTINGS *
					 * ######################################################################### */
					CalviTec.Properties.Settings.Default.cleanstart = true;
					// Every full save sets cleanstart and clears the stored openedPic, whatever
					// file was open.
					CalviTec.Properties.Settings.Default.openedPic = null;
					
					// save the settings
					CalviTec.Properties.Settings.Default.Save();
				}
			}
		}
		
		//***************************************************
		// openImage
		//***************************************************
		private void openImage(string file){
			
			//https://stackoverflow.com/a/3943992
			try{			
				// Element anzeigen
				tsTools.Visible = true;
				// The picture toolbar is shown and the second open button hidden; openVideo does
				// the reverse.
				btnOpen2.Visible = false;
				lblPlaceholder7.Visible = false;
				lblPlaceholder9.Visible = true;

				// Bild in picturebox
				pbMain.Dock = DockStyle.Fill;
				// The picture is made from a copy of the file in memory, so it holds no lock on the
				// file, which stays free to be saved over, renamed or deleted. Bytes that are no
				// picture throw here. The picture shown before is released at once.
				Image shownPic = pbMain.Image;
				pbMain.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(file)));
				if(shownPic != null) shownPic.Dispose();
				// openedPic is set only after the picture loaded, so a failed load keeps the
				// previous file and picture.
				openedPic = file;
				
				//https://stackoverflow.com/a/14825599
				if(pbMain.Size.Height > pbMain.Image.Size.Height && pbMain.Size.Width > pbMain.Image.Size.Width)
				{
					// This is the same fit rule as frmMain_Resize: centered while the box is
					// larger in both directions, zoomed otherwise.
					pbMain.SizeMode = PictureBoxSizeMode.CenterImage;
				}
				else
				{		
					pbMain.SizeMode = PictureBoxSizeMode.Zoom;
				}
				
				/* ######################################################################### *
				 * Picture sichtbar machen *
				 * ######################################################################### */
				
				pbMain.Visible = true;
				// The player is hidden and undocked so the picture alone fills the form, and its
				// playback is stopped below.
				wmpMain.Visible = false;
				wmpMain.Dock = DockStyle.None;

				// Stop Audio und Visio
				wmpMain.Ctlcontrols.stop();
				
				// Check Playlist settings
				if(CalviTec.Properties.Settings.Default.playListImages == 0 || CalviTec.Properties.Settings.Default.playListImages == 2)
				{
					// Disable it
					lbPlaylistDeactivate();
				}
				else
				{
					// Activate it
					lbPlaylistActivate();
				}
				
				// Anzeige Titel

				FileInfo fInfo = new FileInfo (file);
				// The title shows the file name without its folder.
				this.Text = fInfo.Name + " - CalviTec";
				
				// Stop Animation - should only be visible on gifs, whatever the case of the extension
				if (fInfo.Extension.ToLowerInvariant() == ".gif")
				{
					btnStopAnimation.Visible = true;
					lblPlaceholder3.Visible = true;
					btnRefresh.Visible = true;
				}
				else
				{
					btnStopAnimation.Visible = false;
					lblPlaceholder3.Visible = false;
					btnRefresh.Visible = false;
				}
				
				// Image in orig style
				if(CalviTec.Properties.Settings.Default.autoOriSize){
					setOriginalSize(true,false,false);
				}
				else{
					// Resize to screen
					setOriginalSize(true,true,false);
				}
			}
			catch{
				// Show message
				showinfobtn("The file is not available. Maybe it has been deleted.",3);				
			}
			
			// New location
			changeButtonLocation(false);
		}
		
		//***************************************************
		// btnRefresh_Click (REFRESH)
		//***************************************************
		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			// The button only appears for GIFs. The shown image goes through the Image setter
			// again, without reading the file.
			pbMain.Image = pbMain.Image;
		}
		
		//***************************************************
		// FULL SCREEN
		//***************************************************
		private void fullScreen(){
			// Nothing changed yet
			if(isFullScreen == false){
				
				// The windowed size and position are kept for the restore branch; they are taken
				// only when entering full screen.
				lastSize = Size;
				lastPoint = Location;
				FormBorderStyle = FormBorderStyle.None;
				// Passing through Normal before Maximized makes the borderless maximize apply
				// again, even if the window was already maximized.
				WindowState = FormWindowState.Normal;
				FormBorderStyle = FormBorderStyle.None;
				WindowState = FormWindowState.Maximized;
				
				isFullScreen = true;
			}
			// RESTORE!!!
			else{
				
		
				// Restore brings back the sizable border, the normal state and the saved size and
				// position.
				FormBorderStyle = FormBorderStyle.Sizable;
				WindowState = FormWindowState.Normal;
				Location = lastPoint;
				Size = lastSize;
				
				// https://stackoverflow.com/a/11539942
				if(Size.Width > Screen.PrimaryScreen.Bounds.Width || Size.Height > Screen.PrimaryScreen.Bounds.Height)
				{
					// Re-Maximize
					WindowState = FormWindowState.Maximized;
					
					// Zentrieren, links hoch
					Location = new Point(5,5);
					// A saved size larger than the screen is replaced: the window is maximized,
					// placed at 5, 5 and sized to the screen less 15 by 45, e.g. 1905 by 1035 on a
					// 1920 by 1080 screen.
					Size = new Size(Screen.PrimaryScreen.Bounds.Width - 15,Screen.PrimaryScreen.Bounds.Height - 45);					
				}
				
				//https://stackoverflow.com/a/13529345
				if(Location.Y + Size.Height + 40 > Screen.PrimaryScreen.Bounds.Height){
					// Make the form smaller AND UPDATE GLOBAL VARIABLE
					Size = new Size(Size.Width,Screen.PrimaryScreen.Bounds.Height - Location.Y - 40);
				}
				
				// Before this flag is cleared, a window whose bottom plus 40 passes the screen
				// height has been shortened. For example, Y 100 and height 1000 on a 1080 high
				// screen gives 1080 - 100 - 40 = 940.
				isFullScreen = false;
			}
		}
		
		//***************************************************
		// openFile_FileOk
		//***************************************************
		private void openFile_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//https://stackoverflow.com/a/3943992
			try{
				// The type is checked first, so that a file of no supported type changes nothing.
				string extension = new FileInfo(openFile.FileName).Extension;
				
				List<string> imageStrings;
				List<string> mp3Strings;
				List<string> aviStrings;
				
				// installedCodecs adds flac, aac and ogg to audio, and webm, flv, mkv and ogm to
				// video. The picture types stay the same.
				if(!CalviTec.Properties.Settings.Default.installedCodecs){
					imageStrings = new List<string>() {".gif", ".GIF", ".TIF", ".tif", ".PNG", ".png", ".BMP", ".bmp", ".jpg", ".JPG", ".JPEG", ".jpeg", ".ICO", ".ico"};
					mp3Strings = new List<string>() {".mp3", ".MP3", ".wma", ".WMA", ".wav", ".WAV", ".m4a", ".M4A"};
					aviStrings = new List<string>() {".mp4", ".MP4", ".wmv", ".WMV", ".avi", ".AVI", ".mpg", ".MPG", ".mov", ".MOV", ".m4v", ".M4V"};
				}
				else{
					imageStrings = new List<string>() {".gif", ".GIF", ".TIF", ".tif", ".PNG", ".png", ".BMP", ".bmp", ".jpg", ".JPG", ".JPEG", ".jpeg", ".ICO", ".ico"};
					mp3Strings = new List<string>() {".mp3", ".MP3", ".wma", ".WMA", ".wav", ".WAV", ".m4a", ".M4A", ".flac", ".FLAC", ".aac", ".AAC", ".ogg", ".OGG"};
					aviStrings = new List<string>() {".mp4", ".MP4", ".wmv", ".WMV", ".avi", ".AVI", ".mpg", ".MPG", ".mov", ".MOV", ".m4v", ".M4V", ".webm", ".WEBM", ".WebM", ".flv", ".FLV", ".mkv", ".MKV", ".ogm", ".OGM"};
				}
				
				if(imageStrings.Contains(extension)){
					mode = 1;
				}
				else if(mp3Strings.Contains(extension)){
					mode = 2;
				}
				else if(aviStrings.Contains(extension)){
					mode = 3;
				}
				else{
					showinfobtn("This file format is not supported. Please open a supported file.",1);
					return;
				}
				// The dialog's path becomes openedPic only after its type is known.
				openedPic = openFile.FileName;
				OpenedFileThisTime = new FileInfo(openedPic);
				
				if(mode == 1){
					
					// Playlist - Check if exists and then add third item
					if(openedPic.Substring(openedPic.LastIndexOf("."),openedPic.Length - openedPic.LastIndexOf(".")) == ".gif" ||
					   openedPic.Substring(openedPic.LastIndexOf("."),openedPic.Length - openedPic.LastIndexOf(".")) == ".GIF")
					{
						if(CalviTec.Properties.Settings.Default.justGIF)
						{
							FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.gif", true);
						}
						else
						{
							FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.jpeg|*.jpg|*.gif|*.tif|*.png|*.bmp|*.ico", true);
						}
					}
					else
					{
						FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.jpeg|*.jpg|*.gif|*.tif|*.png|*.bmp|*.ico", true);
					}
					
					ThisFileInIndex = Array.BinarySearch(FilesInDirectory, openedPic);
					// getFiles filled the playlist box with names in the same sorted order as
					// FilesInDirectory, so the same index selects the file in the box.
					lbPlaylist.SelectedIndex = Array.BinarySearch(FilesInDirectory, openedPic);
					
					// Open it
					openImage(openedPic);
				}
				else if(mode == 2){
					
					if(!CalviTec.Properties.Settings.Default.installedCodecs){
						// The folder list follows the same installedCodecs choice as the extension
						// check above.
						FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.mp3|*.wma|*.wav|*.m4a", true);
					}
					else{
						FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.mp3|*.wma|*.wav|*.m4a|*.flac|*.aac|*.ogg", true);
					}
					
					ThisFileInIndex = Array.BinarySearch(FilesInDirectory, openedPic);
					lbPlaylist.SelectedIndex = Array.BinarySearch(FilesInDirectory, openedPic);
					
					openAudio(openedPic);
				}
				else if(mode == 3){
					
					if(!CalviTec.Properties.Settings.Default.installedCodecs){
						FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.mp4|*.wmv|*.avi|*.mpg|*.mov|*.m4v", true);
					}
					else{
						FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.mp4|*.wmv|*.avi|*.mpg|*.mov|*.m4v|*.webm|*.flv|*.mkv|*.ogm", true);
					}
					
					ThisFileInIndex = Array.BinarySearch(FilesInDirectory, openedPic);
					lbPlaylist.SelectedIndex = Array.BinarySearch(FilesInDirectory, openedPic);
					
					openVideo(openedPic);
				}
				else{
					MessageBox.Show("There was a problem initializing CalviTec. Please restart.", "CalviTec");
					Close();
				}
				
			}
			catch{
				// Show message
				showinfobtn("There was an error. Maybe the file is currupt or was deleted. Please try again or contact the support: support@helpdesk.example.",3);
			}
		}

		//***************************************************
		// GET ALL FILES
		//***************************************************
		public string[] getFiles(string sourceFolder, string filter, bool filllistbox)
		{
			// https://stackoverflow.com/a/38929

			// This list is what you are after
			var files = new List<string>();
			// sourceFolder = where to find or where to save ...
				// C:\Foo\
			// filter ... find these types
				// *.txt
			// Each pattern separated by "|" is queried on its own. The results are then merged,
			// and only the top folder is searched.
			foreach (var fileFilter in filter.Split('|'))
			{
				// Directory.GetFiles returns full paths from the top folder only and throws for a
				// missing folder, which the callers' catch blocks handle.
				files.AddRange(Directory.GetFiles(sourceFolder, fileFilter));
			}
			// Sorting gives the playlist box its order and lets the callers use Array.BinarySearch
			// on the returned array.
			files.Sort();

			// With filllistbox set, the box is cleared and gets only file names, index for index
			// with the returned paths, and playlistFolder records the folder. An empty folder
			// leaves the box empty and returns an empty array.
			if(filllistbox){
				lbPlaylist.Items.Clear();
				foreach (string filePath in files){
					
					FileInfo fInfo = new FileInfo (filePath);
					lbPlaylist.Items.Add(fInfo.Name);
				}
				playlistFolder = sourceFolder;
			}
			return files.ToArray();
		}
		
		//***********************************************************
		// FRAMEWORK -> Params!!!
		//***********************************************************
		public void ExecuteParams(){	
			
			// The first element is the program path, so the file arguments start at index 1.
			string[] args = Environment.GetCommandLineArgs();
			
			// AGAIN
			for(int i = 1; i <= (args.Length - 1); i++){

				string filePath = null;
				
				// The arguments are joined with single spaces into one path, so a path split at
				// its spaces comes back whole. For example, "C:\My" and "Pics\a.png" become "C:\My
				// Pics\a.png".
				for(int i2 = 1; i2 <= (args.Length - 1); i2++){
					
					// AGAIN
					if(i2 == 1){
						filePath = args[1];
					}
					else if(i2 > 1){
						filePath = filePath + " " + args[i2];
					}
				}
				
				openFile.FileName = filePath;
				openedPic = filePath;
				
				try{
					
					// Get FileInfo
					OpenedFileThisTime = new FileInfo(openFile.FileName);
					
					// Short file name
					openFile.FileName = OpenedFileThisTime.FullName;
					
					List<string> imageStrings;
					List<string> mp3Strings;
					List<string> aviStrings;
					
					if(!CalviTec.Properties.Settings.Default.installedCodecs){
						imageStrings = new List<string>() {".gif", ".GIF", ".TIF", ".tif", ".PNG", ".png", ".BMP", ".bmp", ".jpg", ".JPG", ".JPEG", ".jpeg", ".ICO", ".ico"};
						mp3Strings = new List<string>() {".mp3", ".MP3", ".wma", ".WMA", ".wav", ".WAV", ".m4a", ".M4A"};
						aviStrings = new List<string>() {".mp4", ".MP4", ".wmv", ".WMV", ".avi", ".AVI", ".mpg", ".MPG", ".mov", ".MOV", ".m4v", ".M4V"};
					}
					else{
						imageStrings = new List<string>() {".gif", ".GIF", ".TIF", ".tif", ".PNG", ".png", ".BMP", ".bmp", ".jpg", ".JPG", ".JPEG", ".jpeg", ".ICO", ".ico"};
						mp3Strings = new List<string>() {".mp3", ".MP3", ".wma", ".WMA", ".wav", ".WAV", ".m4a", ".M4A", ".flac", ".FLAC", ".aac", ".AAC", ".ogg", ".OGG"};
						aviStrings = new List<string>() {".mp4", ".MP4", ".wmv", ".WMV", ".avi", ".AVI", ".mpg", ".MPG", ".mov", ".MOV", ".m4v", ".M4V", ".webm", ".WEBM", ".WebM", ".flv", ".FLV", ".mkv", ".MKV", ".ogm", ".OGM"};
					}
					
					// The extension is matched in the case it was written, against the same lists
					// the open dialog uses. If none matches, mode keeps the value it had before.
					if(imageStrings.Contains(OpenedFileThisTime.Extension)){
						mode = 1;
					}
					else if(mp3Strings.Contains(OpenedFileThisTime.Extension)){
						mode = 2;
					}
					else if(aviStrings.Contains(OpenedFileThisTime.Extension)){
						mode = 3;
					}
					
					// Play this files
					CalviTec.Properties.Settings.Default.cleanstart = false;
					
					// in folder einlesen
					if(mode == 1){
						
						// Playlist - Check if exists and then add third item
						if(openedPic.Substring(openedPic.LastIndexOf("."),openedPic.Length - openedPic.LastIndexOf(".")) == ".gif" ||
						   openedPic.Substring(openedPic.LastIndexOf("."),openedPic.Length - openedPic.LastIndexOf(".")) == ".GIF")
						{
							if(CalviTec.Properties.Settings.Default.justGIF)
							{
								FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.gif", true);
							}
							else
							{
								FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.jpeg|*.jpg|*.gif|*.tif|*.png|*.bmp|*.ico", true);
							}
						}
						else
						{
							FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), "*.jpeg|*.jpg|*.gif|*.tif|*.png|*.bmp|*.ico", true);
						}
						
						// The full path from FileInfo is searched and opened here, not the raw
						// joined argument.
						ThisFileInIndex = Array.BinarySearch(FilesInDirectory, openFile.FileName);

						// Open it
						openImage(openFile.FileName);						
					}
					else if(mode == 2){
						
						// installedCodecs adds its formats to the folder list, as the open dialog does.
						FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), CalviTec.Properties.Settings.Default.installedCodecs ? "*.mp3|*.wma|*.wav|*.m4a|*.flac|*.aac|*.ogg" : "*.mp3|*.wma|*.wav|*.m4a", true);
						ThisFileInIndex = Array.BinarySearch(FilesInDirectory, openFile.FileName);
						
						openAudio(openFile.FileName);
					}
					else if(mode == 3){
						
						// Without installedCodecs the video list still includes webm, which the
						// open dialog leaves out.
						FilesInDirectory = getFiles(OpenedFileThisTime.Directory.ToString(), CalviTec.Properties.Settings.Default.installedCodecs ? "*.mp4|*.wmv|*.avi|*.mpg|*.mov|*.m4v|*.webm|*.flv|*.mkv|*.ogm" : "*.mp4|*.wmv|*.avi|*.mpg|*.mov|*.m4v|*.webm", true);
						ThisFileInIndex = Array.BinarySearch(FilesInDirectory, openFile.FileName);
						
						openVideo(openFile.FileName);
					}
					
					
					
					/* ######################################################################### *
					 * FILE OPEN ENDE *
					 * ######################################################################### */
					else{
						// This message shows only when mode is none of 1, 2 or 3.
						MessageBox.Show("Can't open the file. Maybe it has been deleted, or it's format is not supported. Please open a supported file.", "CalviTec", MessageBoxButtons.OK, MessageBoxIcon.Error);
						
					}
				}
				catch{
					// Any exception while reading the path or opening the file lands here, and the
					// loop goes on.
					MessageBox.Show("There was a problem initializing CalviTec. Please restart.", "CalviTec");
				}
			}
		}
				
		//***********************************************************
		// ADVANCED MENUS
		//***********************************************************
		private void getAdvancedMenus(){
			
			// The drop-down button shows when at least one of the two settings differs from
			// "NONE". Each such item shows the last part of its path as its text, e.g.
			// C:\Tools\Edit.exe gives Edit.exe.
			if(CalviTec.Properties.Settings.Default.secondAdvancedMenu != "NONE" || CalviTec.Properties.Settings.Default.firstAdvancedMenu != "NONE")
			{
				tsDownButtonAdvancedMenu.Visible = true;
				
				// An item whose setting is "NONE" keeps whatever visibility it already had.
				if(CalviTec.Properties.Settings.Default.firstAdvancedMenu != "NONE")
				{
					tsAdvanced1.Visible = true;
					
					string[] arrayofitems = CalviTec.Properties.Settings.Default.firstAdvancedMenu.Split(Path.DirectorySeparatorChar);
					tsAdvanced1.Text = arrayofitems[arrayofitems.Length - 1];
				}
				
				if(CalviTec.Properties.Settings.Default.secondAdvancedMenu != "NONE")
				{
					tsAdvanced2.Visible = true;
					
					string[] arrayofitems = CalviTec.Properties.Settings.Default.secondAdvancedMenu.Split(Path.DirectorySeparatorChar);
					tsAdvanced2.Text = arrayofitems[arrayofitems.Length - 1];
				}
			}
			else
			{
				// With both settings at "NONE", the button and both items are hidden.
				tsDownButtonAdvancedMenu.Visible = false;
				tsAdvanced1.Visible = false;
				tsAdvanced2.Visible = false;
			}
		}
		
		
		//***********************************************************
		// INIT VIDEO
		//***********************************************************
		private void openVideo(string file){
			
			// Check if is single media
			if(file != null){
				/* ######################################################################### *
				 * Playlist - Check if exists and then add third item *
				 * ######################################################################### */
				if(CalviTec.Properties.Settings.Default.playListImages != 2)
				{
					// Activate it
					lbPlaylistActivate();
				}
				else
				{
					// Disable it
					lbPlaylistDeactivate();
				}
				// Here only playListImages 2 hides the playlist box, whereas openImage hides it
				// for 0 as well.
				openedPic = file;
				// The title goes back to the plain program name, with no file name.
				this.Text = "CalviTec";
				
				// The player fills the form in place of the picture box.
				pbMain.Visible = false;
				wmpMain.Visible = true;
				wmpMain.Dock = DockStyle.Fill;

				setPlaylist(file);
				
				/* ######################################################################### *
				 * Checken ob Buttons noch gezeigt werden müssen oder nicht *
				 * ######################################################################### */
				tsTools.Visible = false;
				// The toolbar and buttons switch to the reverse of openImage.
				btnOpen2.Visible = true;
				lblPlaceholder7.Visible = true;
				lblPlaceholder9.Visible = false;
			}else{
				// With no file given, the player gets a new playlist named Current Playlist that
				// holds every path of FilesInDirectory in its sorted order.
				WMPLib.IWMPPlaylist playlist;
				WMPLib.IWMPMedia media;

				playlist = wmpMain.playlistCollection.newPlaylist("Current Playlist");
				foreach (string fileInPath in FilesInDirectory){
					media = wmpMain.newMedia(fileInPath);
					playlist.appendItem(media);
				}
				
				// Setting it as current makes the player use this list; an empty FilesInDirectory
				// gives an empty playlist.
				wmpMain.currentPlaylist = playlist;
			}
		}
	}

}
