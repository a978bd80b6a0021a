/*
 * Startup, settings persistence and navigation for the main form. The Load handler applies stored
 * settings to the window, the playlist, the toolbars and the frame; in portable builds it first
 * reads them from settings.xml in the working directory, and saveSettingsXML writes that file
 * back. The update check compares a four-part version held in AccessibleDescription with values
 * read from a server XML file. Playlist picks, keys and mouse drags all share the same state: mode
 * (1 opens images, 2 video, 3 audio), openedPic, playlistFolder, and the FilesInDirectory array,
 * which ThisFileInIndex walks with wrap-around at both ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using CalviTec.Properties;
using System.IO;
using System.Resources;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.IO.Compression;
using System.Security.Cryptography;
using WMPLib;

namespace CalviTec
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Fixed to true here. When true, Load reads settings from settings.xml, changes the window
        /// and menu titles, and the update check offers the portable archive instead of the setup
        /// download.
        /// </summary>
        private bool portableVersion = true;

        /// <summary>
        /// InitializeComponent runs inside a try, so a designer failure shows a message instead of
        /// aborting construction, and the form may come up only partly built. In developer mode,
        /// Settings.Default.Reset() returns every stored setting to its default on each start, so
        /// nothing saved earlier carries over.
        /// </summary>
        public frmMain()
        {
            try
            {
                InitializeComponent();
            }
            catch
            {
                showinfobtn("CalviTec did not initialize correctly. If you experience problems, try to reinstall or contact the support. (support@mediaapp.example)", 3);
            }
            if (developerMode)
            {
                tsDownButtonBeta.Visible = true;
                Settings.Default.Reset();
                showinfobtn("You are running CalviTec in Developer Mode.", 3);
                this.Text = "GIF Viewer";
            }
        }

        //MAIN
        private void frmMain_Load(object sender, EventArgs e)
        {
            //Get and set settings
            if (portableVersion)
            {
                // This has to run before anything below reads Settings.Default, so the later steps
                // see the file's values. The flag is then copied into the settings for code that
                // cannot see this field.
                readSettingsXML();
                this.Text = "CalviTec Portable";
                searchForUpdatsToolStripMenuItem.Text = "Search for Updates (portable)";
                Settings.Default.portableVersion = true;
            }
            else
            {
                Settings.Default.portableVersion = false;
            }

            
            // The wheel handler is attached here in code. Only the sign of Delta is used, see
            // frmMain_MouseWheel.
            this.MouseWheel += new MouseEventHandler(this.frmMain_MouseWheel);
            // Developer mode skips every settings step and the automatic update check. Its only
            // action is the else branch, which sets AccessibleDescription to a four-part version
            // string that checkForUpdate can split on dots.
            if (!developerMode)
            {
                //Set CalviTec as standard program
                if (Settings.Default.showhelper && !portableVersion && !Settings.Default.firstStart)
                {
                    // The prompt appears only in installed builds, when showhelper is set and it
                    // is not the first start. If Process.Start throws, for example because the
                    // helper executable cannot be started, showhelper stays true so the prompt
                    // returns next time. Otherwise it is cleared whether the user answered yes or
                    // no.
                    try
                    {
                        DialogResult setSTD = MessageBox.Show("Do you want to set the CalviTec as the standard program for viewing supported media files? You can also do this in the settings.", "CalviTec", MessageBoxButtons.YesNo);
                        if (setSTD == DialogResult.Yes)
                        {
                            Process.Start("invhelper.exe", "ALL");
                        }
                        Settings.Default.showhelper = false;
                    }
                    catch
                    {
                        MessageBox.Show("You have to do a clean start (start CalviTec without media) to set it as standard program.", "CalviTec");
                        Settings.Default.showhelper = true;
                    }
                }

                //Get and set FormSize
                setFont(true);
                // A stored size of exactly 123×456 is taken as a request to maximize rather than
                // as a real size. A size of 0×0 means nothing was stored, so the designer size is
                // kept.
                if ((Settings.Default.windowsize == new Size(123, 456)))
                {
                    this.WindowState = FormWindowState.Maximized;
                }
                else if ((Settings.Default.windowsize != new Size(0, 0)))
                {
                    // The restored size is clamped to the primary screen from the current
                    // Location, with a 40-pixel margin at the bottom. For example, with a screen
                    // height of 1080, Y = 100 and a stored height of 1000, the sum 1140 exceeds
                    // 1080, so the height becomes 940. The width is clamped with no margin.
                    this.Size = Settings.Default.windowsize;
                    if (this.Size.Height + this.Location.Y + 40 > Screen.PrimaryScreen.Bounds.Height)
                    {
                        this.Size = new Size(this.Size.Width, Screen.PrimaryScreen.Bounds.Height - this.Location.Y - 40);
                    }
                    if (this.Size.Width + this.Location.X > Screen.PrimaryScreen.Bounds.Width)
                    {
                        this.Size = new Size(Screen.PrimaryScreen.Bounds.Width - this.Location.X, this.Size.Height);
                    }
                }
                refreshColor(false);

                //Load normal files into CalviTec at opening
                ExecuteParams();

                //Auto-Set Window Size
                if (Settings.Default.startmaximized)
                {
                    // This runs after the size restore and after ExecuteParams, so startmaximized
                    // overrides any stored size.
                    this.WindowState = FormWindowState.Maximized;
                }

                //Load Playlist at clean start
                if (Settings.Default.playlistFolder != "NONE" && Settings.Default.playlistFolder != "NONE1" && Settings.Default.cleanstart)
                {
                    // The playlist is restored only on a clean start with a real folder; "NONE"
                    // and "NONE1" mean there is none. The items are bare names, which
                    // playlistSelect later joins to playlistFolder. Mode is restored so that
                    // playlistSelect calls the right opener.
                    foreach (String item in Settings.Default.playlist)
                    {
                        lbPlaylist.Items.Add(item);
                    }
                    playlistFolder = Settings.Default.playlistFolder;
                    lbPlaylistActivate();
                    mode = Properties.Settings.Default.mode;
                }

                //Load PlaylistFont
                lbPlaylist.Font = new Font("Verdana", Settings.Default.playlistFontSize);

                //Settings
                changeButtonLocation(true);
                // These passes all run with their start flag set. changeButtonLocation(true),
                // called just before them, hides all six navigation controls and shows none, so
                // the buttons appear only after a later call with false.
                setToolbar(true);
                setUISize(true);
                // With start set, only showFrame values 1 and 2 change the border. Value 0 keeps
                // the designer's border.
                checkFrameState(true);
                setOpenFileDialog();
                getAdvancedMenus();

                // This hides the four back/forward buttons when showButtons is off. At startup
                // they are already hidden by changeButtonLocation(true).
                if (!Settings.Default.showButtons)
                {
                    btnBack_tsMain.Visible = false;
                    btnBack_tsTools.Visible = false;
                    btnForward_tsMain.Visible = false;
                    btnForward_tsTools.Visible = false;
                }

                //Load FixedWindowPos
                if (Settings.Default.fixedScreenPos != new Point(-1, -1))
                {
                    // A stored point of (-1, -1) means no fixed position. Any other point moves
                    // the window after the size clamp, and that clamp used the old Location.
                    this.Location = Settings.Default.fixedScreenPos;
                }


                //Start UpdateCheck
                if (Settings.Default.autoUpdate)
                {
                    // This is a silent check: it only speaks up when a newer version exists, and
                    // failures show nothing.
                    checkForUpdate(true);
                }
            }
            else
            {
                this.AccessibleDescription = "0.0.0.0";
            }
        }

        //CUSTOM METHODS
        private void readSettingsXML()
        {
            // Every value is read with readValue, which moves only forward, so the elements must
            // appear in the order saveSettingsXML writes them. If a value fails to convert or
            // split, the rest of the block is skipped. Settings assigned before the failure keep
            // the file's values, and those after it keep their previous ones.
            try
            {
                //Open XmlReader
                reader = XmlReader.Create("settings.xml");

                //Read specific elements/tags
                Settings.Default.startmaximized = Convert.ToBoolean(readValue("startmaximized"));
                // Convert.ToBoolean accepts the "True"/"False" text that bool.ToString writes. Int
                // and double values are parsed with the current culture, just as ToString wrote
                // them.
                Settings.Default.slideduration = Convert.ToInt32(readValue("slideduration"));
                Settings.Default.autoOriSize = Convert.ToBoolean(readValue("autoOriSize"));
                // The window size is stored as "width;height", for example "800;600" gives
                // Size(800, 600). A value without ';' throws on sizeParts[1] and lands in the
                // catch.
                string[] sizeParts = readValue("windowsize").Split(';');
                Settings.Default.windowsize = new Size(Convert.ToInt32(sizeParts[0]), Convert.ToInt32(sizeParts[1]));
                Settings.Default.playListImages = Convert.ToInt32(readValue("playListImages"));
                Settings.Default.playVolume = Convert.ToInt32(readValue("playVolume"));
                Settings.Default.playlistLength = Convert.ToInt32(readValue("playlistLength"));
                Settings.Default.justGIF = Convert.ToBoolean(readValue("justGIF"));
                Settings.Default.toolboxLocation = Convert.ToInt32(readValue("toolboxLocation"));
                Settings.Default.autoUpdate = Convert.ToBoolean(readValue("autoUpdate"));
                Settings.Default.playlistFontSize = Convert.ToInt32(readValue("playlistFontSize"));
                Settings.Default.globalFont = readValue("globalFont");
                Settings.Default.globalFontSize = Convert.ToDouble(readValue("globalFontSize"));
                Settings.Default.globalUISize = Convert.ToBoolean(readValue("globalUISize"));
                Settings.Default.uploadService = readValue("uploadService");
                Settings.Default.showFrame = Convert.ToInt32(readValue("showFrame"));
                Settings.Default.printStandard = Convert.ToInt32(readValue("printStandard"));
                // The fixed position uses the same "x;y" form. "-1;-1" gives the point that Load
                // treats as no fixed position.
                string[] pointParts = readValue("fixedScreenPos").Split(';');
                Settings.Default.fixedScreenPos = new Point(Convert.ToInt32(pointParts[0]), Convert.ToInt32(pointParts[1]));
                Settings.Default.showButtons = Convert.ToBoolean(readValue("showButtons"));
                Settings.Default.installedCodecs = Convert.ToBoolean(readValue("installedCodecs"));
                Settings.Default.firstStart = Convert.ToBoolean(readValue("firstStart"));
                Settings.Default.installedCodecs = Convert.ToBoolean(readValue("portableVersion"));

                //Close XmlReader
                reader.Close();
            }
            catch
            {
                // A value that fails to convert skips the Close above; left open, the reader
                // keeps saveSettingsXML from writing the file.
                if (reader != null) reader.Close();
                // Nothing is created here. The file is written again only when saveSettingsXML
                // runs.
                showinfobtn("Could not open settings.xml, creating new one. If you're experiencing this problem more often, please contact the support.", 3);
            }
        }
        /// <summary>
        /// ReadToFollowing scans forward from the current position to the next element with this
        /// name. The value returned is that element's first attribute, taken by position, not by
        /// name. Calls must therefore come in document order, and an element placed earlier than
        /// the current position is never found.
        /// </summary>
        private string readValue(string name)
        {
            reader.ReadToFollowing(name);
            reader.MoveToFirstAttribute();
            return reader.Value;
        }

        /// <summary>
        /// This does nothing in developer mode. It writes a root settings element with one child
        /// per setting, each holding a single value attribute, in the same order readSettingsXML
        /// expects. XmlWriter.Create replaces any existing settings.xml.
        /// </summary>
        private void saveSettingsXML()
        {
            if (!developerMode)
            {
                //Save data to local variables
                savesettingsetc(true);

                //Open XmlWriter
                writer = XmlWriter.Create("settings.xml");

                //Write XmlElements
                writer.WriteStartElement("settings");
                writer.WriteStartElement("startmaximized");
                writer.WriteAttributeString("value", Settings.Default.startmaximized.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("slideduration");
                writer.WriteAttributeString("value", Settings.Default.slideduration.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("autoOriSize");
                writer.WriteAttributeString("value", Settings.Default.autoOriSize.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("windowsize");
                // The current Width and Height are written, not Settings.Default.windowsize, so
                // the size the form has when this runs is what the next start restores.
                writer.WriteAttributeString("value", Width + ";" + Height);
                writer.WriteEndElement();

                writer.WriteStartElement("playListImages");
                writer.WriteAttributeString("value", Settings.Default.playListImages.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("playVolume");
                writer.WriteAttributeString("value", Settings.Default.playVolume.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("playlistLength");
                writer.WriteAttributeString("value", Settings.Default.playlistLength.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("justGIF");
                writer.WriteAttributeString("value", Settings.Default.justGIF.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("toolboxLocation");
                writer.WriteAttributeString("value", Settings.Default.toolboxLocation.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("autoUpdate");
                writer.WriteAttributeString("value", Settings.Default.autoUpdate.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("playlistFontSize");
                writer.WriteAttributeString("value", Settings.Default.playlistFontSize.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("globalFont");
                writer.WriteAttributeString("value", Settings.Default.globalFont.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("globalFontSize");
                writer.WriteAttributeString("value", Settings.Default.globalFontSize.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("globalUISize");
                writer.WriteAttributeString("value", Settings.Default.globalUISize.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("uploadService");
                writer.WriteAttributeString("value", Settings.Default.uploadService.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("showFrame");
                writer.WriteAttributeString("value", Settings.Default.showFrame.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("printStandard");
                writer.WriteAttributeString("value", Settings.Default.printStandard.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("fixedScreenPos");
                // The position is written as "x;y" to match the split in readSettingsXML.
                writer.WriteAttributeString("value", Settings.Default.fixedScreenPos.X + ";" + Settings.Default.fixedScreenPos.Y);
                writer.WriteEndElement();

                writer.WriteStartElement("showButtons");
                writer.WriteAttributeString("value", Settings.Default.showButtons.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("installedCodecs");
                writer.WriteAttributeString("value", Settings.Default.installedCodecs.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("firstStart");
                writer.WriteAttributeString("value", Settings.Default.firstStart.ToString());
                writer.WriteEndElement();

                writer.WriteStartElement("portableVersion");
                writer.WriteAttributeString("value", Settings.Default.installedCodecs.ToString());
                writer.WriteEndElement();

                writer.WriteEndElement();

                writer.Flush();
                writer.Close();
            }
        }

        /// <summary>
        /// Each wheel event zooms by one step whatever its size, so a Delta of -240 calls zoomOut
        /// once. A Delta of 0 does nothing.
        /// </summary>
        private void frmMain_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta < 0) zoomOut();
            if (e.Delta > 0) zoomIn();
        }

        /// <summary>
        /// showFrame 0 gives a sizable border, 1 a borderless window, and 2 a borderless window
        /// with the form's own close, maximize and minimize buttons. The start pass relies on the
        /// caption buttons being hidden already. The later pass hides them first and treats any
        /// value other than 0 or 1 like 2.
        /// </summary>
        private void checkFrameState(bool start)
        {
            if (start)
            {
                if (Settings.Default.showFrame == 1)
                {
                    this.FormBorderStyle = FormBorderStyle.None;
                }
                else if (Settings.Default.showFrame == 2)
                {
                    this.FormBorderStyle = FormBorderStyle.None;
                    btnClose.Visible = true;
                    btnMaximize.Visible = true;
                    btnMinimize.Visible = true;
                }
            }
            else
            {
                btnClose.Visible = false;
                btnMaximize.Visible = false;
                btnMinimize.Visible = false;
                if (Settings.Default.showFrame == 0)
                {
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                }
                else if (Settings.Default.showFrame == 1)
                {
                    this.FormBorderStyle = FormBorderStyle.None;
                }
                else
                {
                    this.FormBorderStyle = FormBorderStyle.None;
                    btnClose.Visible = true;
                    btnMaximize.Visible = true;
                    btnMinimize.Visible = true;
                }
            }
        }

        /// <summary>
        /// The server XML is scanned element by element. A version part that is missing stays 0,
        /// and a repeated element overwrites the earlier one. The local version comes from
        /// AccessibleDescription in "a.b.c.d" form; fewer than four parts, or a part that is not
        /// numeric, throws into the catch. Versions are compared with all four parts.
        /// </summary>
        private void checkForUpdate(bool silentMode)
        {
            try
            {
                XmlReader reader = XmlReader.Create("https://mediaapp.example/downloads/update.xml");

                string[] currentText = this.AccessibleDescription.Split('.');
                Version localUpdateVer = new Version(Convert.ToInt32(currentText[0]), Convert.ToInt32(currentText[1]), Convert.ToInt32(currentText[2]), Convert.ToInt32(currentText[3]));
                Version serverUpdateVer = null;

                int serverMajor = 0;
                int serverMinor = 0;
                int serverBuild = 0;
                int serverRevision = 0;
                string serverDescription = null;

                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        switch (reader.Name)
                        {
                            case "description":
                                serverDescription = reader.ReadString();
                                break;
                            case "versionmajor":
                                serverMajor = Convert.ToInt32(reader.ReadString());
                                break;
                            case "versionminor":
                                serverMinor = Convert.ToInt32(reader.ReadString());
                                break;
                            case "versionbuild":
                                serverBuild = Convert.ToInt32(reader.ReadString());
                                break;
                            case "versionrevision":
                                serverRevision = Convert.ToInt32(reader.ReadString());
                                break;
                        }
                    }
                }
                // Closing the reader hands its connection back; left open, the third check waits for one.
                reader.Close();

                // Comparison uses the full four-part versions. Only the text shown to the user is
                // shortened below.
                serverUpdateVer = new Version(serverMajor, serverMinor, serverBuild, serverRevision);

                DialogResult dlgR = DialogResult.No;
                DialogResult hpR = DialogResult.No;

                // Each "ß" in the changelog becomes a newline plus spaces, so the lines indent
                // under the "Changelog:" label. Without a description element serverDescription is
                // null and this call throws, which sends the method to its catch.
                serverDescription = serverDescription.Replace("ß", "\n               ");

                // An interactive check reports all three outcomes: newer, equal, or a server
                // version older than the local one. A silent check reports only a newer version.
                if (!silentMode)
                {
                    //Normal check for updates
                    if (serverUpdateVer > localUpdateVer)
                    {
                        if (serverRevision == 999)
                        {
                            serverUpdateVer = new Version(serverMajor, serverMinor, serverBuild);
                        }
                        if (Convert.ToInt32(currentText[3]) == 999)
                        {
                            localUpdateVer = new Version(Convert.ToInt32(currentText[0]), Convert.ToInt32(currentText[1]), Convert.ToInt32(currentText[2]));
                        }
                        dlgR = MessageBox.Show("A new update is available!\nYour Version: " + localUpdateVer.ToString() + "\n\nLatest Version: " + serverUpdateVer.ToString() + "\nChangelog: " + serverDescription + "\n\nDo you want to download?", "Update Available - CalviTec", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    }
                    else if (serverUpdateVer == localUpdateVer)
                    {
                        if (serverRevision == 999)
                        {
                            serverUpdateVer = new Version(serverMajor, serverMinor, serverBuild);
                        }
                        if (Convert.ToInt32(currentText[3]) == 999)
                        {
                            localUpdateVer = new Version(Convert.ToInt32(currentText[0]), Convert.ToInt32(currentText[1]), Convert.ToInt32(currentText[2]));
                        }
                        MessageBox.Show("You are already using the newest version.\n\nYour Version: " + localUpdateVer.ToString() + "\nLatest Version: " + serverUpdateVer.ToString(), "CalviTec", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else if (serverUpdateVer < localUpdateVer)
                    {
                        if (serverRevision == 999)
                        {
                            serverUpdateVer = new Version(serverMajor, serverMinor, serverBuild);
                        }
                        if (Convert.ToInt32(currentText[3]) == 999)
                        {
                            localUpdateVer = new Version(Convert.ToInt32(currentText[0]), Convert.ToInt32(currentText[1]), Convert.ToInt32(currentText[2]));
                        }
                        hpR = MessageBox.Show("There was an Error.\nYour Version: " + localUpdateVer.ToString() + "\nLatest Version: " + serverUpdateVer.ToString() + "\n\nDo you want to open up the homepage to check manually whether there's an update available?", "CalviTec", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                    }
                }
                //Silent check for updates
                else if (silentMode)
                {
                    if (serverUpdateVer > localUpdateVer)
                    {
                        if (serverRevision == 999)
                        {
                            serverUpdateVer = new Version(serverMajor, serverMinor, serverBuild);
                        }
                        if (Convert.ToInt32(currentText[3]) == 999)
                        {
                            localUpdateVer = new Version(Convert.ToInt32(currentText[0]), Convert.ToInt32(currentText[1]), Convert.ToInt32(currentText[2]));
                        }
                        // Installed and portable builds get different wording and titles. The
                        // choice of download is made after the dialog.
                        if (!portableVersion)
                        {
                            dlgR = MessageBox.Show("A new update is available!\nYour Version: " + localUpdateVer.ToString() + "\n\nLatest Version: " + serverUpdateVer.ToString() + "\nChangelog: " + serverDescription + "\n\nDo you want to download?\n\nHint: If you don't want to check for updates automatically,\n you can disable this in the settings, although it's not recommended.", "Update Available - CalviTec", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            dlgR = MessageBox.Show("A new portable update is available!\nYour Version: " + localUpdateVer.ToString() + "\n\nLatest Version: " + serverUpdateVer.ToString() + "\nChangelog: " + serverDescription + "\n\nDo you want to download?\n\nHint: If you don't want to check for updates automatically,\n you can disable this in the settings, although it's not recommended.", "Portable Update Available - CalviTec", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        }
                    }
                }

                // A yes answer opens the setup download in installed builds and the archive in
                // portable ones. Both go through startProcess, which reports a failed launch
                // instead of throwing.
                if (dlgR == DialogResult.Yes && !portableVersion)
                {
                    startProcess("explorer", "https://www.mediaapp.example/downloads/mediaapp_setup.exe");
                }
                if (dlgR == DialogResult.Yes && portableVersion)
                {
                    startProcess("explorer", "https://www.mediaapp.example/downloads/mediaapp_portable.zip");
                }
                if (hpR == DialogResult.Yes)
                {
                    startProcess("explorer", "http://www.mediaapp.example/");
                }
            }
            catch
            {
                // A network, parse or missing-description failure lands here. Silent checks show
                // nothing. Interactive ones show the local version and offer the homepage.
                if (!silentMode)
                {
                    string[] currentText = this.AccessibleDescription.Split('.');
                    Version localUpdateVer = new Version(Convert.ToInt32(currentText[0]), Convert.ToInt32(currentText[1]), Convert.ToInt32(currentText[2]), Convert.ToInt32(currentText[3]));

                    DialogResult hpR = MessageBox.Show("There was an Error.\nYour Version: " + localUpdateVer.ToString() + "\n\nDo you want to open up the homepage to check manually whether there's an update available?", "CalviTec", MessageBoxButtons.YesNo, MessageBoxIcon.Hand);
                    if (hpR == DialogResult.Yes)
                    {
                        startProcess("explorer", "http://www.mediaapp.example/");
                    }
                }
            }
        }

        //PLAYLIST
        private void lbPlaylist_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Space opens the selected entry. SelectedIndex -1 means nothing is selected.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                if (lbPlaylist.SelectedIndex != -1)
                {
                    playlistSelect();
                }
            }
        }

        /// <summary>
        /// Each entry's full path is playlistFolder, a separator and the item name. In modes 1 to 3
        /// the steps are the same: FilesInDirectory is rebuilt from every playlist item in list
        /// order, the selected path is located with Array.BinarySearch to set ThisFileInIndex and
        /// re-select the entry, and the file is opened with the opener for that mode.
        /// </summary>
        private void playlistSelect()
        {
            try
            {
                string currentName = lbPlaylist.SelectedItem.ToString();
                openedPic = playlistFolder + Path.DirectorySeparatorChar + currentName;
                OpenedFileThisTime = new FileInfo(playlistFolder + Path.DirectorySeparatorChar + currentName);
                if (mode == 1)
                {
                    List<String> list = new List<string>();
                    foreach (String item in lbPlaylist.Items)
                    {
                        list.Add(playlistFolder + Path.DirectorySeparatorChar + item);
                    }
                    FilesInDirectory = list.ToArray();
                    var selectedFile = OpenedFileThisTime.Directory.ToString() + Path.DirectorySeparatorChar + currentName;
                    // Array.BinarySearch returns the right index only when FilesInDirectory is in
                    // ascending order under the default string comparer. Otherwise it can return a
                    // negative value, and setting a SelectedIndex below -1 throws, which lands in
                    // the catch.
                    ThisFileInIndex = Array.BinarySearch(FilesInDirectory, selectedFile);
                    lbPlaylist.SelectedIndex = Array.BinarySearch(FilesInDirectory, selectedFile);
                    openImage(OpenedFileThisTime.Directory.ToString() + Path.DirectorySeparatorChar + currentName);
                }
                else if (mode == 3)
                {
                    List<String> list = new List<string>();
                    foreach (String item in lbPlaylist.Items)
                    {
                        list.Add(playlistFolder + Path.DirectorySeparatorChar + item);
                    }
                    FilesInDirectory = list.ToArray();
                    var selectedFile = OpenedFileThisTime.Directory.ToString() + Path.DirectorySeparatorChar + currentName;
                    ThisFileInIndex = Array.BinarySearch(FilesInDirectory, selectedFile);
                    lbPlaylist.SelectedIndex = Array.BinarySearch(FilesInDirectory, selectedFile);
                    openAudio(OpenedFileThisTime.Directory.ToString() + Path.DirectorySeparatorChar + currentName);
                }
                else if (mode == 2)
                {
                    List<String> list = new List<string>();
                    foreach (String item in lbPlaylist.Items)
                    {
                        list.Add(playlistFolder + Path.DirectorySeparatorChar + item);
                    }
                    FilesInDirectory = list.ToArray();
                    var selectedFile = OpenedFileThisTime.Directory.ToString() + Path.DirectorySeparatorChar + currentName;
                    ThisFileInIndex = Array.BinarySearch(FilesInDirectory, selectedFile);
                    lbPlaylist.SelectedIndex = Array.BinarySearch(FilesInDirectory, selectedFile);
                    openVideo(OpenedFileThisTime.Directory.ToString() + Path.DirectorySeparatorChar + currentName);
                }
                else
                {
                    // Any mode other than 1, 2 or 3 shows a message and closes the form.
                    MessageBox.Show("There was a problem initializing CalviTec. Please restart.", "CalviTec");
                    this.Close();
                }
            }
            catch
            {
                // This also catches a missing selection, where SelectedItem is null, and any
                // failure inside the open call.
                showinfobtn("There was an error. Maybe the file is currupt or was deleted. Please try again or contact the support: support@mediaapp.example.", 3);
            }
        }

        //TOOLSTRIP 2
        private void changeButtonLocation(bool starting)
        {
            // All six controls are hidden first, so only one strip can end up with visible
            // buttons. Buttons are shown only after startup and only with showButtons on.
            // toolboxLocation 1, 2 or 3 puts them on the main strip and 4 on the tools strip; any
            // other value leaves them hidden.
            btnBack_tsTools.Visible = false;
            lblPlaceholder11.Visible = false;
            btnForward_tsTools.Visible = false;
            btnBack_tsMain.Visible = false;
            lblPlaceholder10.Visible = false;
            btnForward_tsMain.Visible = false;

            if (!starting && Settings.Default.showButtons)
            {
                int location = Settings.Default.toolboxLocation;
                if (location == 1 || location == 2 || location == 3)
                {
                    btnBack_tsMain.Visible = true;
                    btnForward_tsMain.Visible = true;
                    lblPlaceholder10.Visible = true;
                }
                if (location == 4)
                {
                    btnBack_tsTools.Visible = true;
                    btnForward_tsTools.Visible = true;
                    lblPlaceholder11.Visible = true;
                }
            }
        }

        //PICTUREBOX
        private void pbMain_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the picture box hides the main strip's back/forward buttons. The tools strip
            // copies are left as they are.
            if (!pbMain.Visible)
            {
                btnForward_tsMain.Visible = false;
                btnBack_tsMain.Visible = false;
            }
        }

        /// <summary>
        /// After a drag, an axis snaps back to where the drag started when less than 125 pixels of
        /// the image would stay inside the form on that axis. For example, with a form width of
        /// 1000 and X = 900, 900 + 125 &gt;= 1000, so X returns to pbStartPosition.X. The check
        /// uses the form's outer Size.
        /// </summary>
        private void pbMain_MouseUp(object sender, MouseEventArgs e)
        {
            if ((pbMain.Location.X + 125) >= this.Size.Width) pbMain.Location = new Point(pbStartPosition.X, pbMain.Location.Y);
            if ((pbMain.Location.X + pbMain.Size.Width) <= 125) pbMain.Location = new Point(pbStartPosition.X, pbMain.Location.Y);
            if ((pbMain.Location.Y + 125) >= this.Size.Height) pbMain.Location = new Point(pbMain.Location.X, pbStartPosition.Y);
            if ((pbMain.Location.Y + pbMain.Size.Height) <= 125) pbMain.Location = new Point(pbMain.Location.X, pbStartPosition.Y);
        }

        /// <summary>
        /// Dragging starts only for an open image that is resized or zoomed; the two branches do
        /// the same thing. The grab point is taken relative to the picture box. SendToBack keeps
        /// the other controls drawn above the moving image.
        /// </summary>
        private void pbMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (mode == 1 && openedPic != null && resizedStatus)
            {
                startposX = e.Location.X;
                startposY = e.Location.Y;
                pbStartPosition = this.pbMain.Location;
                pbMain.SendToBack();
            }
            else if (mode == 1 && openedPic != null && zoomedStatus)
            {
                startposX = e.Location.X;
                startposY = e.Location.Y;
                pbStartPosition = this.pbMain.Location;
                pbMain.SendToBack();
            }
        }

        //Mouse Move Event
        private void pbMain_MouseMove(object sender, MouseEventArgs e)
        {
            // e.Location is relative to pbMain, which moves with the drag, so adding (current −
            // grab point) keeps the grabbed pixel under the cursor. For example, a grab at (50,
            // 40) with the mouse now at (60, 45) moves the box by (10, 5).
            if (mode == 1 && openedPic != null && resizedStatus && e.Button == MouseButtons.Left)
            {
                this.pbMain.Location = new Point((pbMain.Location.X) + e.Location.X - startposX, (pbMain.Location.Y) + e.Location.Y - startposY);
            }
            else if (mode == 1 && openedPic != null && zoomedStatus && e.Button == MouseButtons.Left)
            {
                this.pbMain.Location = new Point((pbMain.Location.X) + e.Location.X - startposX, (pbMain.Location.Y) + e.Location.Y - startposY);
            }
        }

        //Keyboard EventStatements
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            // The arrow keys navigate only while the playlist is hidden, so they stay free for
            // moving through the list box when it is shown.
            if (e.KeyCode == Keys.Right && !lbPlaylist.Visible)
            {
                picForward(true);
            }
            else if (e.KeyCode == Keys.Left && !lbPlaylist.Visible)
            {
                picBack(true);
            }
            else if (e.KeyCode == Keys.Pause)
            {
                startStopAnimation();
            }
            else if (e.KeyCode == Keys.F11)
            {
                fullScreen();
            }
            else if (e.KeyCode == Keys.Home)
            {
                if (mode == 1 && openedPic != null)
                {
                    try
                    {
                        // Home and End jump to the first or last entry of FilesInDirectory. If
                        // there is no list, the exception is swallowed and nothing changes.
                        ThisFileInIndex = 0;
                        openImage(FilesInDirectory[ThisFileInIndex]);
                    }
                    catch { }
                }
            }
            else if (e.KeyCode == Keys.End)
            {

                if (mode == 1 && openedPic != null)
                {
                    try
                    {
                        ThisFileInIndex = FilesInDirectory.Length - 1;
                        openImage(FilesInDirectory[ThisFileInIndex]);
                    }
                    catch { }
                }
            }
            else if (e.KeyCode == Keys.R)
            {
                try
                {
                    // Random.Next excludes its upper bound, so the index runs from 0 to Length −
                    // 1. No mode check is made here. A null or empty list, or a failed open, shows
                    // the prompt instead.
                    Random random = new Random();
                    int rndPic = random.Next(0, FilesInDirectory.Length);
                    ThisFileInIndex = rndPic;
                    openImage(FilesInDirectory[rndPic]);
                }
                catch
                {
                    showinfobtn("Please open an image.", 1);
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                deleteFile();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape only leaves full screen. The button icon is reset before fullScreen
                // toggles the state back.
                if (isFullScreen)
                {
                    btnFullScreen.Image = Resources.view_fullscreen;
                    fullScreen();
                }
            }
        }

        //Custom Methodes
        private void picBack(bool keyUsage)
        {
            // Going below index 0 throws IndexOutOfRange, and the catch wraps to the last entry.
            // Any other failure in openImage also lands there and jumps to the last entry. When
            // autoOriSize is on, the second argument to setOriginalSize is false. savechange is
            // cleared even when nothing was opened.
            if (mode == 1 && openedPic != null)
            {
                try
                {
                    ThisFileInIndex = ThisFileInIndex - 1;
                    openImage(FilesInDirectory[ThisFileInIndex]);
                }
                catch
                {
                    ThisFileInIndex = FilesInDirectory.Length - 1;
                    openImage(FilesInDirectory[ThisFileInIndex]);
                }

                if (Settings.Default.autoOriSize)
                {
                    setOriginalSize(true, false, false);
                }
                else
                {
                    setOriginalSize(true, true, false);
                }
            }
            savechange = false;
        }

        private void picForward(bool keyUsage)
        {
            if (mode == 1 && openedPic != null)
            {
                try
                {
                    // Going past the last entry throws, and the catch wraps back to index 0. The
                    // original-size handling then mirrors picBack.
                    ThisFileInIndex = ThisFileInIndex + 1;
                    openImage(FilesInDirectory[ThisFileInIndex]);
                }
                catch
                {
                    ThisFileInIndex = 0;
                    openImage(FilesInDirectory[ThisFileInIndex]);
                }
                if (Settings.Default.autoOriSize)
                {
                    setOriginalSize(true, false, false);
                }
                else
                {
                    setOriginalSize(true, true, false);
                }
            }
            savechange = false;
        }

        private void setOpenFileDialog()
        {
            // With installedCodecs set, the filter adds flac, aac and ogg audio and mkv, flv, ogm
            // and webm video. The filter string holds label|patterns pairs, with the patterns
            // split by ';'.
            if (Settings.Default.installedCodecs)
            {
                openFile.Filter = "All supported files|*.jpg;*.gif;*.bmp;*.png;*.tif;*.ico;*.mp3;*.wma;*.m4a;*.wav;*.flac;*.aac;*.ogg;*.mp4;*.avi;*.wmv;*.mpg;*.mov;*.m4v;*.mkv;*.flv;*.ogm;*.webm|Image files|*.jpg;*.gif;*.bmp;*.png;*.tif;*.ico|Audio files|*.mp3;*.wma;*.m4a;*.wav;*.flac;*.aac;*.ogg|Video files|*.mp4;*.avi;*.wmv;*.mpg;*.mov;*.m4v;*.mkv;*.flv;*.ogm;*.webm";
            }
            else
            {
                openFile.Filter = "All supported files|*.jpg;*.gif;*.bmp;*.png;*.tif;*.ico;*.mp3;*.wma;*.m4a;*.wav;*.mp4;*.avi;*.wmv;*.mpg;*.mov;*.m4v|Image files|*.jpg;*.gif;*.bmp;*.png;*.tif;*.ico|Audio files|*.mp3;*.wma;*.m4a;*.wav|Video files|*.mp4;*.avi;*.wmv;*.mpg;*.mov;*.m4v";
            }
        }

        /// <summary>
        /// Failures are caught here and reported in the info bar, so callers such as checkForUpdate
        /// never see an exception from launching the browser.
        /// </summary>
        private void startProcess(string process, string flags)
        {
            try
            {
                Process.Start(process, flags);
            }
            catch
            {
                showinfobtn("There was a problem opening your Browser. You can manually go to www.mediaapp.example.", 1);
            }
        }
    }
}
