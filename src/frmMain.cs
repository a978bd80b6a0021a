/*
 * Declares the main window's controls and viewer state as one part of the partial Form class
 * frmMain, and releases the form's owned components when it is disposed. The controls include two
 * tool strips with drop-down menus and buttons, a PictureBox, a hosted Windows Media Player
 * ActiveX control, a ListBox, two context menus, open, save and print dialogs and a Windows Forms
 * timer. Next to them are plain fields that start out false, zero, null or empty: a string array,
 * an index, a FileInfo, sizes and points, flags and an XmlReader and XmlWriter pair. The only
 * method is the Dispose override, which cleans up its container before handing off to
 * Form.Dispose.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using CalviTec.Properties;

namespace CalviTec
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Dispose below releases this container. It has no initializer, so it is null until
        /// assigned, which is why Dispose checks it before use.
        /// </summary>
        private IContainer components;
        private OpenFileDialog openFile;
        private ToolStripLabel lblPlaceholder5;
        private ToolStripButton btnRefresh;
        private ToolStrip tsMain;
        private ToolStripDropDownButton tsDownButtonFile;
        private ToolStripMenuItem itmOpen;
        private ToolStripButton btnOpen;
        private ToolStripLabel lblPlaceholder3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripDropDownButton tsDownButtonHelp;
        private ToolStripMenuItem itmAbout;
        private ToolStripMenuItem itmProperties;
        private ToolStripButton btnThumbnail;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem bildHochToolStripMenuItem;
        private ToolStripMenuItem bildKonvertierenToolStripMenuItem;
        private ToolStripMenuItem jPEGToolStripMenuItem;
        private ToolStripMenuItem pNGToolStripMenuItem;
        private ToolStripMenuItem tIFFToolStripMenuItem;
        private ToolStripMenuItem bMPToolStripMenuItem;
        private ToolStrip tsTools;
        private ToolStripLabel toolStripLabel3;
        private ToolStripButton btnInformation;
        private SaveFileDialog convertDialog;
        private ToolStripLabel lblPlaceholder6;
        private ToolStripButton btnRotate;
        private ToolStripMenuItem giveFeedbackToolStripMenuItem;
        private ToolStripLabel lblPlaceholder7;
        /// <summary>
        /// System.Windows.Forms is imported and neither System.Threading nor System.Timers is, so
        /// Timer here is the Windows Forms timer, whose Tick events run on the UI thread.
        /// </summary>
        private Timer tmrSlideshow;
        private ToolStripButton btnSlideshow;
        private ToolStripButton btnResize;
        private ToolStripLabel lblPlaceholder4;
        private ToolStripButton btnRandom;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem itmHomepage;
        private ToolStripDropDownButton tsDownButtonEdit;
        private ToolStripMenuItem startSlideshowToolStripMenuItem;
        private ToolStripMenuItem itmRefresh;
        private ToolStripMenuItem itmSettings;
        private ToolStripMenuItem convertFileToolStripMenuItem;
        private ToolStripMenuItem intoGIFToolStripMenuItem;
        private ToolStripMenuItem intoPNGToolStripMenuItem;
        private ToolStripMenuItem intoJPGToolStripMenuItem;
        private ToolStripMenuItem intoTIFToolStripMenuItem1;
        private ToolStripMenuItem intoBMPToolStripMenuItem1;
        private ToolStripMenuItem intoICOToolStripMenuItem1;
        private ToolStripButton btnFlip;
        private ToolStripMenuItem keyFunctionsToolStripMenuItem;
        private ToolStripButton btnStopAnimation;
        private ToolStripMenuItem itmUploadImage;
        private ToolStripLabel lblPlaceholder8;
        private ToolStripMenuItem itmCopyToClipboard;
        private ToolStripMenuItem itmCopySaveFile;
        /// <summary>
        /// Hosts the Windows Media Player ActiveX control through the AxWMPLib interop wrapper, so
        /// this form needs that COM component to be registered on the machine.
        /// </summary>
        private AxWMPLib.AxWindowsMediaPlayer wmpMain;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton btnFullScreen;
        private ToolStripMenuItem openDirectoryToolStripMenuItem;
        private ToolStripLabel toolStripLabel1;
        private ToolStripMenuItem itmThumbnail;
        private ToolStripButton btnOpen2;
        private ToolStripLabel lblPlaceholder9;
        private ToolStripButton btnForward_tsMain;
        private ToolStripLabel lblPlaceholder10;
        private ToolStripButton btnBack_tsMain;
        private ToolStripButton btnForward_tsTools;
        private ToolStripLabel lblPlaceholder11;
        private ToolStripButton btnBack_tsTools;
        private ToolStripMenuItem searchForUpdatsToolStripMenuItem;
        private ToolStripMenuItem itmRenameFile;
        private ToolStripMenuItem itmEnterNewName;
        private ToolStripTextBox tbNewFileName;
        private ToolStripMenuItem btnRename;
        private PictureBox pbMain;
        private ToolStripMenuItem feedbackToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem eMailToolStripMenuItem;
        private ToolStripButton btnClose;
        private ToolStripButton btnMaximize;
        private ToolStripButton btnMinimize;
        private ListBox lbPlaylist;
        private ContextMenuStrip menuRightClick;
        private ToolStripMenuItem itmRCCopy;
        private ToolStripMenuItem itmRCForward;
        private ToolStripMenuItem itmRCBack;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem itmRCFlip;
        private ToolStripMenuItem itmRCRotate;
        private ToolStripMenuItem itmRCThumbnail;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem itmRCFullscreen;
        private ToolStripMenuItem itmRCOpenDir;
        private ToolStripDropDownButton tsDownButtonBeta;
        private PrintDialog printDialog;
        private ToolStripMenuItem printImageToolStripMenuItem;
        private ToolStripButton btnPrint;
        private ToolStripMenuItem deleteFileToolStripMenuItem;
        private ContextMenuStrip menuPlaylistRightClick;
        private ToolStripMenuItem itmDeletePlaylistItem;
        private ToolStripButton btnRandomSlideshow;
        private ToolStripButton btnDelete;
        private ToolStripMenuItem itmRCDelete;
        private ToolStripMenuItem changeToNormalModeToolStripMenuItem;
        private ToolStripMenuItem devToolStripMenuItem;
        private ToolStripMenuItem onToolStripMenuItem;
        private ToolStripMenuItem offToolStripMenuItem;
        private ToolStripMenuItem portableToolStripMenuItem;
        private ToolStripMenuItem onToolStripMenuItem1;
        private ToolStripMenuItem offToolStripMenuItem1;
        private ToolStripMenuItem showToolStripMenuItem;
        private ToolStripMenuItem frmmainToolStripMenuItem;
        private ToolStripMenuItem frmsettingsToolStripMenuItem;
        private ToolStripMenuItem frmaboutToolStripMenuItem;
        private ToolStripMenuItem frmthumbToolStripMenuItem;
        private ToolStripMenuItem frmfirstuseToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem showhideDevMenuToolStripMenuItem;
        private ToolStripMenuItem resetSettingsToDefaultToolStripMenuItem;
        private ToolStripMenuItem setOpenfilefiltersToAdvancedToolStripMenuItem;
        private ToolStripDropDownButton tsDownButtonAdvancedMenu;
        private ToolStripMenuItem tsAdvanced1;
        private ToolStripMenuItem tsAdvanced2;

        /// <summary>
        /// Each state field below starts at the value shown or at its type's default, so code that
        /// reads them before anything assigns them sees false, 0, null, empty text or zero sizes
        /// and points.
        /// </summary>
        bool savechange = false;
        /// <summary>
        /// Null until assigned. Indexing it before then throws a NullReferenceException, and after
        /// that any index must lie between 0 and Length - 1.
        /// </summary>
        string[] FilesInDirectory;
        int ThisFileInIndex = 0;
        /// <summary>
        /// This is the form's only public field, so code outside the class can read or replace it
        /// directly. It is null until set.
        /// </summary>
        public FileInfo OpenedFileThisTime; 

        bool slideshow = false;
        
        int mode = 0;
        string openedPic = null;
        /// <summary>
        /// Size and Point are value types, so these fields and tempLoc start as Size.Empty and
        /// Point.Empty, with all coordinates zero, rather than null.
        /// </summary>
        Size lastSize;
        Size lastZoomSize;
        Point lastPoint;
        int startposX = 0;
        int startposY = 0;
        /// <summary>
        /// Set explicitly to (0, 0), which is the same value a Point field would get by default.
        /// </summary>
        Point pbStartPosition = new Point(0, 0);
        bool resizedStatus = false;
        bool zoomedStatus = false;
        bool isFullScreen = false;
        string playlistFolder = "";
        Point tempLoc;

        bool slideshowRandom = false;

        bool developerMode = false;



#region variables for saving and getting settings
        /// <summary>
        /// Both stay null until an instance is created and assigned. Because they are fields, an
        /// opened reader or writer can outlive the method that opened it.
        /// </summary>
        XmlReader reader;
        XmlWriter writer;
#endregion

        /// <summary>
        /// Standard Form dispose pattern. When disposing is true, the call comes from Dispose()
        /// rather than from a finalizer, so the managed objects in components may be released. On
        /// the finalizer path, where disposing is false, they are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whatever disposing is, so Form can release its window handle and native
            // resources. Skipping this call would leave them unreleased.
            base.Dispose(disposing);
        }
    }
}
