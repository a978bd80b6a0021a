namespace CalviTec
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.openFile = new System.Windows.Forms.OpenFileDialog();
            this.pbMain = new System.Windows.Forms.PictureBox();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnStopAnimation = new System.Windows.Forms.ToolStripButton();
            this.btnThumbnail = new System.Windows.Forms.ToolStripButton();
            this.btnFullScreen = new System.Windows.Forms.ToolStripButton();
            this.btnRotate = new System.Windows.Forms.ToolStripButton();
            this.btnOpenWith = new System.Windows.Forms.ToolStripButton();
            this.btnFlip = new System.Windows.Forms.ToolStripButton();
            this.btnResize = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnRandom = new System.Windows.Forms.ToolStripButton();
            this.btnSlideshow = new System.Windows.Forms.ToolStripButton();
            this.btnInformation = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.cmsScreen = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.bildÖffnenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einstellungenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eigenschaftenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thumbnailAnsichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vollbildansichtF11ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.flipToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.informationToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.resizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startSlideshowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.löschenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTools = new System.Windows.Forms.ToolStrip();
            this.lblPlaceholder10 = new System.Windows.Forms.ToolStripLabel();
            this.btnOpen2 = new System.Windows.Forms.ToolStripButton();
            this.lblPlaceholder7 = new System.Windows.Forms.ToolStripLabel();
            this.btnBack_tsTools = new System.Windows.Forms.ToolStripButton();
            this.lblPlaceholder6 = new System.Windows.Forms.ToolStripLabel();
            this.btnForward_tsTools = new System.Windows.Forms.ToolStripButton();
            this.lblPlaceholder9 = new System.Windows.Forms.ToolStripLabel();
            this.lbPlaylist = new System.Windows.Forms.ListBox();
            this.lblPlaceholder4 = new System.Windows.Forms.Label();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.tmrSlideshow = new System.Windows.Forms.Timer(this.components);
            this.lblPlaceholder1 = new System.Windows.Forms.ToolStripLabel();
            this.lblPlaceholder3 = new System.Windows.Forms.ToolStripLabel();
            this.lblPlaceholder13 = new System.Windows.Forms.ToolStripLabel();
            this.lblPlaceholder2 = new System.Windows.Forms.ToolStripLabel();
            this.lblPlaceholder5 = new System.Windows.Forms.ToolStripLabel();
            this.btnBack_tsMain = new System.Windows.Forms.ToolStripButton();
            this.btnForward_tsMain = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRandomSlideshow = new System.Windows.Forms.ToolStripButton();
            this.wmpMain = new AxWMPLib.AxWindowsMediaPlayer();
            this.saveDialog = new System.Windows.Forms.SaveFileDialog();
            this.convertDialog = new System.Windows.Forms.SaveFileDialog();
            this.lblPlaceholder8 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.createScreenshotToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.furBildschirmhintergrundEinrichtenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.intoBMPToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.intoICOToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.intoJPGToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.intoGIFToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.intoPNGToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.intoTIFToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.intoICOToolstrip2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.intoBMPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intoICOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intoJPGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intoGIFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intoPNGToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intoTIFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.startSlideshowToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.bemesserungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resizeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.überGIFViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keyFunctionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlinesupportToolstrip1 = new System.Windows.Forms.ToolStripMenuItem();
            this.intoJPGToolstrip2 = new System.Windows.Forms.ToolStripMenuItem();
            this.intoPNGToolStrip2 = new System.Windows.Forms.ToolStripMenuItem();
            this.intoBMPToolstrip2 = new System.Windows.Forms.ToolStripMenuItem();
            this.intoTIFToolstrip2 = new System.Windows.Forms.ToolStripMenuItem();
            this.intoGIFToolstrip2 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pbMain)).BeginInit();
            this.tsMain.SuspendLayout();
            this.cmsScreen.SuspendLayout();
            this.tsTools.SuspendLayout();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wmpMain)).BeginInit();
            this.SuspendLayout();
            // 
            // openFile
            // 
            resources.ApplyResources(this.openFile, "openFile");
            // 
            // pbMain
            // 
            this.pbMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pbMain, "pbMain");
            this.pbMain.Name = "pbMain";
            this.pbMain.TabStop = false;
            // 
            // tsMain
            // 
            this.tsMain.BackColor = System.Drawing.SystemColors.Control;
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpen,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.btnStopAnimation,
            this.btnThumbnail,
            this.btnFullScreen,
            this.btnRotate,
            this.btnOpenWith,
            this.btnFlip,
            this.btnResize,
            this.btnDelete,
            this.btnRandom,
            this.btnSlideshow,
            this.btnInformation,
            this.toolStripSeparator2,
            this.lblPlaceholder2,
            this.lblPlaceholder5,
            this.btnBack_tsMain,
            this.btnForward_tsMain,
            this.lblPlaceholder13,
            this.btnPrint,
            this.btnRandomSlideshow});
            resources.ApplyResources(this.tsMain, "tsMain");
            this.tsMain.Name = "tsMain";
            // 
            // btnOpen
            // 
            resources.ApplyResources(this.btnOpen, "btnOpen");
            this.btnOpen.ForeColor = System.Drawing.Color.Black;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.ForeColor = System.Drawing.Color.Black;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Click += new System.EventHandler(this.animationNeustartenToolStripMenuItem_Click);
            // 
            // btnStopAnimation
            // 
            resources.ApplyResources(this.btnStopAnimation, "btnStopAnimation");
            this.btnStopAnimation.ForeColor = System.Drawing.Color.Black;
            this.btnStopAnimation.Name = "btnStopAnimation";
            this.btnStopAnimation.Click += new System.EventHandler(this.btnStopAnimation_Click);
            // 
            // btnThumbnail
            // 
            resources.ApplyResources(this.btnThumbnail, "btnThumbnail");
            this.btnThumbnail.ForeColor = System.Drawing.Color.Black;
            this.btnThumbnail.Name = "btnThumbnail";
            this.btnThumbnail.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // btnFullScreen
            // 
            resources.ApplyResources(this.btnFullScreen, "btnFullScreen");
            this.btnFullScreen.ForeColor = System.Drawing.Color.Black;
            this.btnFullScreen.Name = "btnFullScreen";
            // 
            // btnRotate
            // 
            resources.ApplyResources(this.btnRotate, "btnRotate");
            this.btnRotate.ForeColor = System.Drawing.Color.Black;
            this.btnRotate.Name = "btnRotate";
            this.btnRotate.Click += new System.EventHandler(this.btnRotate_Click);
            // 
            // btnOpenWith
            // 
            resources.ApplyResources(this.btnOpenWith, "btnOpenWith");
            this.btnOpenWith.ForeColor = System.Drawing.Color.Black;
            this.btnOpenWith.Name = "btnOpenWith";
            this.btnOpenWith.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // btnFlip
            // 
            resources.ApplyResources(this.btnFlip, "btnFlip");
            this.btnFlip.ForeColor = System.Drawing.Color.Black;
            this.btnFlip.Name = "btnFlip";
            this.btnFlip.Click += new System.EventHandler(this.btnFlip_Click);
            // 
            // btnResize
            // 
            resources.ApplyResources(this.btnResize, "btnResize");
            this.btnResize.ForeColor = System.Drawing.Color.Black;
            this.btnResize.Name = "btnResize";
            this.btnResize.Click += new System.EventHandler(this.btnResize_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // btnRandom
            // 
            resources.ApplyResources(this.btnRandom, "btnRandom");
            this.btnRandom.ForeColor = System.Drawing.Color.Black;
            this.btnRandom.Name = "btnRandom";
            this.btnRandom.Click += new System.EventHandler(this.btnRandom_Click);
            // 
            // btnSlideshow
            // 
            resources.ApplyResources(this.btnSlideshow, "btnSlideshow");
            this.btnSlideshow.ForeColor = System.Drawing.Color.Black;
            this.btnSlideshow.Name = "btnSlideshow";
            this.btnSlideshow.Click += new System.EventHandler(this.btnSlideshow_Click);
            // 
            // btnInformation
            // 
            resources.ApplyResources(this.btnInformation, "btnInformation");
            this.btnInformation.ForeColor = System.Drawing.Color.Black;
            this.btnInformation.Name = "btnInformation";
            this.btnInformation.Click += new System.EventHandler(this.btnInformation_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // statusStrip
            // 
            resources.ApplyResources(this.statusStrip, "statusStrip");
            this.statusStrip.Name = "statusStrip";
            // 
            // cmsScreen
            // 
            this.cmsScreen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bildÖffnenToolStripMenuItem,
            this.einstellungenToolStripMenuItem,
            this.eigenschaftenToolStripMenuItem,
            this.thumbnailAnsichtToolStripMenuItem,
            this.vollbildansichtF11ToolStripMenuItem,
            this.rotateToolStripMenuItem1,
            this.flipToolStripMenuItem1,
            this.informationToolStripMenuItem1,
            this.resizeToolStripMenuItem,
            this.startSlideshowToolStripMenuItem,
            this.löschenToolStripMenuItem1});
            this.cmsScreen.Name = "cmsScreen";
            resources.ApplyResources(this.cmsScreen, "cmsScreen");
            // 
            // bildÖffnenToolStripMenuItem
            // 
            resources.ApplyResources(this.bildÖffnenToolStripMenuItem, "bildÖffnenToolStripMenuItem");
            this.bildÖffnenToolStripMenuItem.Image = global::CalviTec.Properties.Resources.icon_open;
            this.bildÖffnenToolStripMenuItem.Name = "bildÖffnenToolStripMenuItem";
            this.bildÖffnenToolStripMenuItem.Click += new System.EventHandler(this.bildÖffnenToolStripMenuItem_Click);
            // 
            // einstellungenToolStripMenuItem
            // 
            resources.ApplyResources(this.einstellungenToolStripMenuItem, "einstellungenToolStripMenuItem");
            this.einstellungenToolStripMenuItem.Image = global::CalviTec.Properties.Resources.icon_settings;
            this.einstellungenToolStripMenuItem.Name = "einstellungenToolStripMenuItem";
            this.einstellungenToolStripMenuItem.Click += new System.EventHandler(this.einstellungenToolStripMenuItem_Click);
            // 
            // eigenschaftenToolStripMenuItem
            // 
            resources.ApplyResources(this.eigenschaftenToolStripMenuItem, "eigenschaftenToolStripMenuItem");
            this.eigenschaftenToolStripMenuItem.Image = global::CalviTec.Properties.Resources.icon_information;
            this.eigenschaftenToolStripMenuItem.Name = "eigenschaftenToolStripMenuItem";
            this.eigenschaftenToolStripMenuItem.Click += new System.EventHandler(this.eigenschaftenToolStripMenuItem_Click);
            // 
            // thumbnailAnsichtToolStripMenuItem
            // 
            resources.ApplyResources(this.thumbnailAnsichtToolStripMenuItem, "thumbnailAnsichtToolStripMenuItem");
            this.thumbnailAnsichtToolStripMenuItem.Image = global::CalviTec.Properties.Resources.icon_compat;
            this.thumbnailAnsichtToolStripMenuItem.Name = "thumbnailAnsichtToolStripMenuItem";
            this.thumbnailAnsichtToolStripMenuItem.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // vollbildansichtF11ToolStripMenuItem
            // 
            resources.ApplyResources(this.vollbildansichtF11ToolStripMenuItem, "vollbildansichtF11ToolStripMenuItem");
            this.vollbildansichtF11ToolStripMenuItem.Image = global::CalviTec.Properties.Resources.icon_fullscreen;
            this.vollbildansichtF11ToolStripMenuItem.Name = "vollbildansichtF11ToolStripMenuItem";
            // 
            // rotateToolStripMenuItem1
            // 
            resources.ApplyResources(this.rotateToolStripMenuItem1, "rotateToolStripMenuItem1");
            this.rotateToolStripMenuItem1.Image = global::CalviTec.Properties.Resources.icon_rotate;
            this.rotateToolStripMenuItem1.Name = "rotateToolStripMenuItem1";
            this.rotateToolStripMenuItem1.Click += new System.EventHandler(this.btnRotate_Click);
            // 
            // flipToolStripMenuItem1
            // 
            resources.ApplyResources(this.flipToolStripMenuItem1, "flipToolStripMenuItem1");
            this.flipToolStripMenuItem1.Image = global::CalviTec.Properties.Resources.icon_flip;
            this.flipToolStripMenuItem1.Name = "flipToolStripMenuItem1";
            this.flipToolStripMenuItem1.Click += new System.EventHandler(this.btnFlip_Click);
            // 
            // informationToolStripMenuItem1
            // 
            resources.ApplyResources(this.informationToolStripMenuItem1, "informationToolStripMenuItem1");
            this.informationToolStripMenuItem1.Image = global::CalviTec.Properties.Resources.icon_info;
            this.informationToolStripMenuItem1.Name = "informationToolStripMenuItem1";
            this.informationToolStripMenuItem1.Click += new System.EventHandler(this.eigenschaftenToolStripMenuItem_Click);
            // 
            // resizeToolStripMenuItem
            // 
            resources.ApplyResources(this.resizeToolStripMenuItem, "resizeToolStripMenuItem");
            this.resizeToolStripMenuItem.Image = global::CalviTec.Properties.Resources.icon_resize;
            this.resizeToolStripMenuItem.Name = "resizeToolStripMenuItem";
            this.resizeToolStripMenuItem.Click += new System.EventHandler(this.btnResize_Click);
            // 
            // startSlideshowToolStripMenuItem
            // 
            resources.ApplyResources(this.startSlideshowToolStripMenuItem, "startSlideshowToolStripMenuItem");
            this.startSlideshowToolStripMenuItem.Image = global::CalviTec.Properties.Resources.icon_slideshow;
            this.startSlideshowToolStripMenuItem.Name = "startSlideshowToolStripMenuItem";
            this.startSlideshowToolStripMenuItem.Click += new System.EventHandler(this.startSlideshowToolStripMenuItem_Click);
            // 
            // löschenToolStripMenuItem1
            // 
            resources.ApplyResources(this.löschenToolStripMenuItem1, "löschenToolStripMenuItem1");
            this.löschenToolStripMenuItem1.BackColor = System.Drawing.Color.Transparent;
            this.löschenToolStripMenuItem1.Image = global::CalviTec.Properties.Resources.icon_delete;
            this.löschenToolStripMenuItem1.Name = "löschenToolStripMenuItem1";
            this.löschenToolStripMenuItem1.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // tsTools
            // 
            this.tsTools.BackColor = System.Drawing.SystemColors.Control;
            this.tsTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTools.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblPlaceholder10,
            this.btnOpen2,
            this.lblPlaceholder7,
            this.lblPlaceholder9,
            this.btnBack_tsTools,
            this.lblPlaceholder6,
            this.btnForward_tsTools});
            resources.ApplyResources(this.tsTools, "tsTools");
            this.tsTools.Name = "tsTools";
            // 
            // lblPlaceholder10
            // 
            this.lblPlaceholder10.Name = "lblPlaceholder10";
            resources.ApplyResources(this.lblPlaceholder10, "lblPlaceholder10");
            // 
            // btnOpen2
            // 
            resources.ApplyResources(this.btnOpen2, "btnOpen2");
            this.btnOpen2.ForeColor = System.Drawing.Color.Black;
            this.btnOpen2.Name = "btnOpen2";
            this.btnOpen2.Click += new System.EventHandler(this.openNewButton_Click);
            // 
            // lblPlaceholder7
            // 
            this.lblPlaceholder7.AccessibleName = "System/Placeholder";
            resources.ApplyResources(this.lblPlaceholder7, "lblPlaceholder7");
            this.lblPlaceholder7.Name = "lblPlaceholder7";
            // 
            // btnBack_tsTools
            // 
            resources.ApplyResources(this.btnBack_tsTools, "btnBack_tsTools");
            this.btnBack_tsTools.ForeColor = System.Drawing.Color.Black;
            this.btnBack_tsTools.Name = "btnBack_tsTools";
            this.btnBack_tsTools.Click += new System.EventHandler(this.backButton_Click);
            // 
            // lblPlaceholder6
            // 
            this.lblPlaceholder6.AccessibleName = "System/Placeholder";
            resources.ApplyResources(this.lblPlaceholder6, "lblPlaceholder6");
            this.lblPlaceholder6.Name = "lblPlaceholder6";
            // 
            // btnForward_tsTools
            // 
            resources.ApplyResources(this.btnForward_tsTools, "btnForward_tsTools");
            this.btnForward_tsTools.ForeColor = System.Drawing.Color.Black;
            this.btnForward_tsTools.Name = "btnForward_tsTools";
            this.btnForward_tsTools.Click += new System.EventHandler(this.forwardButton_Click);
            // 
            // lblPlaceholder9
            // 
            this.lblPlaceholder9.AccessibleName = "System/Placeholder";
            resources.ApplyResources(this.lblPlaceholder9, "lblPlaceholder9");
            this.lblPlaceholder9.Name = "lblPlaceholder9";
            // 
            // lbPlaylist
            // 
            resources.ApplyResources(this.lbPlaylist, "lbPlaylist");
            this.lbPlaylist.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbPlaylist.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lbPlaylist.FormattingEnabled = true;
            this.lbPlaylist.Name = "lbPlaylist";
            this.lbPlaylist.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lbPlaylist_DrawItem);
            this.lbPlaylist.SelectedIndexChanged += new System.EventHandler(this.lbPlaylist_SelectedIndexChanged);
            this.lbPlaylist.Click += new System.EventHandler(this.lbPlaylist_Click);
            // 
            // lblPlaceholder4
            // 
            this.lblPlaceholder4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPlaceholder4, "lblPlaceholder4");
            this.lblPlaceholder4.Name = "lblPlaceholder4";
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.Control;
            this.menuStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblPlaceholder1,
            this.lblPlaceholder3,
            this.lblPlaceholder8,
            this.cmsFile,
            this.onlinesupportToolstrip1});
            resources.ApplyResources(this.menuStrip, "menuStrip");
            this.menuStrip.Name = "menuStrip";
            // 
            // tmrSlideshow
            // 
            this.tmrSlideshow.Tick += new System.EventHandler(this.tmrSlideshow_Tick);
            // 
            // lblPlaceholder1
            // 
            resources.ApplyResources(this.lblPlaceholder1, "lblPlaceholder1");
            this.lblPlaceholder1.Name = "lblPlaceholder1";
            // 
            // lblPlaceholder3
            // 
            resources.ApplyResources(this.lblPlaceholder3, "lblPlaceholder3");
            this.lblPlaceholder3.Name = "lblPlaceholder3";
            // 
            // lblPlaceholder13
            // 
            this.lblPlaceholder13.Name = "lblPlaceholder13";
            resources.ApplyResources(this.lblPlaceholder13, "lblPlaceholder13");
            // 
            // lblPlaceholder2
            // 
            this.lblPlaceholder2.AccessibleName = "System/Placeholder";
            resources.ApplyResources(this.lblPlaceholder2, "lblPlaceholder2");
            this.lblPlaceholder2.Name = "lblPlaceholder2";
            // 
            // lblPlaceholder5
            // 
            this.lblPlaceholder5.AccessibleName = "System/Placeholder";
            resources.ApplyResources(this.lblPlaceholder5, "lblPlaceholder5");
            this.lblPlaceholder5.Name = "lblPlaceholder5";
            // 
            // btnBack_tsMain
            // 
            resources.ApplyResources(this.btnBack_tsMain, "btnBack_tsMain");
            this.btnBack_tsMain.ForeColor = System.Drawing.Color.Black;
            this.btnBack_tsMain.Name = "btnBack_tsMain";
            this.btnBack_tsMain.Click += new System.EventHandler(this.backButton_Click);
            // 
            // btnForward_tsMain
            // 
            resources.ApplyResources(this.btnForward_tsMain, "btnForward_tsMain");
            this.btnForward_tsMain.ForeColor = System.Drawing.Color.Black;
            this.btnForward_tsMain.Name = "btnForward_tsMain";
            this.btnForward_tsMain.Click += new System.EventHandler(this.forwardButton_Click);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRandomSlideshow
            // 
            resources.ApplyResources(this.btnRandomSlideshow, "btnRandomSlideshow");
            this.btnRandomSlideshow.ForeColor = System.Drawing.Color.Black;
            this.btnRandomSlideshow.Image = global::CalviTec.Properties.Resources.noicon_random;
            this.btnRandomSlideshow.Name = "btnRandomSlideshow";
            this.btnRandomSlideshow.Click += new System.EventHandler(this.btnRandomSlideshow_Click);
            // 
            // wmpMain
            // 
            resources.ApplyResources(this.wmpMain, "wmpMain");
            this.wmpMain.Enabled = true;
            this.wmpMain.Name = "wmpMain";
            this.wmpMain.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("wmpMain.OcxState")));
            // 
            // saveDialog
            // 
            resources.ApplyResources(this.saveDialog, "saveDialog");
            // 
            // lblPlaceholder8
            // 
            this.lblPlaceholder8.AccessibleName = "System/Placeholder";
            resources.ApplyResources(this.lblPlaceholder8, "lblPlaceholder8");
            this.lblPlaceholder8.Name = "lblPlaceholder8";
            // 
            // toolStripDropDownButton2
            // 
            this.toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createScreenshotToolStripMenuItem1,
            this.furBildschirmhintergrundEinrichtenToolStripMenuItem1,
            this.toolStripSeparator11,
            this.intoBMPToolStripMenuItem1,
            this.intoICOToolStripMenuItem1,
            this.intoJPGToolStripMenuItem1,
            this.intoGIFToolStripMenuItem1,
            this.intoPNGToolStripMenuItem1,
            this.intoTIFToolStripMenuItem1,
            this.intoICOToolstrip2,
            this.toolStripSeparator10,
            this.intoBMPToolStripMenuItem,
            this.intoICOToolStripMenuItem,
            this.intoJPGToolStripMenuItem,
            this.intoGIFToolStripMenuItem,
            this.intoPNGToolStripMenuItem,
            this.intoTIFToolStripMenuItem,
            this.toolStripSeparator7,
            this.startSlideshowToolStripMenuItem2,
            this.bemesserungToolStripMenuItem,
            this.resizeToolStripMenuItem1,
            this.toolStripSeparator12});
            this.toolStripDropDownButton2.Image = global::CalviTec.Properties.Resources.convert;
            this.toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton2.Name = "toolStripDropDownButton2";
            resources.ApplyResources(this.toolStripDropDownButton2, "toolStripDropDownButton2");
            // 
            // createScreenshotToolStripMenuItem1
            // 
            this.createScreenshotToolStripMenuItem1.Image = global::CalviTec.Properties.Resources.icon_screenshot;
            this.createScreenshotToolStripMenuItem1.Name = "createScreenshotToolStripMenuItem1";
            resources.ApplyResources(this.createScreenshotToolStripMenuItem1, "createScreenshotToolStripMenuItem1");
            this.createScreenshotToolStripMenuItem1.Click += new System.EventHandler(this.createScreenshotToolStripMenuItem_Click);
            // 
            // furBildschirmhintergrundEinrichtenToolStripMenuItem1
            // 
            this.furBildschirmhintergrundEinrichtenToolStripMenuItem1.Image = global::CalviTec.Properties.Resources.icon_excel;
            this.furBildschirmhintergrundEinrichtenToolStripMenuItem1.Name = "furBildschirmhintergrundEinrichtenToolStripMenuItem1";
            resources.ApplyResources(this.furBildschirmhintergrundEinrichtenToolStripMenuItem1, "furBildschirmhintergrundEinrichtenToolStripMenuItem1");
            this.furBildschirmhintergrundEinrichtenToolStripMenuItem1.Click += new System.EventHandler(this.setDesktopBackgroundToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // intoBMPToolStripMenuItem1
            // 
            this.intoBMPToolStripMenuItem1.Image = global::CalviTec.Properties.Resources.bitmap;
            this.intoBMPToolStripMenuItem1.Name = "intoBMPToolStripMenuItem1";
            resources.ApplyResources(this.intoBMPToolStripMenuItem1, "intoBMPToolStripMenuItem1");
            this.intoBMPToolStripMenuItem1.Click += new System.EventHandler(this.intoBMPToolStripMenuItem1_Click);
            // 
            // intoICOToolStripMenuItem1
            // 
            this.intoICOToolStripMenuItem1.Image = global::CalviTec.Properties.Resources.ico__2_;
            this.intoICOToolStripMenuItem1.Name = "intoICOToolStripMenuItem1";
            resources.ApplyResources(this.intoICOToolStripMenuItem1, "intoICOToolStripMenuItem1");
            this.intoICOToolStripMenuItem1.Click += new System.EventHandler(this.intoICOToolStripMenuItem1_Click);
            // 
            // intoJPGToolStripMenuItem1
            // 
            this.intoJPGToolStripMenuItem1.Image = global::CalviTec.Properties.Resources.jpg;
            this.intoJPGToolStripMenuItem1.Name = "intoJPGToolStripMenuItem1";
            resources.ApplyResources(this.intoJPGToolStripMenuItem1, "intoJPGToolStripMenuItem1");
            this.intoJPGToolStripMenuItem1.Click += new System.EventHandler(this.intoJPGToolStripMenuItem1_Click);
            // 
            // intoGIFToolStripMenuItem1
            // 
            this.intoGIFToolStripMenuItem1.Image = global::CalviTec.Properties.Resources.gif;
            this.intoGIFToolStripMenuItem1.Name = "intoGIFToolStripMenuItem1";
            resources.ApplyResources(this.intoGIFToolStripMenuItem1, "intoGIFToolStripMenuItem1");
            this.intoGIFToolStripMenuItem1.Click += new System.EventHandler(this.intoGIFToolStripMenuItem_Click_1);
            // 
            // intoPNGToolStripMenuItem1
            // 
            this.intoPNGToolStripMenuItem1.Image = global::CalviTec.Properties.Resources.png;
            this.intoPNGToolStripMenuItem1.Name = "intoPNGToolStripMenuItem1";
            resources.ApplyResources(this.intoPNGToolStripMenuItem1, "intoPNGToolStripMenuItem1");
            this.intoPNGToolStripMenuItem1.Click += new System.EventHandler(this.intoPNGToolStripMenuItem_Click_1);
            // 
            // intoTIFToolStripMenuItem1
            // 
            this.intoTIFToolStripMenuItem1.Image = global::CalviTec.Properties.Resources.tiff;
            this.intoTIFToolStripMenuItem1.Name = "intoTIFToolStripMenuItem1";
            resources.ApplyResources(this.intoTIFToolStripMenuItem1, "intoTIFToolStripMenuItem1");
            this.intoTIFToolStripMenuItem1.Click += new System.EventHandler(this.intoTIFToolStripMenuItem1_Click);
            // 
            // intoICOToolstrip2
            // 
            this.intoICOToolstrip2.Image = global::CalviTec.Properties.Resources.ico__2_;
            this.intoICOToolstrip2.Name = "intoICOToolstrip2";
            resources.ApplyResources(this.intoICOToolstrip2, "intoICOToolstrip2");
            this.intoICOToolstrip2.Click += new System.EventHandler(this.intoICOToolStripMenuItem_Click);
            // 
            // cmsFile
            // 
            this.cmsFile.Image = global::CalviTec.Properties.Resources.bitmap;
            this.cmsFile.Name = "cmsFile";
            resources.ApplyResources(this.cmsFile, "cmsFile");
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // intoBMPToolStripMenuItem
            // 
            this.intoBMPToolStripMenuItem.Image = global::CalviTec.Properties.Resources.bitmap;
            this.intoBMPToolStripMenuItem.Name = "intoBMPToolStripMenuItem";
            resources.ApplyResources(this.intoBMPToolStripMenuItem, "intoBMPToolStripMenuItem");
            this.intoBMPToolStripMenuItem.Click += new System.EventHandler(this.intoBMPToolStripMenuItem1_Click);
            // 
            // intoICOToolStripMenuItem
            // 
            this.intoICOToolStripMenuItem.Image = global::CalviTec.Properties.Resources.ico__2_;
            this.intoICOToolStripMenuItem.Name = "intoICOToolStripMenuItem";
            resources.ApplyResources(this.intoICOToolStripMenuItem, "intoICOToolStripMenuItem");
            this.intoICOToolStripMenuItem.Click += new System.EventHandler(this.intoICOToolStripMenuItem1_Click);
            // 
            // intoJPGToolStripMenuItem
            // 
            this.intoJPGToolStripMenuItem.Image = global::CalviTec.Properties.Resources.jpg;
            this.intoJPGToolStripMenuItem.Name = "intoJPGToolStripMenuItem";
            resources.ApplyResources(this.intoJPGToolStripMenuItem, "intoJPGToolStripMenuItem");
            this.intoJPGToolStripMenuItem.Click += new System.EventHandler(this.intoJPGToolStripMenuItem_Click_1);
            // 
            // intoGIFToolStripMenuItem
            // 
            this.intoGIFToolStripMenuItem.Image = global::CalviTec.Properties.Resources.gif;
            this.intoGIFToolStripMenuItem.Name = "intoGIFToolStripMenuItem";
            resources.ApplyResources(this.intoGIFToolStripMenuItem, "intoGIFToolStripMenuItem");
            this.intoGIFToolStripMenuItem.Click += new System.EventHandler(this.intoGIFToolStripMenuItem_Click_1);
            // 
            // intoPNGToolStripMenuItem
            // 
            this.intoPNGToolStripMenuItem.Image = global::CalviTec.Properties.Resources.png;
            this.intoPNGToolStripMenuItem.Name = "intoPNGToolStripMenuItem";
            resources.ApplyResources(this.intoPNGToolStripMenuItem, "intoPNGToolStripMenuItem");
            this.intoPNGToolStripMenuItem.Click += new System.EventHandler(this.intoPNGToolStripMenuItem_Click_1);
            // 
            // intoTIFToolStripMenuItem
            // 
            this.intoTIFToolStripMenuItem.Image = global::CalviTec.Properties.Resources.tiff;
            this.intoTIFToolStripMenuItem.Name = "intoTIFToolStripMenuItem";
            resources.ApplyResources(this.intoTIFToolStripMenuItem, "intoTIFToolStripMenuItem");
            this.intoTIFToolStripMenuItem.Click += new System.EventHandler(this.intoTIFToolStripMenuItem1_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // startSlideshowToolStripMenuItem2
            // 
            this.startSlideshowToolStripMenuItem2.Image = global::CalviTec.Properties.Resources.icon_slideshow;
            this.startSlideshowToolStripMenuItem2.Name = "startSlideshowToolStripMenuItem2";
            resources.ApplyResources(this.startSlideshowToolStripMenuItem2, "startSlideshowToolStripMenuItem2");
            this.startSlideshowToolStripMenuItem2.Click += new System.EventHandler(this.btnSlideshow_Click);
            // 
            // bemesserungToolStripMenuItem
            // 
            this.bemesserungToolStripMenuItem.Image = global::CalviTec.Properties.Resources.icon_information;
            this.bemesserungToolStripMenuItem.Name = "bemesserungToolStripMenuItem";
            resources.ApplyResources(this.bemesserungToolStripMenuItem, "bemesserungToolStripMenuItem");
            this.bemesserungToolStripMenuItem.Click += new System.EventHandler(this.eigenschaftenToolStripMenuItem_Click);
            // 
            // resizeToolStripMenuItem1
            // 
            this.resizeToolStripMenuItem1.Image = global::CalviTec.Properties.Resources.icon_resize;
            this.resizeToolStripMenuItem1.Name = "resizeToolStripMenuItem1";
            resources.ApplyResources(this.resizeToolStripMenuItem1, "resizeToolStripMenuItem1");
            this.resizeToolStripMenuItem1.Click += new System.EventHandler(this.btnResize_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // überGIFViewerToolStripMenuItem
            // 
            this.überGIFViewerToolStripMenuItem.Name = "überGIFViewerToolStripMenuItem";
            resources.ApplyResources(this.überGIFViewerToolStripMenuItem, "überGIFViewerToolStripMenuItem");
            this.überGIFViewerToolStripMenuItem.Click += new System.EventHandler(this.überGIFViewerToolStripMenuItem_Click);
            // 
            // keyFunctionsToolStripMenuItem
            // 
            this.keyFunctionsToolStripMenuItem.Image = global::CalviTec.Properties.Resources.keyfunctions;
            this.keyFunctionsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.keyFunctionsToolStripMenuItem.Name = "keyFunctionsToolStripMenuItem";
            resources.ApplyResources(this.keyFunctionsToolStripMenuItem, "keyFunctionsToolStripMenuItem");
            this.keyFunctionsToolStripMenuItem.Click += new System.EventHandler(this.keyFunctionsToolStripMenuItem_Click);
            // 
            // onlinesupportToolstrip1
            // 
            this.onlinesupportToolstrip1.Image = global::CalviTec.Properties.Resources.support;
            this.onlinesupportToolstrip1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.onlinesupportToolstrip1.Name = "onlinesupportToolstrip1";
            resources.ApplyResources(this.onlinesupportToolstrip1, "onlinesupportToolstrip1");
            this.onlinesupportToolstrip1.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // intoJPGToolstrip2
            // 
            this.intoJPGToolstrip2.Image = global::CalviTec.Properties.Resources.jpg;
            this.intoJPGToolstrip2.Name = "intoJPGToolstrip2";
            resources.ApplyResources(this.intoJPGToolstrip2, "intoJPGToolstrip2");
            this.intoJPGToolstrip2.Click += new System.EventHandler(this.intoJPGToolStripMenuItem_Click_1);
            // 
            // intoPNGToolStrip2
            // 
            this.intoPNGToolStrip2.Image = global::CalviTec.Properties.Resources.png;
            this.intoPNGToolStrip2.Name = "intoPNGToolStrip2";
            resources.ApplyResources(this.intoPNGToolStrip2, "intoPNGToolStrip2");
            this.intoPNGToolStrip2.Click += new System.EventHandler(this.intoPNGToolStripMenuItem_Click_1);
            // 
            // intoBMPToolstrip2
            // 
            this.intoBMPToolstrip2.Image = global::CalviTec.Properties.Resources.bitmap;
            this.intoBMPToolstrip2.Name = "intoBMPToolstrip2";
            resources.ApplyResources(this.intoBMPToolstrip2, "intoBMPToolstrip2");
            this.intoBMPToolstrip2.Click += new System.EventHandler(this.intoBMPToolStripMenuItem1_Click);
            // 
            // intoTIFToolstrip2
            // 
            this.intoTIFToolstrip2.Image = global::CalviTec.Properties.Resources.tiff;
            this.intoTIFToolstrip2.Name = "intoTIFToolstrip2";
            resources.ApplyResources(this.intoTIFToolstrip2, "intoTIFToolstrip2");
            this.intoTIFToolstrip2.Click += new System.EventHandler(this.intoTIFToolStripMenuItem1_Click);
            // 
            // intoGIFToolstrip2
            // 
            this.intoGIFToolstrip2.Image = global::CalviTec.Properties.Resources.gif;
            this.intoGIFToolstrip2.Name = "intoGIFToolstrip2";
            resources.ApplyResources(this.intoGIFToolstrip2, "intoGIFToolstrip2");
            this.intoGIFToolstrip2.Click += new System.EventHandler(this.intoGIFToolStripMenuItem_Click_1);
            // 
            // frmMain
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.White;
            this.ContextMenuStrip = this.cmsScreen;
            this.Controls.Add(this.pbMain);
            this.Controls.Add(this.lbPlaylist);
            this.Controls.Add(this.lblPlaceholder4);
            this.Controls.Add(this.tsTools);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.wmpMain);
            this.Controls.Add(this.statusStrip);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmMain";
            ((System.ComponentModel.ISupportInitialize)(this.pbMain)).EndInit();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.cmsScreen.ResumeLayout(false);
            this.tsTools.ResumeLayout(false);
            this.tsTools.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wmpMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.OpenFileDialog openFile;
        private System.Windows.Forms.PictureBox pbMain;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnStopAnimation;
        private System.Windows.Forms.ToolStripButton btnThumbnail;
        private System.Windows.Forms.ToolStripButton btnFullScreen;
        private System.Windows.Forms.ToolStripButton btnRotate;
        private System.Windows.Forms.ToolStripButton btnOpenWith;
        private System.Windows.Forms.ToolStripButton btnFlip;
        private System.Windows.Forms.ToolStripButton btnResize;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnRandom;
        private System.Windows.Forms.ToolStripButton btnSlideshow;
        private System.Windows.Forms.ToolStripButton btnInformation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel lblPlaceholder5;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ContextMenuStrip cmsScreen;
        private System.Windows.Forms.ToolStripMenuItem bildÖffnenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem löschenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem einstellungenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem eigenschaftenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thumbnailAnsichtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vollbildansichtF11ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rotateToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem flipToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem informationToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem resizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startSlideshowToolStripMenuItem;
        private System.Windows.Forms.ToolStrip tsTools;
        private System.Windows.Forms.ToolStripButton btnOpen2;
        private System.Windows.Forms.ListBox lbPlaylist;
        private System.Windows.Forms.Label lblPlaceholder4;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.Timer tmrSlideshow;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
        private System.Windows.Forms.ToolStripMenuItem createScreenshotToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem furBildschirmhintergrundEinrichtenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem intoBMPToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem intoICOToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem intoJPGToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem intoGIFToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem intoPNGToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem intoTIFToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem intoICOToolstrip2;
        private System.Windows.Forms.ToolStripMenuItem cmsFile;
        private System.Windows.Forms.ToolStripMenuItem intoBMPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem intoICOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem intoJPGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem intoGIFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem intoPNGToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem intoTIFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem überGIFViewerToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveDialog;
        internal System.Windows.Forms.ToolStripMenuItem keyFunctionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startSlideshowToolStripMenuItem2;
        private System.Windows.Forms.SaveFileDialog convertDialog;
        private System.Windows.Forms.ToolStripMenuItem bemesserungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resizeToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem intoJPGToolstrip2;
        private System.Windows.Forms.ToolStripMenuItem intoPNGToolStrip2;
        private System.Windows.Forms.ToolStripMenuItem intoBMPToolstrip2;
        private System.Windows.Forms.ToolStripMenuItem intoTIFToolstrip2;
        private System.Windows.Forms.ToolStripMenuItem intoGIFToolstrip2;
        internal System.Windows.Forms.ToolStripMenuItem onlinesupportToolstrip1;
        private System.Windows.Forms.ToolStripButton btnBack_tsMain;
        private System.Windows.Forms.ToolStripLabel lblPlaceholder2;
        private System.Windows.Forms.ToolStripLabel lblPlaceholder1;
        private System.Windows.Forms.ToolStripButton btnForward_tsMain;
        private System.Windows.Forms.ToolStripLabel lblPlaceholder3;
        private System.Windows.Forms.ToolStripLabel lblPlaceholder13;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRandomSlideshow;
        private System.Windows.Forms.ToolStripLabel lblPlaceholder7;
        private System.Windows.Forms.ToolStripLabel lblPlaceholder6;
        private System.Windows.Forms.ToolStripLabel lblPlaceholder9;
        private System.Windows.Forms.ToolStripButton btnBack_tsTools;
        private System.Windows.Forms.ToolStripButton btnForward_tsTools;
        private AxWMPLib.AxWindowsMediaPlayer wmpMain;
        private System.Windows.Forms.ToolStripLabel lblPlaceholder10;
        private System.Windows.Forms.ToolStripLabel lblPlaceholder8;
    }
}
