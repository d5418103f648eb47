namespace SolveTix.QuareLinStudio
{
    public partial class frmMainApp : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainApp));
            this.stbStrip = new System.Windows.Forms.StatusStrip();
            this.mmStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.saveShowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveShowAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.recentShowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.publishToMP3FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.publishToWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recorderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.fastForwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rewindToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.splitClipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.micInputPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.freezeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addClipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mixerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.masterDynamicMixerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.producerMicrophoneMixerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.producerHeadsetMixerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.producerHeadsetSettingsMixerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.backgroundsSfxMixerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundTracksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTrackBackgroundTracksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundTracksToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.pauseAllPlayingBackgroundTracksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopAllPlayingBackgroundTracksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundTracksToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.soundFXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTopicsHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.quareLinGuideHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.frequentlyAskedQuestionsFAQHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.supportForumsHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visitQuareLincomHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpdatesHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutQuareLinStudioHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.fileNewToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.fileOpenToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.fileSaveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.savepublishToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.publishexistingfileToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.leftRightSplit = new System.Windows.Forms.SplitContainer();
            this.recorderRack = new SolveTix.Windows.Forms.Controls.RecorderPlayerRack();
            this.splitterShowBuilderMixer = new System.Windows.Forms.Splitter();
            this.mixerRack = new SolveTix.Windows.Forms.Controls.MixerRack();
            this.splitterCartSfx = new System.Windows.Forms.Splitter();
            this.cartRack = new SolveTix.Windows.Forms.Controls.CartRack();
            this.soundEffectsRack = new SolveTix.Windows.Forms.Controls.SoundEffectsRack();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.backgroundWorkerThread = new System.ComponentModel.BackgroundWorker();
            this.timerSuspend = new System.Windows.Forms.Timer(this.components);
            this.mainTimer = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerCheckForNewerVersion = new System.ComponentModel.BackgroundWorker();
            this.toutPanel = new SolveTix.Windows.Forms.Controls.ToutPanel();
            this.mmStrip.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.leftRightSplit.Panel1.SuspendLayout();
            this.leftRightSplit.Panel2.SuspendLayout();
            this.leftRightSplit.SuspendLayout();
            this.SuspendLayout();
            // 
            // stbStrip
            // 
            this.stbStrip.Location = new System.Drawing.Point(0, 646);
            this.stbStrip.Name = "stbStrip";
            this.stbStrip.Size = new System.Drawing.Size(851, 22);
            this.stbStrip.TabIndex = 0;
            this.stbStrip.Text = "statusStrip1";
            // 
            // mmStrip
            // 
            this.mmStrip.BackgroundImage = global::SolveTix.QuareLinStudio.Properties.Resources.studio_toolbar_top_bg1;
            this.mmStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mmStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.recorderToolStripMenuItem,
            this.mixerToolStripMenuItem,
            this.backgroundTracksToolStripMenuItem,
            this.soundFXToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mmStrip.Location = new System.Drawing.Point(0, 0);
            this.mmStrip.Name = "mmStrip";
            this.mmStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.mmStrip.Size = new System.Drawing.Size(851, 24);
            this.mmStrip.TabIndex = 1;
            this.mmStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newShowToolStripMenuItem,
            this.openShowToolStripMenuItem,
            this.toolStripSeparator7,
            this.closeToolStripMenuItem,
            this.toolStripSeparator6,
            this.saveShowToolStripMenuItem,
            this.saveShowAsToolStripMenuItem,
            this.toolStripSeparator5,
            this.recentShowsToolStripMenuItem,
            this.toolStripSeparator2,
            this.publishToMP3FileToolStripMenuItem,
            this.publishToWebToolStripMenuItem,
            this.toolStripSeparator4,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newShowToolStripMenuItem
            // 
            this.newShowToolStripMenuItem.AccessibleName = "New Show Control+N";
            this.newShowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newShowToolStripMenuItem.Image")));
            this.newShowToolStripMenuItem.Name = "newShowToolStripMenuItem";
            this.newShowToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newShowToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.newShowToolStripMenuItem.Text = "&New Show";
            this.newShowToolStripMenuItem.Click += new System.EventHandler(this.newShowToolStripMenuItem_Click);
            // 
            // openShowToolStripMenuItem
            // 
            this.openShowToolStripMenuItem.AccessibleName = "Open Show Control+O";
            this.openShowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openShowToolStripMenuItem.Image")));
            this.openShowToolStripMenuItem.Name = "openShowToolStripMenuItem";
            this.openShowToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openShowToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.openShowToolStripMenuItem.Text = "&Open Show";
            this.openShowToolStripMenuItem.Click += new System.EventHandler(this.openShowToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(228, 6);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Enabled = false;
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(228, 6);
            // 
            // saveShowToolStripMenuItem
            // 
            this.saveShowToolStripMenuItem.AccessibleName = "Save Show Control+S";
            this.saveShowToolStripMenuItem.Enabled = false;
            this.saveShowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveShowToolStripMenuItem.Image")));
            this.saveShowToolStripMenuItem.Name = "saveShowToolStripMenuItem";
            this.saveShowToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveShowToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.saveShowToolStripMenuItem.Text = "&Save Show";
            this.saveShowToolStripMenuItem.Click += new System.EventHandler(this.saveShowToolStripMenuItem_Click);
            // 
            // saveShowAsToolStripMenuItem
            // 
            this.saveShowAsToolStripMenuItem.Enabled = false;
            this.saveShowAsToolStripMenuItem.Name = "saveShowAsToolStripMenuItem";
            this.saveShowAsToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.saveShowAsToolStripMenuItem.Text = "Save Show &As...";
            this.saveShowAsToolStripMenuItem.Click += new System.EventHandler(this.saveShowAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(228, 6);
            // 
            // recentShowsToolStripMenuItem
            // 
            this.recentShowsToolStripMenuItem.Name = "recentShowsToolStripMenuItem";
            this.recentShowsToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.recentShowsToolStripMenuItem.Text = "&Recent Shows";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(228, 6);
            // 
            // publishToMP3FileToolStripMenuItem
            // 
            this.publishToMP3FileToolStripMenuItem.Enabled = false;
            this.publishToMP3FileToolStripMenuItem.Name = "publishToMP3FileToolStripMenuItem";
            this.publishToMP3FileToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.publishToMP3FileToolStripMenuItem.Text = "Save Show to M&P3 and Publish";
            this.publishToMP3FileToolStripMenuItem.Click += new System.EventHandler(this.publishToMP3FileToolStripMenuItem_Click);
            // 
            // publishToWebToolStripMenuItem
            // 
            this.publishToWebToolStripMenuItem.Enabled = false;
            this.publishToWebToolStripMenuItem.Name = "publishToWebToolStripMenuItem";
            this.publishToWebToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.publishToWebToolStripMenuItem.Text = "Publish File to &Web";
            this.publishToWebToolStripMenuItem.Click += new System.EventHandler(this.publishToWebToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(228, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // recorderToolStripMenuItem
            // 
            this.recorderToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.recordToolStripMenuItem,
            this.playToolStripMenuItem,
            this.pauseToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.toolStripSeparator9,
            this.fastForwardToolStripMenuItem,
            this.rewindToolStripMenuItem,
            this.toolStripSeparator10,
            this.splitClipToolStripMenuItem,
            this.micInputPreviewToolStripMenuItem,
            this.toolStripSeparator11,
            this.freezeToolStripMenuItem,
            this.addClipToolStripMenuItem});
            this.recorderToolStripMenuItem.Name = "recorderToolStripMenuItem";
            this.recorderToolStripMenuItem.Size = new System.Drawing.Size(80, 20);
            this.recorderToolStripMenuItem.Text = "&Show Builder";
            // 
            // recordToolStripMenuItem
            // 
            this.recordToolStripMenuItem.AccessibleName = "Record Control+R";
            this.recordToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.recordToolStripMenuItem.Name = "recordToolStripMenuItem";
            this.recordToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.recordToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.recordToolStripMenuItem.Text = "&Record";
            this.recordToolStripMenuItem.Click += new System.EventHandler(this.recordToolStripMenuItem_Click);
            // 
            // playToolStripMenuItem
            // 
            this.playToolStripMenuItem.AccessibleName = "Play Control+P";
            this.playToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
            this.playToolStripMenuItem.Name = "playToolStripMenuItem";
            this.playToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.playToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.playToolStripMenuItem.Text = "&Play";
            this.playToolStripMenuItem.Click += new System.EventHandler(this.playToolStripMenuItem_Click);
            // 
            // pauseToolStripMenuItem
            // 
            this.pauseToolStripMenuItem.AccessibleName = "Pause Control+Shift+P";
            this.pauseToolStripMenuItem.Name = "pauseToolStripMenuItem";
            this.pauseToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.pauseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.P)));
            this.pauseToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.pauseToolStripMenuItem.Text = "P&ause";
            this.pauseToolStripMenuItem.Click += new System.EventHandler(this.pauseToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.AccessibleName = "Stop Control+T";
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.stopToolStripMenuItem.Text = "S&top";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(207, 6);
            // 
            // fastForwardToolStripMenuItem
            // 
            this.fastForwardToolStripMenuItem.AccessibleName = "Fast Forward Control+F";
            this.fastForwardToolStripMenuItem.Name = "fastForwardToolStripMenuItem";
            this.fastForwardToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.fastForwardToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.fastForwardToolStripMenuItem.Text = "&Fast Forward";
            this.fastForwardToolStripMenuItem.Click += new System.EventHandler(this.fastForwardToolStripMenuItem_Click);
            // 
            // rewindToolStripMenuItem
            // 
            this.rewindToolStripMenuItem.AccessibleName = "Rewind Ctrl+W";
            this.rewindToolStripMenuItem.Name = "rewindToolStripMenuItem";
            this.rewindToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.rewindToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.rewindToolStripMenuItem.Text = "Re&wind";
            this.rewindToolStripMenuItem.Click += new System.EventHandler(this.rewindToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(207, 6);
            // 
            // splitClipToolStripMenuItem
            // 
            this.splitClipToolStripMenuItem.AccessibleName = "Split Clip Control+C";
            this.splitClipToolStripMenuItem.Name = "splitClipToolStripMenuItem";
            this.splitClipToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.splitClipToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.splitClipToolStripMenuItem.Text = "Split &Clip";
            this.splitClipToolStripMenuItem.Click += new System.EventHandler(this.splitClipToolStripMenuItem_Click);
            // 
            // micInputPreviewToolStripMenuItem
            // 
            this.micInputPreviewToolStripMenuItem.AccessibleName = "Microphone Input Preview Control+M";
            this.micInputPreviewToolStripMenuItem.Name = "micInputPreviewToolStripMenuItem";
            this.micInputPreviewToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.micInputPreviewToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.micInputPreviewToolStripMenuItem.Text = "&Mic Input Preview";
            this.micInputPreviewToolStripMenuItem.Click += new System.EventHandler(this.micInputPreviewToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(207, 6);
            // 
            // freezeToolStripMenuItem
            // 
            this.freezeToolStripMenuItem.AccessibleName = "Freeze Control+Z";
            this.freezeToolStripMenuItem.Name = "freezeToolStripMenuItem";
            this.freezeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.freezeToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.freezeToolStripMenuItem.Text = "Free&ze";
            this.freezeToolStripMenuItem.Click += new System.EventHandler(this.freezeToolStripMenuItem_Click);
            // 
            // addClipToolStripMenuItem
            // 
            this.addClipToolStripMenuItem.Name = "addClipToolStripMenuItem";
            this.addClipToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.addClipToolStripMenuItem.Text = "Add Clip";
            this.addClipToolStripMenuItem.Click += new System.EventHandler(this.addClipToolStripMenuItem_Click);
            // 
            // mixerToolStripMenuItem
            // 
            this.mixerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.masterDynamicMixerToolStripMenuItem,
            this.toolStripSeparator15,
            this.producerMicrophoneMixerToolStripMenuItem,
            this.producerHeadsetMixerToolStripMenuItem,
            this.producerHeadsetSettingsMixerToolStripMenuItem,
            this.toolStripSeparator16,
            this.backgroundsSfxMixerToolStripMenuItem});
            this.mixerToolStripMenuItem.Name = "mixerToolStripMenuItem";
            this.mixerToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.mixerToolStripMenuItem.Text = "&Mixer";
            // 
            // masterDynamicMixerToolStripMenuItem
            // 
            this.masterDynamicMixerToolStripMenuItem.CheckOnClick = true;
            this.masterDynamicMixerToolStripMenuItem.Name = "masterDynamicMixerToolStripMenuItem";
            this.masterDynamicMixerToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.masterDynamicMixerToolStripMenuItem.Text = "Master Rec &Dynamic";
            this.masterDynamicMixerToolStripMenuItem.Click += new System.EventHandler(this.masterDynamicMixerToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(203, 6);
            // 
            // producerMicrophoneMixerToolStripMenuItem
            // 
            this.producerMicrophoneMixerToolStripMenuItem.CheckOnClick = true;
            this.producerMicrophoneMixerToolStripMenuItem.Name = "producerMicrophoneMixerToolStripMenuItem";
            this.producerMicrophoneMixerToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.producerMicrophoneMixerToolStripMenuItem.Text = "Headset &Mic";
            this.producerMicrophoneMixerToolStripMenuItem.Click += new System.EventHandler(this.producerMicrophoneMixerToolStripMenuItem_Click);
            // 
            // producerHeadsetMixerToolStripMenuItem
            // 
            this.producerHeadsetMixerToolStripMenuItem.CheckOnClick = true;
            this.producerHeadsetMixerToolStripMenuItem.Name = "producerHeadsetMixerToolStripMenuItem";
            this.producerHeadsetMixerToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.producerHeadsetMixerToolStripMenuItem.Text = "Headset &Phones";
            this.producerHeadsetMixerToolStripMenuItem.Click += new System.EventHandler(this.producerHeadsetMixerToolStripMenuItem_Click);
            // 
            // producerHeadsetSettingsMixerToolStripMenuItem
            // 
            this.producerHeadsetSettingsMixerToolStripMenuItem.Name = "producerHeadsetSettingsMixerToolStripMenuItem";
            this.producerHeadsetSettingsMixerToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.producerHeadsetSettingsMixerToolStripMenuItem.Text = "Headset Monitor &Settings";
            this.producerHeadsetSettingsMixerToolStripMenuItem.Click += new System.EventHandler(this.producerHeadsetSettingsMixerToolStripMenuItem_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(203, 6);
            // 
            // backgroundsSfxMixerToolStripMenuItem
            // 
            this.backgroundsSfxMixerToolStripMenuItem.CheckOnClick = true;
            this.backgroundsSfxMixerToolStripMenuItem.Name = "backgroundsSfxMixerToolStripMenuItem";
            this.backgroundsSfxMixerToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.backgroundsSfxMixerToolStripMenuItem.Text = "&Backgrounds/SFX";
            this.backgroundsSfxMixerToolStripMenuItem.Click += new System.EventHandler(this.backgroundsSfxMixerToolStripMenuItem_Click);
            // 
            // backgroundTracksToolStripMenuItem
            // 
            this.backgroundTracksToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addTrackBackgroundTracksToolStripMenuItem,
            this.backgroundTracksToolStripSeparator1,
            this.pauseAllPlayingBackgroundTracksToolStripMenuItem,
            this.stopAllPlayingBackgroundTracksToolStripMenuItem,
            this.backgroundTracksToolStripSeparator2});
            this.backgroundTracksToolStripMenuItem.Name = "backgroundTracksToolStripMenuItem";
            this.backgroundTracksToolStripMenuItem.Size = new System.Drawing.Size(109, 20);
            this.backgroundTracksToolStripMenuItem.Text = "&Background Tracks";
            // 
            // addTrackBackgroundTracksToolStripMenuItem
            // 
            this.addTrackBackgroundTracksToolStripMenuItem.Name = "addTrackBackgroundTracksToolStripMenuItem";
            this.addTrackBackgroundTracksToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.addTrackBackgroundTracksToolStripMenuItem.Text = "Add &New Track";
            this.addTrackBackgroundTracksToolStripMenuItem.Click += new System.EventHandler(this.addTrackBackgroundTracksToolStripMenuItem_Click);
            // 
            // backgroundTracksToolStripSeparator1
            // 
            this.backgroundTracksToolStripSeparator1.Name = "backgroundTracksToolStripSeparator1";
            this.backgroundTracksToolStripSeparator1.Size = new System.Drawing.Size(162, 6);
            // 
            // pauseAllPlayingBackgroundTracksToolStripMenuItem
            // 
            this.pauseAllPlayingBackgroundTracksToolStripMenuItem.Name = "pauseAllPlayingBackgroundTracksToolStripMenuItem";
            this.pauseAllPlayingBackgroundTracksToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.pauseAllPlayingBackgroundTracksToolStripMenuItem.Text = "&Pause All Playing";
            this.pauseAllPlayingBackgroundTracksToolStripMenuItem.Click += new System.EventHandler(this.pauseAllPlayingBackgroundTracksToolStripMenuItem_Click);
            // 
            // stopAllPlayingBackgroundTracksToolStripMenuItem
            // 
            this.stopAllPlayingBackgroundTracksToolStripMenuItem.Name = "stopAllPlayingBackgroundTracksToolStripMenuItem";
            this.stopAllPlayingBackgroundTracksToolStripMenuItem.Size = new System.Drawing.Size(165, 22);
            this.stopAllPlayingBackgroundTracksToolStripMenuItem.Text = "&Stop All Playing";
            this.stopAllPlayingBackgroundTracksToolStripMenuItem.Click += new System.EventHandler(this.stopAllPlayingBackgroundTracksToolStripMenuItem_Click);
            // 
            // backgroundTracksToolStripSeparator2
            // 
            this.backgroundTracksToolStripSeparator2.Name = "backgroundTracksToolStripSeparator2";
            this.backgroundTracksToolStripSeparator2.Size = new System.Drawing.Size(162, 6);
            this.backgroundTracksToolStripSeparator2.Visible = false;
            // 
            // soundFXToolStripMenuItem
            // 
            this.soundFXToolStripMenuItem.Name = "soundFXToolStripMenuItem";
            this.soundFXToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
            this.soundFXToolStripMenuItem.Text = "Sound F&X";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // optionsToolsToolStripMenuItem
            // 
            this.optionsToolsToolStripMenuItem.Name = "optionsToolsToolStripMenuItem";
            this.optionsToolsToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.optionsToolsToolStripMenuItem.Text = "&Options";
            this.optionsToolsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpTopicsHelpToolStripMenuItem,
            this.toolStripSeparator1,
            this.quareLinGuideHelpToolStripMenuItem,
            this.frequentlyAskedQuestionsFAQHelpToolStripMenuItem,
            this.supportForumsHelpToolStripMenuItem,
            this.visitQuareLincomHelpToolStripMenuItem,
            this.toolStripSeparator8,
            this.checkForUpdatesHelpToolStripMenuItem,
            this.aboutQuareLinStudioHelpToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // helpTopicsHelpToolStripMenuItem
            // 
            this.helpTopicsHelpToolStripMenuItem.Name = "helpTopicsHelpToolStripMenuItem";
            this.helpTopicsHelpToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.helpTopicsHelpToolStripMenuItem.Text = "&Help Topics";
            this.helpTopicsHelpToolStripMenuItem.Click += new System.EventHandler(this.helpTopicsHelpToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(249, 6);
            // 
            // quareLinGuideHelpToolStripMenuItem
            // 
            this.quareLinGuideHelpToolStripMenuItem.Name = "quareLinGuideHelpToolStripMenuItem";
            this.quareLinGuideHelpToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.quareLinGuideHelpToolStripMenuItem.Text = "QuareLin &Guide";
            this.quareLinGuideHelpToolStripMenuItem.Click += new System.EventHandler(this.quareLinGuideHelpToolStripMenuItem_Click);
            // 
            // frequentlyAskedQuestionsFAQHelpToolStripMenuItem
            // 
            this.frequentlyAskedQuestionsFAQHelpToolStripMenuItem.Name = "frequentlyAskedQuestionsFAQHelpToolStripMenuItem";
            this.frequentlyAskedQuestionsFAQHelpToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.frequentlyAskedQuestionsFAQHelpToolStripMenuItem.Text = "&Frequently Asked Questions (FAQ)";
            this.frequentlyAskedQuestionsFAQHelpToolStripMenuItem.Click += new System.EventHandler(this.frequentlyAskedQuestionsFAQHelpToolStripMenuItem_Click);
            // 
            // supportForumsHelpToolStripMenuItem
            // 
            this.supportForumsHelpToolStripMenuItem.Name = "supportForumsHelpToolStripMenuItem";
            this.supportForumsHelpToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.supportForumsHelpToolStripMenuItem.Text = "&Support Forums";
            this.supportForumsHelpToolStripMenuItem.Click += new System.EventHandler(this.supportForumsHelpToolStripMenuItem_Click);
            // 
            // visitQuareLincomHelpToolStripMenuItem
            // 
            this.visitQuareLincomHelpToolStripMenuItem.Name = "visitQuareLincomHelpToolStripMenuItem";
            this.visitQuareLincomHelpToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.visitQuareLincomHelpToolStripMenuItem.Text = "&QuareLin.com Home";
            this.visitQuareLincomHelpToolStripMenuItem.Click += new System.EventHandler(this.visitQuareLincomHelpToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(249, 6);
            // 
            // checkForUpdatesHelpToolStripMenuItem
            // 
            this.checkForUpdatesHelpToolStripMenuItem.Name = "checkForUpdatesHelpToolStripMenuItem";
            this.checkForUpdatesHelpToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.checkForUpdatesHelpToolStripMenuItem.Text = "Check for &Updates";
            this.checkForUpdatesHelpToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesHelpToolStripMenuItem_Click);
            // 
            // aboutQuareLinStudioHelpToolStripMenuItem
            // 
            this.aboutQuareLinStudioHelpToolStripMenuItem.Name = "aboutQuareLinStudioHelpToolStripMenuItem";
            this.aboutQuareLinStudioHelpToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.aboutQuareLinStudioHelpToolStripMenuItem.Text = "&About QuareLin Studio";
            this.aboutQuareLinStudioHelpToolStripMenuItem.Click += new System.EventHandler(this.aboutQuareLinStudioHelpToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.toolStrip1.BackgroundImage = global::SolveTix.QuareLinStudio.Properties.Resources.studio_toolbar_bottom_bg;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileNewToolStripButton,
            this.fileOpenToolStripButton,
            this.fileSaveToolStripButton,
            this.toolStripSeparator3,
            this.savepublishToolStripButton,
            this.publishexistingfileToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.MinimumSize = new System.Drawing.Size(0, 28);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(851, 28);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // fileNewToolStripButton
            // 
            this.fileNewToolStripButton.AccessibleDescription = "New Show";
            this.fileNewToolStripButton.AccessibleName = "New Show";
            this.fileNewToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fileNewToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("fileNewToolStripButton.Image")));
            this.fileNewToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileNewToolStripButton.Name = "fileNewToolStripButton";
            this.fileNewToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.fileNewToolStripButton.Text = "fileNewToolStripButton";
            this.fileNewToolStripButton.ToolTipText = "New Show";
            this.fileNewToolStripButton.Click += new System.EventHandler(this.fileNewToolStripButton_Click);
            // 
            // fileOpenToolStripButton
            // 
            this.fileOpenToolStripButton.AccessibleDescription = "Open Show File";
            this.fileOpenToolStripButton.AccessibleName = "Open Show File";
            this.fileOpenToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fileOpenToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("fileOpenToolStripButton.Image")));
            this.fileOpenToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileOpenToolStripButton.Name = "fileOpenToolStripButton";
            this.fileOpenToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.fileOpenToolStripButton.Text = "toolStripProgressBar1";
            this.fileOpenToolStripButton.ToolTipText = "Open";
            this.fileOpenToolStripButton.Click += new System.EventHandler(this.fileOpenToolStripButton_Click);
            // 
            // fileSaveToolStripButton
            // 
            this.fileSaveToolStripButton.AccessibleDescription = "Save Show File to disk";
            this.fileSaveToolStripButton.AccessibleName = "Save Show";
            this.fileSaveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.fileSaveToolStripButton.Enabled = false;
            this.fileSaveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("fileSaveToolStripButton.Image")));
            this.fileSaveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.fileSaveToolStripButton.Name = "fileSaveToolStripButton";
            this.fileSaveToolStripButton.Size = new System.Drawing.Size(23, 25);
            this.fileSaveToolStripButton.Text = "toolStripButton2";
            this.fileSaveToolStripButton.ToolTipText = "Save";
            this.fileSaveToolStripButton.Click += new System.EventHandler(this.fileSaveToolStripButton_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // savepublishToolStripButton
            // 
            this.savepublishToolStripButton.AccessibleDescription = "Save show to MP3 file";
            this.savepublishToolStripButton.AccessibleName = "Save show to MP3 file";
            this.savepublishToolStripButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.savepublishToolStripButton.Image = global::SolveTix.QuareLinStudio.Properties.Resources.studio_toolbar_icon_saveandpublish_enabled;
            this.savepublishToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.savepublishToolStripButton.Name = "savepublishToolStripButton";
            this.savepublishToolStripButton.Size = new System.Drawing.Size(98, 25);
            this.savepublishToolStripButton.Text = "Save + Publish";
            this.savepublishToolStripButton.Click += new System.EventHandler(this.publishToolStripButton_Click);
            // 
            // publishexistingfileToolStripButton
            // 
            this.publishexistingfileToolStripButton.AccessibleDescription = "Publish existing file to web";
            this.publishexistingfileToolStripButton.AccessibleName = "Publish existing file to web";
            this.publishexistingfileToolStripButton.Image = global::SolveTix.QuareLinStudio.Properties.Resources.studio_toolbar_icon_publishexistingfile_enabled;
            this.publishexistingfileToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.publishexistingfileToolStripButton.Name = "publishexistingfileToolStripButton";
            this.publishexistingfileToolStripButton.Size = new System.Drawing.Size(119, 25);
            this.publishexistingfileToolStripButton.Text = "Publish Existing File";
            this.publishexistingfileToolStripButton.ToolTipText = "Publish to web";
            this.publishexistingfileToolStripButton.Click += new System.EventHandler(this.publishexistingfileToolStripButton_Click);
            // 
            // timerMain
            // 
            this.timerMain.Tick += new System.EventHandler(this.mainTimer_Tick);
            // 
            // leftRightSplit
            // 
            this.leftRightSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.leftRightSplit.CausesValidation = false;
            this.leftRightSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftRightSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.leftRightSplit.Location = new System.Drawing.Point(0, 52);
            this.leftRightSplit.Name = "leftRightSplit";
            // 
            // leftRightSplit.Panel1
            // 
            this.leftRightSplit.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.leftRightSplit.Panel1.CausesValidation = false;
            this.leftRightSplit.Panel1.Controls.Add(this.recorderRack);
            this.leftRightSplit.Panel1.Controls.Add(this.splitterShowBuilderMixer);
            this.leftRightSplit.Panel1.Controls.Add(this.mixerRack);
            this.leftRightSplit.Panel1.Padding = new System.Windows.Forms.Padding(5, 4, 3, 4);
            this.leftRightSplit.Panel1MinSize = 435;
            // 
            // leftRightSplit.Panel2
            // 
            this.leftRightSplit.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.leftRightSplit.Panel2.CausesValidation = false;
            this.leftRightSplit.Panel2.Controls.Add(this.splitterCartSfx);
            this.leftRightSplit.Panel2.Controls.Add(this.cartRack);
            this.leftRightSplit.Panel2.Controls.Add(this.soundEffectsRack);
            this.leftRightSplit.Panel2.Padding = new System.Windows.Forms.Padding(3, 4, 5, 4);
            this.leftRightSplit.Size = new System.Drawing.Size(851, 594);
            this.leftRightSplit.SplitterDistance = 464;
            this.leftRightSplit.SplitterWidth = 5;
            this.leftRightSplit.TabIndex = 50;
            this.leftRightSplit.TabStop = false;
            this.leftRightSplit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.leftRightSplit_MouseDown);
            this.leftRightSplit.SplitterMoving += new System.Windows.Forms.SplitterCancelEventHandler(this.leftRightSplit_SplitterMoving);
            this.leftRightSplit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.leftRightSplit_MouseUp);
            // 
            // recorderRack
            // 
            this.recorderRack.AccessibleName = "Show Builder Rack";
            this.recorderRack.Activity = SolveTix.Windows.Forms.Controls.RecorderRackActivity.Idle;
            this.recorderRack.AllowDrop = true;
            this.recorderRack.BackColor = System.Drawing.Color.White;
            this.recorderRack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.recorderRack.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
            this.recorderRack.BorderEnabled = true;
            this.recorderRack.CausesValidation = false;
            this.recorderRack.ClipLength = 0F;
            this.recorderRack.ClipTitle = "None Selected";
            this.recorderRack.Cursor = System.Windows.Forms.Cursors.Default;
            this.recorderRack.DisplaySelectionIndex = 0;
            this.recorderRack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.recorderRack.Location = new System.Drawing.Point(5, 4);
            this.recorderRack.Margin = new System.Windows.Forms.Padding(0);
            this.recorderRack.MasterVUmeterValueLeft = 32767;
            this.recorderRack.MasterVUmeterValueRight = 32767;
            this.recorderRack.MicrophoneOffStatus = false;
            this.recorderRack.MinimumSize = new System.Drawing.Size(430, 0);
            this.recorderRack.Name = "recorderRack";
            this.recorderRack.Paused = false;
            this.recorderRack.PlayButtonsEnabled = false;
            this.recorderRack.PlayControlsVisible = true;
            this.recorderRack.PlaySpeed = 1F;
            this.recorderRack.Size = new System.Drawing.Size(456, 399);
            this.recorderRack.Slider = 0;
            this.recorderRack.SplitClipControlEnabled = false;
            this.recorderRack.SuspendRackControls = false;
            this.recorderRack.TabIndex = 0;
            this.recorderRack.TitleExpanded = true;
            this.recorderRack.WaveformMode = true;
            this.recorderRack.ZoomFactor = 100;
            this.recorderRack.ClipDragDropFile += new System.EventHandler<SolveTix.Windows.Forms.Controls.ShowBuilderRackEventArgs>(this.recorderRack_ClipDragDropFile);
            this.recorderRack.PictureBoxSpectrumMouseDown += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.recorderRack_PictureBoxSpectrumMouseDown);
            this.recorderRack.OpenClipFolderClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.ShowBuilderRackEventArgs>(this.recorderRack_OpenClipFolderClicked);
            this.recorderRack.DisplaySelectionChanged += new System.EventHandler<SolveTix.Windows.Forms.Controls.RecorderRackEventArgs>(this.recorderRack_DisplaySelectionChanged);
            this.recorderRack.ClipItemAdded += new System.EventHandler<SolveTix.Windows.Forms.Controls.ShowBuilderRackEventArgs>(this.recorderRack_ClipItemAdded);
            this.recorderRack.MoveUpClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.ShowBuilderRackEventArgs>(this.recorderRack_MoveUpClicked);
            this.recorderRack.TitleOptionsClicked += new System.EventHandler<System.EventArgs>(this.recorderRack_TitleOptionsClicked);
            this.recorderRack.ClipSelected += new System.EventHandler<SolveTix.Windows.Forms.Controls.ShowBuilderRackEventArgs>(this.recorderRack_ClipSelected);
            this.recorderRack.DeleteClipClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.ShowBuilderRackEventArgs>(this.recorderRack_DeleteClipClicked);
            this.recorderRack.RecordStopClicked += new System.EventHandler<System.EventArgs>(this.recorderRack_RecordStopClicked);
            this.recorderRack.RewindClicked += new System.EventHandler<System.EventArgs>(this.recorderRack_RewindClicked);
            this.recorderRack.PlayClipClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.ShowBuilderRackEventArgs>(this.recorderRack_PlayClipClicked);
            this.recorderRack.AddClipClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.ShowBuilderRackEventArgs>(this.recorderRack_AddClipClicked);
            this.recorderRack.ClipNameChanged += new System.EventHandler<SolveTix.Windows.Forms.Controls.ShowBuilderRackEventArgs>(this.recorderRack_ClipNameChanged);
            this.recorderRack.OnTheAirPauseClicked += new System.EventHandler<System.EventArgs>(this.recorderRack_OnTheAirPauseClicked);
            this.recorderRack.Resize += new System.EventHandler(this.recorderRack_Resize);
            this.recorderRack.ClipTitleChanged += new System.EventHandler<SolveTix.Windows.Forms.Controls.RecorderRackEventArgs>(this.recorderRack_ClipTitleChanged);
            this.recorderRack.ZoomSliderValueChanged += new System.EventHandler<SolveTix.Windows.Forms.Controls.RecorderRackEventArgs>(this.recorderRack_ZoomSliderValueChanged);
            this.recorderRack.ShowTitleChanged += new System.EventHandler<SolveTix.Windows.Forms.Controls.ShowBuilderRackEventArgs>(this.recorderRack_ShowTitleChanged);
            this.recorderRack.ShowInfoClicked += new System.EventHandler<System.EventArgs>(this.recorderRack_ShowInfoClicked);
            this.recorderRack.PlayClicked += new System.EventHandler<System.EventArgs>(this.recorderRack_PlayClicked);
            this.recorderRack.ProgressSliderValueChanged += new System.EventHandler<SolveTix.Windows.Forms.Controls.RecorderRackEventArgs>(this.recorderRack_ProgressSliderValueChanged);
            this.recorderRack.PauseClicked += new System.EventHandler<System.EventArgs>(this.recorderRack_PauseClicked);
            this.recorderRack.ExportClipClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.ShowBuilderRackEventArgs>(this.recorderRack_ExportClipClicked);
            this.recorderRack.Layout += new System.Windows.Forms.LayoutEventHandler(this.showBuilderRack_Layout);
            this.recorderRack.SplitClipClicked += new System.EventHandler<System.EventArgs>(this.recorderRack_SplitClipClicked);
            this.recorderRack.MoveDownClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.ShowBuilderRackEventArgs>(this.recorderRack_MoveDownClicked);
            this.recorderRack.RecordStartClicked += new System.EventHandler<System.EventArgs>(this.recorderRack_RecordStartClicked);
            this.recorderRack.FastForwardClicked += new System.EventHandler<System.EventArgs>(this.recorderRack_FastForwardClicked);
            // 
            // splitterShowBuilderMixer
            // 
            this.splitterShowBuilderMixer.AccessibleName = "Showbuilder Mixer Splitter";
            this.splitterShowBuilderMixer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterShowBuilderMixer.Location = new System.Drawing.Point(5, 403);
            this.splitterShowBuilderMixer.Name = "splitterShowBuilderMixer";
            this.splitterShowBuilderMixer.Size = new System.Drawing.Size(456, 4);
            this.splitterShowBuilderMixer.TabIndex = 25;
            this.splitterShowBuilderMixer.TabStop = false;
            this.splitterShowBuilderMixer.MouseLeave += new System.EventHandler(this.splitterShowBuilderMixer_MouseLeave);
            this.splitterShowBuilderMixer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.splitterShowBuilderMixer_MouseDown);
            // 
            // mixerRack
            // 
            this.mixerRack.AccessibleName = "Mixer Rack";
            this.mixerRack.BackColor = System.Drawing.Color.White;
            this.mixerRack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.mixerRack.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
            this.mixerRack.BorderEnabled = true;
            this.mixerRack.CausesValidation = false;
            this.mixerRack.ClippingIndicator = false;
            this.mixerRack.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mixerRack.Location = new System.Drawing.Point(5, 407);
            this.mixerRack.Margin = new System.Windows.Forms.Padding(0);
            this.mixerRack.MasterAutoLevel = false;
            this.mixerRack.MasterSliderValue = 0;
            this.mixerRack.MasterVUmeterValueLeft = 0;
            this.mixerRack.MasterVUmeterValueRight = 0;
            this.mixerRack.MinimumSize = new System.Drawing.Size(430, 150);
            this.mixerRack.Name = "mixerRack";
            this.mixerRack.Size = new System.Drawing.Size(456, 183);
            this.mixerRack.TabIndex = 0;
            this.mixerRack.TitleBarTitle = "";
            this.mixerRack.TitleExpanded = true;
            this.mixerRack.WaveEnabled = false;
            this.mixerRack.WaveEnableFX = false;
            this.mixerRack.WaveEnhanceEnabled = false;
            this.mixerRack.WaveSliderValue = 0;
            this.mixerRack.WaveVUmeterValue = 0;
            this.mixerRack.WaveVUmeterValueLeft = 0;
            this.mixerRack.WaveVUmeterValueRight = 0;
            this.mixerRack.ChannelOutputSliderValueChanged += new System.EventHandler<SolveTix.Windows.Forms.Controls.MixerRackChannelEventArgs>(this.mixerRack_ChannelOutputSliderValueChanged);
            this.mixerRack.ChannelInputSliderValueChanged += new System.EventHandler<SolveTix.Windows.Forms.Controls.MixerRackChannelEventArgs>(this.mixerRack_ChannelInputSliderValueChanged);
            this.mixerRack.ChannelMicEnabledChanged += new System.EventHandler<SolveTix.Windows.Forms.Controls.MixerRackChannelEventArgs>(this.mixerRack_ChannelMicEnabledChanged);
            this.mixerRack.MasterAutoLevelChanged += new System.EventHandler<System.EventArgs>(this.mixerRack_MasterAutoLevelChanged);
            this.mixerRack.WaveSliderValueChanged += new System.EventHandler<System.EventArgs>(this.mixerRack_WaveSliderValueChanged);
            this.mixerRack.ChannelHeadphoneEnabledChanged += new System.EventHandler<SolveTix.Windows.Forms.Controls.MixerRackChannelEventArgs>(this.mixerRack_ChannelHeadphoneEnabledChanged);
            this.mixerRack.MasterSliderValueChanged += new System.EventHandler<System.EventArgs>(this.mixerRack_MasterSliderValueChanged);
            this.mixerRack.TitleOptionsClicked += new System.EventHandler<System.EventArgs>(this.mixerRack_TitleOptionsClicked);
            this.mixerRack.ChannelMonitorButtonClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.MixerRackChannelEventArgs>(this.mixerRack_ChannelMonitorButtonClicked);
            this.mixerRack.WaveEnabledChanged += new System.EventHandler<System.EventArgs>(this.mixerRack_WaveEnabledChanged);
            this.mixerRack.TitleExpandClicked += new System.EventHandler<System.EventArgs>(this.mixerRack_TitleExpandClicked);
            // 
            // splitterCartSfx
            // 
            this.splitterCartSfx.CausesValidation = false;
            this.splitterCartSfx.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterCartSfx.Location = new System.Drawing.Point(3, 275);
            this.splitterCartSfx.Name = "splitterCartSfx";
            this.splitterCartSfx.Size = new System.Drawing.Size(374, 4);
            this.splitterCartSfx.TabIndex = 1;
            this.splitterCartSfx.TabStop = false;
            this.splitterCartSfx.MouseDown += new System.Windows.Forms.MouseEventHandler(this.splitterCartSfx_MouseDown);
            this.splitterCartSfx.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitterCartSfx_SplitterMoved);
            this.splitterCartSfx.MouseUp += new System.Windows.Forms.MouseEventHandler(this.splitterCartSfx_MouseUp);
            this.splitterCartSfx.SplitterMoving += new System.Windows.Forms.SplitterEventHandler(this.splitterCartSfx_SplitterMoving);
            // 
            // cartRack
            // 
            this.cartRack.AllowDrop = true;
            this.cartRack.BackColor = System.Drawing.Color.White;
            this.cartRack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cartRack.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
            this.cartRack.BorderEnabled = true;
            this.cartRack.CausesValidation = false;
            this.cartRack.Cursor = System.Windows.Forms.Cursors.Default;
            this.cartRack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cartRack.Location = new System.Drawing.Point(3, 4);
            this.cartRack.Name = "cartRack";
            this.cartRack.Size = new System.Drawing.Size(374, 275);
            this.cartRack.TabIndex = 0;
            this.cartRack.TitleExpanded = true;
            this.cartRack.CartStopButtonClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_CartStopButtonClicked);
            this.cartRack.CartFadeOutClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_CartFadeOutClicked);
            this.cartRack.CartProgressSliderValueChanged += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_CartProgressSliderValueChanged);
            this.cartRack.MoveUpCartClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_MoveUpCartClicked);
            this.cartRack.OpenClipFolderClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_OpenClipFolderClicked);
            this.cartRack.CartExpandButtonClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_CartExpandButtonClicked);
            this.cartRack.TitleOptionsClicked += new System.EventHandler<System.EventArgs>(this.cartRack_TitleOptionsClicked);
            this.cartRack.MoveDownCartClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_MoveDownCartClicked);
            this.cartRack.DeleteCartClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_DeleteCartClicked);
            this.cartRack.CartSelectCartClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_CartSelectCartClicked);
            this.cartRack.CartVolumeSliderValueChanged += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_CartVolumeSliderValueChanged);
            this.cartRack.CartRackDragDropFile += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_CartRackDragDropFile);
            this.cartRack.CartRewindButtonClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_CartRewindButtonClicked);
            this.cartRack.AddCartClicked += new System.EventHandler<System.EventArgs>(this.cartRack_AddCartClicked);
            this.cartRack.CartPauseButtonClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_CartPauseButtonClicked);
            this.cartRack.CartFadeInClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_CartFadeInClicked);
            this.cartRack.CartPlayButtonClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_CartPlayButtonClicked);
            this.cartRack.CartForwardButtonClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.CartRackCartEventArgs>(this.cartRack_CartForwardButtonClicked);
            // 
            // soundEffectsRack
            // 
            this.soundEffectsRack.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.soundEffectsRack.BackColor = System.Drawing.Color.White;
            this.soundEffectsRack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.soundEffectsRack.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
            this.soundEffectsRack.BorderEnabled = true;
            this.soundEffectsRack.CausesValidation = false;
            this.soundEffectsRack.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.soundEffectsRack.Location = new System.Drawing.Point(3, 279);
            this.soundEffectsRack.MinimumSize = new System.Drawing.Size(0, 173);
            this.soundEffectsRack.Name = "soundEffectsRack";
            this.soundEffectsRack.Size = new System.Drawing.Size(374, 311);
            this.soundEffectsRack.TabIndex = 0;
            this.soundEffectsRack.TitleExpanded = true;
            this.soundEffectsRack.SoundEffectDragDropFile += new System.EventHandler<SolveTix.Windows.Forms.Controls.SoundEffectsRackEventArgs>(this.soundEffectsRack_SoundEffectDragDropFile);
            this.soundEffectsRack.SoundEffectLoop += new System.EventHandler<SolveTix.Windows.Forms.Controls.SoundEffectsRackEventArgs>(this.soundEffectsRack_SoundEffectLoop);
            this.soundEffectsRack.SoundEffectBrowseForIconSelect += new System.EventHandler<SolveTix.Windows.Forms.Controls.SoundEffectsRackEventArgs>(this.soundEffectsRack_SoundEffectBrowseForIconSelect);
            this.soundEffectsRack.SoundEffectPlayButtonClicked += new System.EventHandler<SolveTix.Windows.Forms.Controls.SoundEffectsRackEventArgs>(this.soundEffectsRack_SoundEffectPlayButtonClicked);
            this.soundEffectsRack.SoundEffectBrowseForSoundSelect += new System.EventHandler<SolveTix.Windows.Forms.Controls.SoundEffectsRackEventArgs>(this.soundEffectsRack_SoundEffectBrowseForSoundClicked);
            this.soundEffectsRack.Layout += new System.Windows.Forms.LayoutEventHandler(this.soundEffectsRack_Layout);
            this.soundEffectsRack.TitleOptionsClicked += new System.EventHandler<System.EventArgs>(this.soundEffectsRack_TitleOptionsClicked);
            this.soundEffectsRack.SoundEffectOptionsSelect += new System.EventHandler<SolveTix.Windows.Forms.Controls.SoundEffectsRackEventArgs>(this.soundEffectsRack_SoundEffectOptionsSelect);
            this.soundEffectsRack.TitleExpandClicked += new System.EventHandler<System.EventArgs>(this.soundEffectsRack_TitleExpandClicked);
            this.soundEffectsRack.SoundEffectPropertiesSelect += new System.EventHandler<SolveTix.Windows.Forms.Controls.SoundEffectsRackEventArgs>(this.soundEffectsRack_SoundEffectPropertiesSelect);
            this.soundEffectsRack.SoundEffectClearButtonSelect += new System.EventHandler<SolveTix.Windows.Forms.Controls.SoundEffectsRackEventArgs>(this.soundEffectsRack_SoundEffectClearButtonSelect);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // backgroundWorkerThread
            // 
            this.backgroundWorkerThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerThread_DoWork);
            this.backgroundWorkerThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerThread_RunWorkerCompleted);
            // 
            // timerSuspend
            // 
            this.timerSuspend.Tick += new System.EventHandler(this.timerSuspend_Tick);
            // 
            // mainTimer
            // 
            this.mainTimer.Tick += new System.EventHandler(this.mainTimer_Tick);
            // 
            // backgroundWorkerCheckForNewerVersion
            // 
            this.backgroundWorkerCheckForNewerVersion.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerCheckForNewerVersion_DoWork);
            // 
            // toutPanel
            // 
            this.toutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toutPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toutPanel.BackgroundImage")));
            this.toutPanel.Location = new System.Drawing.Point(526, 5);
            this.toutPanel.Name = "toutPanel";
            this.toutPanel.Size = new System.Drawing.Size(320, 39);
            this.toutPanel.TabIndex = 51;
            this.toutPanel.TabStop = false;
            // 
            // frmMainApp
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(851, 668);
            this.Controls.Add(this.toutPanel);
            this.Controls.Add(this.leftRightSplit);
            this.Controls.Add(this.stbStrip);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.mmStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mmStrip;
            this.Name = "frmMainApp";
            this.Text = "QuareLin Studio";
            this.ResizeBegin += new System.EventHandler(this.frmMainApp_ResizeBegin);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.frmMainApp_DragDrop);
            this.Resize += new System.EventHandler(this.frmMainApp_Resize);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.frmMainApp_Layout);
            this.DragLeave += new System.EventHandler(this.frmMainApp_DragLeave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainApp_FormClosing);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.frmMainApp_DragEnter);
            this.ResizeEnd += new System.EventHandler(this.frmMainApp_ResizeEnd);
            this.Load += new System.EventHandler(this.frmMainApp_Load);
            this.mmStrip.ResumeLayout(false);
            this.mmStrip.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.leftRightSplit.Panel1.ResumeLayout(false);
            this.leftRightSplit.Panel2.ResumeLayout(false);
            this.leftRightSplit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
