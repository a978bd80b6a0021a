using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Threading;

namespace CalviTec
{
    /// <summary>
    /// Form class frmMain
    /// </summary>
   public partial class frmMain : Form
    {
        #region Form

        /// <summary>
        /// Loads the Forms
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.bildHochToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bildKonvertierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jPEGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pNGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tIFFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bMPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertDialog = new System.Windows.Forms.SaveFileDialog();
            this.tsTools = new System.Windows.Forms.ToolStrip();
            this.lblPlaceholder6 = new System.Windows.Forms.ToolStripLabel();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.lblPlaceholder3 = new System.Windows.Forms.ToolStripLabel();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnStopAnimation = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.btnRotate = new System.Windows.Forms.ToolStripButton();
            this.btnFlip = new System.Windows.Forms.ToolStripButton();
            this.btnThumbnail = new System.Windows.Forms.ToolStripButton();
            this.lblPlaceholder4 = new System.Windows.Forms.ToolStripLabel();
            this.btnFullScreen = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnResize = new System.Windows.Forms.ToolStripButton();
            this.lblPlaceholder5 = new System.Windows.Forms.ToolStripLabel();
            this.btnRandom = new System.Windows.Forms.ToolStripButton();
            this.btnSlideshow = new System.Windows.Forms.ToolStripButton();
            this.btnRandomSlideshow = new System.Windows.Forms.ToolStripButton();
            this.btnForward_tsTools = new System.Windows.Forms.ToolStripButton();
            this.lblPlaceholder11 = new System.Windows.Forms.ToolStripLabel();
            this.btnBack_tsTools = new System.Windows.Forms.ToolStripButton();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.btnOpen2 = new System.Windows.Forms.ToolStripButton();
            this.lblPlaceholder7 = new System.Windows.Forms.ToolStripLabel();
            this.lblPlaceholder9 = new System.Windows.Forms.ToolStripLabel();
            this.tsDownButtonFile = new System.Windows.Forms.ToolStripDropDownButton();
            this.itmOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.itmCopySaveFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itmRenameFile = new System.Windows.Forms.ToolStripMenuItem();
            this.itmEnterNewName = new System.Windows.Forms.ToolStripMenuItem();
            this.tbNewFileName = new System.Windows.Forms.ToolStripTextBox();
            this.btnRename = new System.Windows.Forms.ToolStripMenuItem();
            this.convertFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intoGIFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intoPNGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intoJPGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intoTIFToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.intoBMPToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.intoICOToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.itmUploadImage = new System.Windows.Forms.ToolStripMenuItem();
            this.itmCopyToClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.printImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itmProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDownButtonEdit = new System.Windows.Forms.ToolStripDropDownButton();
            this.startSlideshowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itmThumbnail = new System.Windows.Forms.ToolStripMenuItem();
            this.itmRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.itmSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnMaximize = new System.Windows.Forms.ToolStripButton();
            this.btnMinimize = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.btnForward_tsMain = new System.Windows.Forms.ToolStripButton();
            this.lblPlaceholder10 = new System.Windows.Forms.ToolStripLabel();
            this.btnBack_tsMain = new System.Windows.Forms.ToolStripButton();
            this.lblPlaceholder8 = new System.Windows.Forms.ToolStripLabel();
            this.btnInformation = new System.Windows.Forms.ToolStripButton();
            this.tsDownButtonAdvancedMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsAdvanced1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsAdvanced2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDownButtonHelp = new System.Windows.Forms.ToolStripDropDownButton();
            this.itmAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.keyFunctionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.giveFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.eMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.searchForUpdatsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itmHomepage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDownButtonBeta = new System.Windows.Forms.ToolStripDropDownButton();
            this.changeToNormalModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.devToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.offToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.offToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmmainToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmsettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmaboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmthumbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frmfirstuseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.showhideDevMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetSettingsToDefaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setOpenfilefiltersToAdvancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrSlideshow = new System.Windows.Forms.Timer(this.components);
            this.wmpMain = new AxWMPLib.AxWindowsMediaPlayer();
            this.lbPlaylist = new System.Windows.Forms.ListBox();
            this.menuRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmRCCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.itmRCOpenDir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.itmRCForward = new System.Windows.Forms.ToolStripMenuItem();
            this.itmRCBack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.itmRCFlip = new System.Windows.Forms.ToolStripMenuItem();
            this.itmRCRotate = new System.Windows.Forms.ToolStripMenuItem();
            this.itmRCThumbnail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.itmRCFullscreen = new System.Windows.Forms.ToolStripMenuItem();
            this.itmRCDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.menuPlaylistRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.itmDeletePlaylistItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pbMain = new System.Windows.Forms.PictureBox();
            this.tsTools.SuspendLayout();
            this.tsMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wmpMain)).BeginInit();
            this.menuRightClick.SuspendLayout();
            this.menuPlaylistRightClick.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMain)).BeginInit();
            this.SuspendLayout();
            // 
            // openFile
            // 
            this.openFile.Filter = "All supported files|*.jpg;*.gif;*.bmp;*.png;*.tif;*.ico;*.mp3;*.wma;*.m4a;*.wav;*.mp" +
                "4;*.avi;*.wmv;*.mpg;*.mov;*.m4v";
            this.openFile.Title = "Open...";
            this.openFile.FileOk += new System.ComponentModel.CancelEventHandler(this.openFile_FileOk);
            // 
            // bildHochToolStripMenuItem
            // 
            this.bildHochToolStripMenuItem.Name = "bildHochToolStripMenuItem";
            this.bildHochToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.bildHochToolStripMenuItem.Text = "Bild hochladen";
            // 
            // bildKonvertierenToolStripMenuItem
            // 
            this.bildKonvertierenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jPEGToolStripMenuItem,
            this.pNGToolStripMenuItem,
            this.tIFFToolStripMenuItem,
            this.bMPToolStripMenuItem});
            this.bildKonvertierenToolStripMenuItem.Name = "bildKonvertierenToolStripMenuItem";
            this.bildKonvertierenToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.bildKonvertierenToolStripMenuItem.Text = "Bild konvertieren";
            // 
            // jPEGToolStripMenuItem
            // 
            this.jPEGToolStripMenuItem.Name = "jPEGToolStripMenuItem";
            this.jPEGToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.jPEGToolStripMenuItem.Text = "JPEG";
            // 
            // pNGToolStripMenuItem
            // 
            this.pNGToolStripMenuItem.Name = "pNGToolStripMenuItem";
            this.pNGToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.pNGToolStripMenuItem.Text = "PNG";
            // 
            // tIFFToolStripMenuItem
            // 
            this.tIFFToolStripMenuItem.Name = "tIFFToolStripMenuItem";
            this.tIFFToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.tIFFToolStripMenuItem.Text = "TIFF";
            // 
            // bMPToolStripMenuItem
            // 
            this.bMPToolStripMenuItem.Name = "bMPToolStripMenuItem";
            this.bMPToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.bMPToolStripMenuItem.Text = "BMP";
            // 
            // convertDialog
            // 
            this.convertDialog.Filter = "All supported files|*.gif;*.png;*.jpg;*.tif;*.bmp;*.ico|GIF files (*.gif)|*.gif|P" +
                "NG files (*.png)|*.png|JPEG files (*.jpg)|*.jpg|Bitmap Files (*.bmp)|*.bmp|Icon" +
                " Files (*.ico)|*.ico|All files|*.*";
            this.convertDialog.Title = "Save...";
            this.convertDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.convertDialog_FileOk);
            // 
            // tsTools
            // 
            this.tsTools.AutoSize = false;
            this.tsTools.BackColor = System.Drawing.Color.Transparent;
            this.tsTools.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tsTools.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTools.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsTools.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblPlaceholder6,
            this.btnOpen,
            this.btnPrint,
            this.lblPlaceholder3,
            this.btnRefresh,
            this.btnStopAnimation,
            this.toolStripLabel1,
            this.btnRotate,
            this.btnFlip,
            this.btnThumbnail,
            this.lblPlaceholder4,
            this.btnFullScreen,
            this.btnDelete,
            this.btnResize,
            this.lblPlaceholder5,
            this.btnRandom,
            this.btnSlideshow,
            this.btnRandomSlideshow,
            this.btnForward_tsTools,
            this.lblPlaceholder11,
            this.btnBack_tsTools});
            this.tsTools.Location = new System.Drawing.Point(0, 474);
            this.tsTools.Name = "tsTools";
            this.tsTools.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsTools.Size = new System.Drawing.Size(566, 35);
            this.tsTools.TabIndex = 1;
            this.tsTools.Text = "toolStrip1";
            // 
            // lblPlaceholder6
            // 
            this.lblPlaceholder6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblPlaceholder6.Name = "lblPlaceholder6";
            this.lblPlaceholder6.Size = new System.Drawing.Size(13, 32);
            this.lblPlaceholder6.Text = "  ";
            // 
            // btnOpen
            // 
            this.btnOpen.Image = global::CalviTec.Properties.Resources.openfile;
            this.btnOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(49, 32);
            this.btnOpen.Text = "Open...";
            this.btnOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::CalviTec.Properties.Resources.print;
            this.btnPrint.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(36, 32);
            this.btnPrint.Text = "Print";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblPlaceholder3
            // 
            this.lblPlaceholder3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblPlaceholder3.Name = "lblPlaceholder3";
            this.lblPlaceholder3.Size = new System.Drawing.Size(13, 32);
            this.lblPlaceholder3.Text = "  ";
            this.lblPlaceholder3.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::CalviTec.Properties.Resources.restart;
            this.btnRefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(47, 32);
            this.btnRefresh.Text = "Restart";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.ToolTipText = "Restart animation";
            this.btnRefresh.Visible = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnStopAnimation
            // 
            this.btnStopAnimation.Image = global::CalviTec.Properties.Resources.pause;
            this.btnStopAnimation.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnStopAnimation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStopAnimation.Name = "btnStopAnimation";
            this.btnStopAnimation.Size = new System.Drawing.Size(42, 32);
            this.btnStopAnimation.Text = "Pause";
            this.btnStopAnimation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnStopAnimation.ToolTipText = "Pause animation";
            this.btnStopAnimation.Visible = false;
            this.btnStopAnimation.Click += new System.EventHandler(this.btnStopAnimation_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(13, 32);
            this.toolStripLabel1.Text = "  ";
            // 
            // btnRotate
            // 
            this.btnRotate.Image = global::CalviTec.Properties.Resources.rotate;
            this.btnRotate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRotate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRotate.Name = "btnRotate";
            this.btnRotate.Size = new System.Drawing.Size(45, 32);
            this.btnRotate.Text = "Rotate";
            this.btnRotate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRotate.ToolTipText = "Rotate image";
            this.btnRotate.Click += new System.EventHandler(this.btnRotate_Click);
            // 
            // btnFlip
            // 
            this.btnFlip.Image = global::CalviTec.Properties.Resources.flip;
            this.btnFlip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFlip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFlip.Name = "btnFlip";
            this.btnFlip.Size = new System.Drawing.Size(30, 32);
            this.btnFlip.Text = "Flip";
            this.btnFlip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFlip.ToolTipText = "Flip vertically";
            this.btnFlip.Click += new System.EventHandler(this.btnFlip_Click);
            // 
            // btnThumbnail
            // 
            this.btnThumbnail.Image = global::CalviTec.Properties.Resources.thumbnailImageLink;
            this.btnThumbnail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnThumbnail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnThumbnail.Name = "btnThumbnail";
            this.btnThumbnail.Size = new System.Drawing.Size(43, 32);
            this.btnThumbnail.Text = "Resize";
            this.btnThumbnail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnThumbnail.Click += new System.EventHandler(this.btnThumbnail_Click);
            // 
            // lblPlaceholder4
            // 
            this.lblPlaceholder4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblPlaceholder4.Name = "lblPlaceholder4";
            this.lblPlaceholder4.Size = new System.Drawing.Size(13, 32);
            this.lblPlaceholder4.Text = "  ";
            // 
            // btnFullScreen
            // 
            this.btnFullScreen.Image = global::CalviTec.Properties.Resources.view_fullscreen;
            this.btnFullScreen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFullScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFullScreen.Name = "btnFullScreen";
            this.btnFullScreen.Size = new System.Drawing.Size(64, 32);
            this.btnFullScreen.Text = "Fullscreen";
            this.btnFullScreen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFullScreen.ToolTipText = "Toggle fullscreen";
            this.btnFullScreen.Click += new System.EventHandler(this.btnFullScreen_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::CalviTec.Properties.Resources.delete;
            this.btnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(44, 32);
            this.btnDelete.Text = "Delete";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.ToolTipText = "Delete file";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnResize
            // 
            this.btnResize.Image = global::CalviTec.Properties.Resources.resize;
            this.btnResize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnResize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnResize.Name = "btnResize";
            this.btnResize.Size = new System.Drawing.Size(53, 32);
            this.btnResize.Text = "Original";
            this.btnResize.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnResize.ToolTipText = "Show image in it\'s original size";
            this.btnResize.Click += new System.EventHandler(this.btnResize_Click);
            // 
            // lblPlaceholder5
            // 
            this.lblPlaceholder5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblPlaceholder5.Name = "lblPlaceholder5";
            this.lblPlaceholder5.Size = new System.Drawing.Size(13, 32);
            this.lblPlaceholder5.Text = "  ";
            // 
            // btnRandom
            // 
            this.btnRandom.Image = global::CalviTec.Properties.Resources.random;
            this.btnRandom.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRandom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRandom.Name = "btnRandom";
            this.btnRandom.Size = new System.Drawing.Size(56, 32);
            this.btnRandom.Text = "Random";
            this.btnRandom.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRandom.ToolTipText = "Random image";
            this.btnRandom.Click += new System.EventHandler(this.btnRandom_Click);
            // 
            // btnSlideshow
            // 
            this.btnSlideshow.Image = global::CalviTec.Properties.Resources.icon_slideshow;
            this.btnSlideshow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSlideshow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSlideshow.Name = "btnSlideshow";
            this.btnSlideshow.Size = new System.Drawing.Size(64, 32);
            this.btnSlideshow.Text = "Slideshow";
            this.btnSlideshow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSlideshow.ToolTipText = "Start Slideshow";
            this.btnSlideshow.Click += new System.EventHandler(this.btnSlideshow_Click);
            // 
            // btnRandomSlideshow
            // 
            this.btnRandomSlideshow.Image = ((System.Drawing.Image)(resources.GetObject("btnRandomSlideshow.Image")));
            this.btnRandomSlideshow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnRandomSlideshow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRandomSlideshow.Name = "btnRandomSlideshow";
            this.btnRandomSlideshow.Size = new System.Drawing.Size(72, 35);
            this.btnRandomSlideshow.Text = "Rand. order";
            this.btnRandomSlideshow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRandomSlideshow.ToolTipText = "Random order";
            this.btnRandomSlideshow.Visible = false;
            this.btnRandomSlideshow.Click += new System.EventHandler(this.btnRandomSlideshow_Click);
            // 
            // btnForward_tsTools
            // 
            this.btnForward_tsTools.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnForward_tsTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnForward_tsTools.Image = ((System.Drawing.Image)(resources.GetObject("btnForward_tsTools.Image")));
            this.btnForward_tsTools.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnForward_tsTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnForward_tsTools.Name = "btnForward_tsTools";
            this.btnForward_tsTools.Size = new System.Drawing.Size(23, 20);
            this.btnForward_tsTools.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnForward_tsTools.Visible = false;
            this.btnForward_tsTools.Click += new System.EventHandler(this.btnForward_tsTools_Click);
            // 
            // lblPlaceholder11
            // 
            this.lblPlaceholder11.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblPlaceholder11.Enabled = false;
            this.lblPlaceholder11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblPlaceholder11.Name = "lblPlaceholder11";
            this.lblPlaceholder11.Size = new System.Drawing.Size(16, 15);
            this.lblPlaceholder11.Text = "   ";
            this.lblPlaceholder11.Visible = false;
            // 
            // btnBack_tsTools
            // 
            this.btnBack_tsTools.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnBack_tsTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBack_tsTools.Image = ((System.Drawing.Image)(resources.GetObject("btnBack_tsTools.Image")));
            this.btnBack_tsTools.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnBack_tsTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBack_tsTools.Name = "btnBack_tsTools";
            this.btnBack_tsTools.Size = new System.Drawing.Size(23, 32);
            this.btnBack_tsTools.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnBack_tsTools.Visible = false;
            this.btnBack_tsTools.Click += new System.EventHandler(this.btnBack_tsTools_Click);
            // 
            // tsMain
            // 
            this.tsMain.AutoSize = false;
            this.tsMain.BackColor = System.Drawing.Color.Transparent;
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpen2,
            this.lblPlaceholder7,
            this.lblPlaceholder9,
            this.tsDownButtonFile,
            this.tsDownButtonEdit,
            this.btnClose,
            this.btnMaximize,
            this.btnMinimize,
            this.toolStripLabel3,
            this.btnForward_tsMain,
            this.lblPlaceholder10,
            this.btnBack_tsMain,
            this.lblPlaceholder8,
            this.btnInformation,
            this.tsDownButtonAdvancedMenu,
            this.tsDownButtonHelp,
            this.tsDownButtonBeta});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.tsMain.ShowItemToolTips = false;
            this.tsMain.Size = new System.Drawing.Size(786, 31);
            this.tsMain.TabIndex = 2;
            this.tsMain.Text = "toolStrip2";
            // 
            // btnOpen2
            // 
            this.btnOpen2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpen2.Image = global::CalviTec.Properties.Resources.openfile;
            this.btnOpen2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnOpen2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpen2.Name = "btnOpen2";
            this.btnOpen2.Size = new System.Drawing.Size(23, 28);
            this.btnOpen2.Text = "Open...";
            this.btnOpen2.Visible = false;
            this.btnOpen2.Click += new System.EventHandler(this.btnOpen2_Click);
            // 
            // lblPlaceholder7
            // 
            this.lblPlaceholder7.Enabled = false;
            this.lblPlaceholder7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblPlaceholder7.Name = "lblPlaceholder7";
            this.lblPlaceholder7.Size = new System.Drawing.Size(13, 28);
            this.lblPlaceholder7.Text = "  ";
            this.lblPlaceholder7.Visible = false;
            // 
            // lblPlaceholder9
            // 
            this.lblPlaceholder9.Enabled = false;
            this.lblPlaceholder9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblPlaceholder9.Name = "lblPlaceholder9";
            this.lblPlaceholder9.Size = new System.Drawing.Size(13, 28);
            this.lblPlaceholder9.Text = "  ";
            // 
            // tsDownButtonFile
            // 
            this.tsDownButtonFile.AutoToolTip = false;
            this.tsDownButtonFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsDownButtonFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmOpen,
            this.itmCopySaveFile,
            this.toolStripSeparator4,
            this.deleteFileToolStripMenuItem,
            this.itmRenameFile,
            this.convertFileToolStripMenuItem,
            this.itmUploadImage,
            this.itmCopyToClipboard,
            this.toolStripSeparator10,
            this.printImageToolStripMenuItem,
            this.openDirectoryToolStripMenuItem,
            this.itmProperties});
            this.tsDownButtonFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsDownButtonFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDownButtonFile.Name = "tsDownButtonFile";
            this.tsDownButtonFile.Size = new System.Drawing.Size(38, 28);
            this.tsDownButtonFile.Text = "File";
            // 
            // itmOpen
            // 
            this.itmOpen.Image = global::CalviTec.Properties.Resources.openfile;
            this.itmOpen.Name = "itmOpen";
            this.itmOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.itmOpen.Size = new System.Drawing.Size(211, 22);
            this.itmOpen.Text = "Open...";
            this.itmOpen.Click += new System.EventHandler(this.itmOpen_Click);
            // 
            // itmCopySaveFile
            // 
            this.itmCopySaveFile.Image = global::CalviTec.Properties.Resources.page_save;
            this.itmCopySaveFile.Name = "itmCopySaveFile";
            this.itmCopySaveFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.itmCopySaveFile.Size = new System.Drawing.Size(211, 22);
            this.itmCopySaveFile.Text = "Copy/Save file...";
            this.itmCopySaveFile.Click += new System.EventHandler(this.itmCopySaveFile_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(208, 6);
            // 
            // deleteFileToolStripMenuItem
            // 
            this.deleteFileToolStripMenuItem.Image = global::CalviTec.Properties.Resources.delete;
            this.deleteFileToolStripMenuItem.Name = "deleteFileToolStripMenuItem";
            this.deleteFileToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.deleteFileToolStripMenuItem.Text = "Delete file";
            this.deleteFileToolStripMenuItem.Click += new System.EventHandler(this.deleteFileToolStripMenuItem_Click);
            // 
            // itmRenameFile
            // 
            this.itmRenameFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmEnterNewName,
            this.tbNewFileName,
            this.btnRename});
            this.itmRenameFile.Image = global::CalviTec.Properties.Resources.rename;
            this.itmRenameFile.Name = "itmRenameFile";
            this.itmRenameFile.Size = new System.Drawing.Size(211, 22);
            this.itmRenameFile.Text = "Rename file...";
            // 
            // itmEnterNewName
            // 
            this.itmEnterNewName.Enabled = false;
            this.itmEnterNewName.Name = "itmEnterNewName";
            this.itmEnterNewName.Size = new System.Drawing.Size(235, 22);
            this.itmEnterNewName.Text = "Enter new name:";
            // 
            // tbNewFileName
            // 
            this.tbNewFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNewFileName.Name = "tbNewFileName";
            this.tbNewFileName.Size = new System.Drawing.Size(175, 23);
            // 
            // btnRename
            // 
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(235, 22);
            this.btnRename.Text = "Rename file";
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            // 
            // convertFileToolStripMenuItem
            // 
            this.convertFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.intoGIFToolStripMenuItem,
            this.intoPNGToolStripMenuItem,
            this.intoJPGToolStripMenuItem,
            this.intoTIFToolStripMenuItem1,
            this.intoBMPToolStripMenuItem1,
            this.intoICOToolStripMenuItem1});
            this.convertFileToolStripMenuItem.Image = global::CalviTec.Properties.Resources.Import16;
            this.convertFileToolStripMenuItem.Name = "convertFileToolStripMenuItem";
            this.convertFileToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.convertFileToolStripMenuItem.Text = "Convert image...";
            // 
            // intoGIFToolStripMenuItem
            // 
            this.intoGIFToolStripMenuItem.Name = "intoGIFToolStripMenuItem";
            this.intoGIFToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.intoGIFToolStripMenuItem.Text = "into GIF";
            this.intoGIFToolStripMenuItem.Click += new System.EventHandler(this.intoGIFToolStripMenuItem_Click_1);
            // 
            // intoPNGToolStripMenuItem
            // 
            this.intoPNGToolStripMenuItem.Name = "intoPNGToolStripMenuItem";
            this.intoPNGToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.intoPNGToolStripMenuItem.Text = "into PNG";
            this.intoPNGToolStripMenuItem.Click += new System.EventHandler(this.intoPNGToolStripMenuItem_Click_1);
            // 
            // intoJPGToolStripMenuItem
            // 
            this.intoJPGToolStripMenuItem.Name = "intoJPGToolStripMenuItem";
            this.intoJPGToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.intoJPGToolStripMenuItem.Text = "into JPG";
            this.intoJPGToolStripMenuItem.Click += new System.EventHandler(this.intoJPGToolStripMenuItem_Click_1);
            // 
            // intoTIFToolStripMenuItem1
            // 
            this.intoTIFToolStripMenuItem1.Name = "intoTIFToolStripMenuItem1";
            this.intoTIFToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.intoTIFToolStripMenuItem1.Text = "into TIF";
            this.intoTIFToolStripMenuItem1.Click += new System.EventHandler(this.intoTIFToolStripMenuItem1_Click);
            // 
            // intoBMPToolStripMenuItem1
            // 
            this.intoBMPToolStripMenuItem1.Name = "intoBMPToolStripMenuItem1";
            this.intoBMPToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.intoBMPToolStripMenuItem1.Text = "into BMP";
            this.intoBMPToolStripMenuItem1.Click += new System.EventHandler(this.intoBMPToolStripMenuItem1_Click);
            // 
            // intoICOToolStripMenuItem1
            // 
            this.intoICOToolStripMenuItem1.Name = "intoICOToolStripMenuItem1";
            this.intoICOToolStripMenuItem1.Size = new System.Drawing.Size(123, 22);
            this.intoICOToolStripMenuItem1.Text = "into ICO";
            this.intoICOToolStripMenuItem1.Click += new System.EventHandler(this.intoICOToolStripMenuItem1_Click);
            // 
            // itmUploadImage
            // 
            this.itmUploadImage.Image = global::CalviTec.Properties.Resources.document_small_upload;
            this.itmUploadImage.Name = "itmUploadImage";
            this.itmUploadImage.Size = new System.Drawing.Size(211, 22);
            this.itmUploadImage.Text = "Upload image";
            this.itmUploadImage.Click += new System.EventHandler(this.itmUploadImage_Click);
            // 
            // itmCopyToClipboard
            // 
            this.itmCopyToClipboard.Image = global::CalviTec.Properties.Resources.copy;
            this.itmCopyToClipboard.Name = "itmCopyToClipboard";
            this.itmCopyToClipboard.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.itmCopyToClipboard.Size = new System.Drawing.Size(211, 22);
            this.itmCopyToClipboard.Text = "Copy to clipboard";
            this.itmCopyToClipboard.Click += new System.EventHandler(this.itmCopyToClipboard_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(208, 6);
            // 
            // printImageToolStripMenuItem
            // 
            this.printImageToolStripMenuItem.Image = global::CalviTec.Properties.Resources.print;
            this.printImageToolStripMenuItem.Name = "printImageToolStripMenuItem";
            this.printImageToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.printImageToolStripMenuItem.Text = "Print image";
            this.printImageToolStripMenuItem.Click += new System.EventHandler(this.printImageToolStripMenuItem_Click);
            // 
            // openDirectoryToolStripMenuItem
            // 
            this.openDirectoryToolStripMenuItem.Image = global::CalviTec.Properties.Resources.inode_directory;
            this.openDirectoryToolStripMenuItem.Name = "openDirectoryToolStripMenuItem";
            this.openDirectoryToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.openDirectoryToolStripMenuItem.Text = "Open file path";
            this.openDirectoryToolStripMenuItem.Click += new System.EventHandler(this.openDirectoryToolStripMenuItem_Click);
            // 
            // itmProperties
            // 
            this.itmProperties.Image = global::CalviTec.Properties.Resources.properties;
            this.itmProperties.Name = "itmProperties";
            this.itmProperties.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Alt)));
            this.itmProperties.Size = new System.Drawing.Size(211, 22);
            this.itmProperties.Text = "Properties";
            this.itmProperties.Click += new System.EventHandler(this.itmProperties_Click);
            // 
            // tsDownButtonEdit
            // 
            this.tsDownButtonEdit.AutoToolTip = false;
            this.tsDownButtonEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsDownButtonEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startSlideshowToolStripMenuItem,
            this.itmThumbnail,
            this.itmRefresh,
            this.toolStripSeparator8,
            this.itmSettings});
            this.tsDownButtonEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsDownButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDownButtonEdit.Name = "tsDownButtonEdit";
            this.tsDownButtonEdit.Size = new System.Drawing.Size(40, 28);
            this.tsDownButtonEdit.Text = "Edit";
            // 
            // startSlideshowToolStripMenuItem
            // 
            this.startSlideshowToolStripMenuItem.Image = global::CalviTec.Properties.Resources.icon_slideshow;
            this.startSlideshowToolStripMenuItem.Name = "startSlideshowToolStripMenuItem";
            this.startSlideshowToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.startSlideshowToolStripMenuItem.Text = "Start slideshow";
            this.startSlideshowToolStripMenuItem.Click += new System.EventHandler(this.startSlideshowToolStripMenuItem_Click);
            // 
            // itmThumbnail
            // 
            this.itmThumbnail.Image = global::CalviTec.Properties.Resources.thumbnailImageLink;
            this.itmThumbnail.Name = "itmThumbnail";
            this.itmThumbnail.Size = new System.Drawing.Size(186, 22);
            this.itmThumbnail.Text = "Create thumbnail";
            this.itmThumbnail.Click += new System.EventHandler(this.itmThumbnail_Click);
            // 
            // itmRefresh
            // 
            this.itmRefresh.Image = global::CalviTec.Properties.Resources.restart;
            this.itmRefresh.Name = "itmRefresh";
            this.itmRefresh.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.itmRefresh.Size = new System.Drawing.Size(186, 22);
            this.itmRefresh.Text = "Restart animation";
            this.itmRefresh.Visible = false;
            this.itmRefresh.Click += new System.EventHandler(this.itmRefresh_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(183, 6);
            // 
            // itmSettings
            // 
            this.itmSettings.Image = global::CalviTec.Properties.Resources.settings;
            this.itmSettings.Name = "itmSettings";
            this.itmSettings.Size = new System.Drawing.Size(186, 22);
            this.itmSettings.Text = "Settings";
            this.itmSettings.Click += new System.EventHandler(this.itmSettings_Click);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(23, 28);
            this.btnClose.Text = "toolStripButton2";
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMaximize
            // 
            this.btnMaximize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnMaximize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMaximize.Image = ((System.Drawing.Image)(resources.GetObject("btnMaximize.Image")));
            this.btnMaximize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnMaximize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMaximize.Name = "btnMaximize";
            this.btnMaximize.Size = new System.Drawing.Size(23, 28);
            this.btnMaximize.Text = "toolStripButton1";
            this.btnMaximize.Visible = false;
            this.btnMaximize.Click += new System.EventHandler(this.btnMaximize_Click);
            // 
            // btnMinimize
            // 
            this.btnMinimize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnMinimize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnMinimize.Image = ((System.Drawing.Image)(resources.GetObject("btnMinimize.Image")));
            this.btnMinimize.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnMinimize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMinimize.Name = "btnMinimize";
            this.btnMinimize.Size = new System.Drawing.Size(23, 28);
            this.btnMinimize.Text = "toolStripButton1";
            this.btnMinimize.Visible = false;
            this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(25, 28);
            this.toolStripLabel3.Text = "      ";
            // 
            // btnForward_tsMain
            // 
            this.btnForward_tsMain.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnForward_tsMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnForward_tsMain.Image = ((System.Drawing.Image)(resources.GetObject("btnForward_tsMain.Image")));
            this.btnForward_tsMain.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnForward_tsMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnForward_tsMain.Name = "btnForward_tsMain";
            this.btnForward_tsMain.Size = new System.Drawing.Size(23, 28);
            this.btnForward_tsMain.Visible = false;
            this.btnForward_tsMain.Click += new System.EventHandler(this.btnForward_tsMain_Click);
            // 
            // lblPlaceholder10
            // 
            this.lblPlaceholder10.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblPlaceholder10.Enabled = false;
            this.lblPlaceholder10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblPlaceholder10.Name = "lblPlaceholder10";
            this.lblPlaceholder10.Size = new System.Drawing.Size(16, 28);
            this.lblPlaceholder10.Text = "   ";
            this.lblPlaceholder10.Visible = false;
            // 
            // btnBack_tsMain
            // 
            this.btnBack_tsMain.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnBack_tsMain.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBack_tsMain.Image = ((System.Drawing.Image)(resources.GetObject("btnBack_tsMain.Image")));
            this.btnBack_tsMain.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnBack_tsMain.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBack_tsMain.Name = "btnBack_tsMain";
            this.btnBack_tsMain.Size = new System.Drawing.Size(23, 28);
            this.btnBack_tsMain.Visible = false;
            this.btnBack_tsMain.Click += new System.EventHandler(this.btnBack_tsMain_Click);
            // 
            // lblPlaceholder8
            // 
            this.lblPlaceholder8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblPlaceholder8.Enabled = false;
            this.lblPlaceholder8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lblPlaceholder8.Name = "lblPlaceholder8";
            this.lblPlaceholder8.Size = new System.Drawing.Size(22, 28);
            this.lblPlaceholder8.Text = "     ";
            // 
            // btnInformation
            // 
            this.btnInformation.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnInformation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnInformation.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnInformation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnInformation.Name = "btnInformation";
            this.btnInformation.Size = new System.Drawing.Size(23, 28);
            this.btnInformation.Text = "Information";
            this.btnInformation.Visible = false;
            this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
            // 
            // tsDownButtonAdvancedMenu
            // 
            this.tsDownButtonAdvancedMenu.AutoToolTip = false;
            this.tsDownButtonAdvancedMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsDownButtonAdvancedMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAdvanced1,
            this.tsAdvanced2});
            this.tsDownButtonAdvancedMenu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsDownButtonAdvancedMenu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDownButtonAdvancedMenu.Name = "tsDownButtonAdvancedMenu";
            this.tsDownButtonAdvancedMenu.Size = new System.Drawing.Size(107, 28);
            this.tsDownButtonAdvancedMenu.Text = "Advanced Menu";
            this.tsDownButtonAdvancedMenu.Visible = false;
            // 
            // tsAdvanced1
            // 
            this.tsAdvanced1.Name = "tsAdvanced1";
            this.tsAdvanced1.Size = new System.Drawing.Size(92, 22);
            this.tsAdvanced1.Text = "n/a";
            this.tsAdvanced1.Visible = false;
            this.tsAdvanced1.Click += new System.EventHandler(this.tsAdvanced1_Click);
            // 
            // tsAdvanced2
            // 
            this.tsAdvanced2.Name = "tsAdvanced2";
            this.tsAdvanced2.Size = new System.Drawing.Size(92, 22);
            this.tsAdvanced2.Text = "n/a";
            this.tsAdvanced2.Visible = false;
            this.tsAdvanced2.Click += new System.EventHandler(this.tsAdvanced2_Click);
            // 
            // tsDownButtonHelp
            // 
            this.tsDownButtonHelp.AutoToolTip = false;
            this.tsDownButtonHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsDownButtonHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmAbout,
            this.keyFunctionsToolStripMenuItem,
            this.giveFeedbackToolStripMenuItem,
            this.toolStripSeparator1,
            this.searchForUpdatsToolStripMenuItem,
            this.itmHomepage});
            this.tsDownButtonHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsDownButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDownButtonHelp.Name = "tsDownButtonHelp";
            this.tsDownButtonHelp.Size = new System.Drawing.Size(25, 28);
            this.tsDownButtonHelp.Text = "?";
            // 
            // itmAbout
            // 
            this.itmAbout.Image = global::CalviTec.Properties.Resources.information;
            this.itmAbout.Name = "itmAbout";
            this.itmAbout.Size = new System.Drawing.Size(172, 22);
            this.itmAbout.Text = "About CalviTec";
            this.itmAbout.Click += new System.EventHandler(this.itmAbout_Click);
            // 
            // keyFunctionsToolStripMenuItem
            // 
            this.keyFunctionsToolStripMenuItem.Image = global::CalviTec.Properties.Resources.keyboard;
            this.keyFunctionsToolStripMenuItem.Name = "keyFunctionsToolStripMenuItem";
            this.keyFunctionsToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.keyFunctionsToolStripMenuItem.Text = "Button functions";
            this.keyFunctionsToolStripMenuItem.Click += new System.EventHandler(this.keyFunctionsToolStripMenuItem_Click);
            // 
            // giveFeedbackToolStripMenuItem
            // 
            this.giveFeedbackToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.feedbackToolStripMenuItem,
            this.toolStripSeparator2,
            this.eMailToolStripMenuItem});
            this.giveFeedbackToolStripMenuItem.Image = global::CalviTec.Properties.Resources.comment_bw;
            this.giveFeedbackToolStripMenuItem.Name = "giveFeedbackToolStripMenuItem";
            this.giveFeedbackToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.giveFeedbackToolStripMenuItem.Text = "Contact";
            // 
            // feedbackToolStripMenuItem
            // 
            this.feedbackToolStripMenuItem.Image = global::CalviTec.Properties.Resources.ico_email;
            this.feedbackToolStripMenuItem.Name = "feedbackToolStripMenuItem";
            this.feedbackToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.feedbackToolStripMenuItem.Text = "Feedback";
            this.feedbackToolStripMenuItem.Click += new System.EventHandler(this.feedbackToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // eMailToolStripMenuItem
            // 
            this.eMailToolStripMenuItem.Image = global::CalviTec.Properties.Resources.email;
            this.eMailToolStripMenuItem.Name = "eMailToolStripMenuItem";
            this.eMailToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.eMailToolStripMenuItem.Text = "E-Mail";
            this.eMailToolStripMenuItem.Click += new System.EventHandler(this.eMailToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(169, 6);
            // 
            // searchForUpdatsToolStripMenuItem
            // 
            this.searchForUpdatsToolStripMenuItem.Image = global::CalviTec.Properties.Resources.update;
            this.searchForUpdatsToolStripMenuItem.Name = "searchForUpdatsToolStripMenuItem";
            this.searchForUpdatsToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.searchForUpdatsToolStripMenuItem.Text = "Search for updates";
            this.searchForUpdatsToolStripMenuItem.Click += new System.EventHandler(this.searchForUpdatsToolStripMenuItem_Click);
            // 
            // itmHomepage
            // 
            this.itmHomepage.Image = global::CalviTec.Properties.Resources.world;
            this.itmHomepage.Name = "itmHomepage";
            this.itmHomepage.Size = new System.Drawing.Size(172, 22);
            this.itmHomepage.Text = "Homepage";
            this.itmHomepage.ToolTipText = "http://www.viewer-homepage.example/";
            this.itmHomepage.Click += new System.EventHandler(this.itmHomepage_Click);
            // 
            // tsDownButtonBeta
            // 
            this.tsDownButtonBeta.AutoToolTip = false;
            this.tsDownButtonBeta.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsDownButtonBeta.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeToNormalModeToolStripMenuItem,
            this.showToolStripMenuItem,
            this.toolStripSeparator7,
            this.showhideDevMenuToolStripMenuItem,
            this.resetSettingsToDefaultToolStripMenuItem,
            this.setOpenfilefiltersToAdvancedToolStripMenuItem});
            this.tsDownButtonBeta.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsDownButtonBeta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDownButtonBeta.Name = "tsDownButtonBeta";
            this.tsDownButtonBeta.Size = new System.Drawing.Size(41, 28);
            this.tsDownButtonBeta.Text = "DEV";
            this.tsDownButtonBeta.Visible = false;
            // 
            // changeToNormalModeToolStripMenuItem
            // 
            this.changeToNormalModeToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.changeToNormalModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.devToolStripMenuItem,
            this.portableToolStripMenuItem});
            this.changeToNormalModeToolStripMenuItem.Name = "changeToNormalModeToolStripMenuItem";
            this.changeToNormalModeToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.changeToNormalModeToolStripMenuItem.Text = "mode";
            // 
            // devToolStripMenuItem
            // 
            this.devToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onToolStripMenuItem,
            this.offToolStripMenuItem});
            this.devToolStripMenuItem.Name = "devToolStripMenuItem";
            this.devToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.devToolStripMenuItem.Text = "dev";
            // 
            // onToolStripMenuItem
            // 
            this.onToolStripMenuItem.Name = "onToolStripMenuItem";
            this.onToolStripMenuItem.Size = new System.Drawing.Size(89, 22);
            this.onToolStripMenuItem.Text = "on";
            this.onToolStripMenuItem.Click += new System.EventHandler(this.onToolStripMenuItem_Click);
            // 
            // offToolStripMenuItem
            // 
            this.offToolStripMenuItem.Name = "offToolStripMenuItem";
            this.offToolStripMenuItem.Size = new System.Drawing.Size(89, 22);
            this.offToolStripMenuItem.Text = "off";
            this.offToolStripMenuItem.Click += new System.EventHandler(this.offToolStripMenuItem_Click);
            // 
            // portableToolStripMenuItem
            // 
            this.portableToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onToolStripMenuItem1,
            this.offToolStripMenuItem1});
            this.portableToolStripMenuItem.Name = "portableToolStripMenuItem";
            this.portableToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.portableToolStripMenuItem.Text = "portable";
            // 
            // onToolStripMenuItem1
            // 
            this.onToolStripMenuItem1.Name = "onToolStripMenuItem1";
            this.onToolStripMenuItem1.Size = new System.Drawing.Size(89, 22);
            this.onToolStripMenuItem1.Text = "on";
            this.onToolStripMenuItem1.Click += new System.EventHandler(this.onToolStripMenuItem1_Click);
            // 
            // offToolStripMenuItem1
            // 
            this.offToolStripMenuItem1.Name = "offToolStripMenuItem1";
            this.offToolStripMenuItem1.Size = new System.Drawing.Size(89, 22);
            this.offToolStripMenuItem1.Text = "off";
            this.offToolStripMenuItem1.Click += new System.EventHandler(this.offToolStripMenuItem1_Click);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.showToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.frmmainToolStripMenuItem,
            this.frmsettingsToolStripMenuItem,
            this.frmaboutToolStripMenuItem,
            this.frmthumbToolStripMenuItem,
            this.frmfirstuseToolStripMenuItem});
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.showToolStripMenuItem.Text = "show";
            // 
            // frmmainToolStripMenuItem
            // 
            this.frmmainToolStripMenuItem.Name = "frmmainToolStripMenuItem";
            this.frmmainToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.frmmainToolStripMenuItem.Text = "frmmain";
            this.frmmainToolStripMenuItem.Click += new System.EventHandler(this.frmmainToolStripMenuItem_Click);
            // 
            // frmsettingsToolStripMenuItem
            // 
            this.frmsettingsToolStripMenuItem.Name = "frmsettingsToolStripMenuItem";
            this.frmsettingsToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.frmsettingsToolStripMenuItem.Text = "frmsettings";
            this.frmsettingsToolStripMenuItem.Click += new System.EventHandler(this.frmsettingsToolStripMenuItem_Click);
            // 
            // frmaboutToolStripMenuItem
            // 
            this.frmaboutToolStripMenuItem.Name = "frmaboutToolStripMenuItem";
            this.frmaboutToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.frmaboutToolStripMenuItem.Text = "frmabout";
            this.frmaboutToolStripMenuItem.Click += new System.EventHandler(this.frmaboutToolStripMenuItem_Click);
            // 
            // frmthumbToolStripMenuItem
            // 
            this.frmthumbToolStripMenuItem.Name = "frmthumbToolStripMenuItem";
            this.frmthumbToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.frmthumbToolStripMenuItem.Text = "frmthumb";
            this.frmthumbToolStripMenuItem.Click += new System.EventHandler(this.frmthumbToolStripMenuItem_Click);
            // 
            // frmfirstuseToolStripMenuItem
            // 
            this.frmfirstuseToolStripMenuItem.Name = "frmfirstuseToolStripMenuItem";
            this.frmfirstuseToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.frmfirstuseToolStripMenuItem.Text = "frmfirstuse";
            this.frmfirstuseToolStripMenuItem.Click += new System.EventHandler(this.frmfirstuseToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.BackColor = System.Drawing.Color.White;
            this.toolStripSeparator7.ForeColor = System.Drawing.Color.White;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(280, 6);
            // 
            // showhideDevMenuToolStripMenuItem
            // 
            this.showhideDevMenuToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.showhideDevMenuToolStripMenuItem.Name = "showhideDevMenuToolStripMenuItem";
            this.showhideDevMenuToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Control) 
            | System.Windows.Forms.Keys.Alt)));
            this.showhideDevMenuToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.showhideDevMenuToolStripMenuItem.Text = "show/hide dev menu";
            this.showhideDevMenuToolStripMenuItem.Click += new System.EventHandler(this.showhideDevMenuToolStripMenuItem_Click);
            // 
            // resetSettingsToDefaultToolStripMenuItem
            // 
            this.resetSettingsToDefaultToolStripMenuItem.Name = "resetSettingsToDefaultToolStripMenuItem";
            this.resetSettingsToDefaultToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.resetSettingsToDefaultToolStripMenuItem.Text = "reset settings to default";
            this.resetSettingsToDefaultToolStripMenuItem.Click += new System.EventHandler(this.resetSettingsToDefaultToolStripMenuItem_Click);
            // 
            // setOpenfilefiltersToAdvancedToolStripMenuItem
            // 
            this.setOpenfilefiltersToAdvancedToolStripMenuItem.Name = "setOpenfilefiltersToAdvancedToolStripMenuItem";
            this.setOpenfilefiltersToAdvancedToolStripMenuItem.Size = new System.Drawing.Size(283, 22);
            this.setOpenfilefiltersToAdvancedToolStripMenuItem.Text = "set openfile.filters to advanced";
            this.setOpenfilefiltersToAdvancedToolStripMenuItem.Click += new System.EventHandler(this.setOpenfilefiltersToAdvancedToolStripMenuItem_Click);
            // 
            // tmrSlideshow
            // 
            this.tmrSlideshow.Interval = 3000;
            this.tmrSlideshow.Tick += new System.EventHandler(this.tmrSlideshow_Tick);
            // 
            // wmpMain
            // 
            this.wmpMain.Enabled = true;
            this.wmpMain.Location = new System.Drawing.Point(603, 106);
            this.wmpMain.Name = "wmpMain";
            this.wmpMain.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wmpMain.OcxState")));
            this.wmpMain.Size = new System.Drawing.Size(153, 139);
            this.wmpMain.TabIndex = 7;
            this.wmpMain.Visible = false;
            this.wmpMain.VisibleChanged += new System.EventHandler(this.wmpMain_VisibleChanged);
            this.wmpMain.CurrentItemChange += new AxWMPLib._WMPOCXEvents_CurrentItemChangeEventHandler(this.wmpMain_CurrentItemChange);
            // 
            // lbPlaylist
            // 
            this.lbPlaylist.BackColor = System.Drawing.Color.White;
            this.lbPlaylist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbPlaylist.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbPlaylist.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbPlaylist.Location = new System.Drawing.Point(566, 31);
            this.lbPlaylist.Name = "lbPlaylist";
            this.lbPlaylist.Size = new System.Drawing.Size(220, 468);
            this.lbPlaylist.TabIndex = 8;
            this.lbPlaylist.TabStop = false;
            this.lbPlaylist.Visible = false;
            this.lbPlaylist.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbPlaylist_MouseDoubleClick);
            this.lbPlaylist.VisibleChanged += new System.EventHandler(this.lbPlaylist_VisibleChanged);
            this.lbPlaylist.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbPlaylist_MouseDown);
            this.lbPlaylist.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbPlaylist_KeyDown);
            // 
            // menuRightClick
            // 
            this.menuRightClick.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.menuRightClick.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmRCCopy,
            this.itmRCOpenDir,
            this.toolStripSeparator3,
            this.itmRCForward,
            this.itmRCBack,
            this.toolStripSeparator5,
            this.itmRCFlip,
            this.itmRCRotate,
            this.itmRCThumbnail,
            this.toolStripSeparator6,
            this.itmRCFullscreen,
            this.itmRCDelete});
            this.menuRightClick.Name = "contextMenuStrip1";
            this.menuRightClick.Size = new System.Drawing.Size(268, 220);
            // 
            // itmRCCopy
            // 
            this.itmRCCopy.Image = global::CalviTec.Properties.Resources.copy;
            this.itmRCCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.itmRCCopy.Name = "itmRCCopy";
            this.itmRCCopy.Size = new System.Drawing.Size(267, 22);
            this.itmRCCopy.Text = "Copy image to clipboard";
            this.itmRCCopy.Click += new System.EventHandler(this.itmRCCopy_Click);
            // 
            // itmRCOpenDir
            // 
            this.itmRCOpenDir.Image = global::CalviTec.Properties.Resources.inode_directory;
            this.itmRCOpenDir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.itmRCOpenDir.Name = "itmRCOpenDir";
            this.itmRCOpenDir.Size = new System.Drawing.Size(267, 22);
            this.itmRCOpenDir.Text = "Open file path";
            this.itmRCOpenDir.Click += new System.EventHandler(this.itmRCOpenDir_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(264, 6);
            // 
            // itmRCForward
            // 
            this.itmRCForward.Image = global::CalviTec.Properties.Resources.pfeil_rechts;
            this.itmRCForward.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.itmRCForward.Name = "itmRCForward";
            this.itmRCForward.Size = new System.Drawing.Size(267, 22);
            this.itmRCForward.Text = "Go forward";
            this.itmRCForward.Click += new System.EventHandler(this.itmRCForward_Click);
            // 
            // itmRCBack
            // 
            this.itmRCBack.Image = global::CalviTec.Properties.Resources.pfeil_links;
            this.itmRCBack.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.itmRCBack.Name = "itmRCBack";
            this.itmRCBack.Size = new System.Drawing.Size(267, 22);
            this.itmRCBack.Text = "Go back";
            this.itmRCBack.Click += new System.EventHandler(this.itmRCBack_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(264, 6);
            // 
            // itmRCFlip
            // 
            this.itmRCFlip.Image = global::CalviTec.Properties.Resources.flip;
            this.itmRCFlip.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.itmRCFlip.Name = "itmRCFlip";
            this.itmRCFlip.Size = new System.Drawing.Size(267, 22);
            this.itmRCFlip.Text = "Flip image";
            this.itmRCFlip.Click += new System.EventHandler(this.itmRCFlip_Click);
            // 
            // itmRCRotate
            // 
            this.itmRCRotate.Image = global::CalviTec.Properties.Resources.rotate;
            this.itmRCRotate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.itmRCRotate.Name = "itmRCRotate";
            this.itmRCRotate.Size = new System.Drawing.Size(267, 22);
            this.itmRCRotate.Text = "Rotate image";
            this.itmRCRotate.Click += new System.EventHandler(this.itmRCRotate_Click);
            // 
            // itmRCThumbnail
            // 
            this.itmRCThumbnail.Image = global::CalviTec.Properties.Resources.thumbnailImageLink;
            this.itmRCThumbnail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.itmRCThumbnail.Name = "itmRCThumbnail";
            this.itmRCThumbnail.Size = new System.Drawing.Size(267, 22);
            this.itmRCThumbnail.Text = "Create thumbnail";
            this.itmRCThumbnail.Click += new System.EventHandler(this.itmRCThumbnail_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(264, 6);
            // 
            // itmRCFullscreen
            // 
            this.itmRCFullscreen.Image = global::CalviTec.Properties.Resources.view_fullscreen;
            this.itmRCFullscreen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.itmRCFullscreen.Name = "itmRCFullscreen";
            this.itmRCFullscreen.Size = new System.Drawing.Size(267, 22);
            this.itmRCFullscreen.Text = "Toggle fullscreen      Double Click";
            this.itmRCFullscreen.Click += new System.EventHandler(this.itmRCFullscreen_Click);
            // 
            // itmRCDelete
            // 
            this.itmRCDelete.Image = global::CalviTec.Properties.Resources.delete;
            this.itmRCDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.itmRCDelete.Name = "itmRCDelete";
            this.itmRCDelete.Size = new System.Drawing.Size(267, 22);
            this.itmRCDelete.Text = "Delete file";
            this.itmRCDelete.Click += new System.EventHandler(this.itmRCDelete_Click);
            // 
            // printDialog
            // 
            this.printDialog.AllowSelection = true;
            this.printDialog.AllowSomePages = true;
            this.printDialog.UseEXDialog = true;
            // 
            // menuPlaylistRightClick
            // 
            this.menuPlaylistRightClick.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.menuPlaylistRightClick.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuPlaylistRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itmDeletePlaylistItem});
            this.menuPlaylistRightClick.Name = "contextMenuStrip1";
            this.menuPlaylistRightClick.Size = new System.Drawing.Size(269, 26);
            // 
            // itmDeletePlaylistItem
            // 
            this.itmDeletePlaylistItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.itmDeletePlaylistItem.Name = "itmDeletePlaylistItem";
            this.itmDeletePlaylistItem.Size = new System.Drawing.Size(268, 22);
            this.itmDeletePlaylistItem.Text = "Delete selected Item from Playlist";
            this.itmDeletePlaylistItem.Click += new System.EventHandler(this.itmDeletePlaylistItem_Click);
            // 
            // pbMain
            // 
            this.pbMain.BackColor = System.Drawing.Color.Transparent;
            this.pbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbMain.Image = global::CalviTec.Properties.Resources.logo_big2;
            this.pbMain.Location = new System.Drawing.Point(0, 31);
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(566, 443);
            this.pbMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbMain.TabIndex = 6;
            this.pbMain.TabStop = false;
            this.pbMain.VisibleChanged += new System.EventHandler(this.pbMain_VisibleChanged);
            this.pbMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbMain_MouseMove);
            this.pbMain.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pbMain_MouseDoubleClick);
            this.pbMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbMain_MouseClick);
            this.pbMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbMain_MouseDown);
            this.pbMain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbMain_MouseUp);
            // 
            // frmMain
            // 
            this.AccessibleDescription = "1.4.2.999";
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(786, 509);
            this.Controls.Add(this.wmpMain);
            this.Controls.Add(this.pbMain);
            this.Controls.Add(this.tsTools);
            this.Controls.Add(this.lbPlaylist);
            this.Controls.Add(this.tsMain);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(200, 233);
            this.Name = "frmMain";
            this.Text = "CalviTec";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmMain_DragEnter);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.tsTools.ResumeLayout(false);
            this.tsTools.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wmpMain)).EndInit();
            this.menuRightClick.ResumeLayout(false);
            this.menuPlaylistRightClick.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
