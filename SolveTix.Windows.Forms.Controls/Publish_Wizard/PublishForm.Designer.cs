namespace SolveTix.Windows.Forms.Controls.Publish_Wizard
{
    partial class PublishForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PublishForm));
            this.timersavemp3Progress = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerPublish = new System.ComponentModel.BackgroundWorker();
            this.wizardPublish = new SolveTix.Windows.Forms.Controls.Wizard_Control.Wizard();
            this.wizardPage5PostOptions = new SolveTix.Windows.Forms.Controls.Wizard_Control.WizardPage();
            this.lblpostoptionsShowTitleNudge = new System.Windows.Forms.Label();
            this.wizardNavigationStatusPanelpostoptions = new SolveTix.Windows.Forms.Controls.Wizard_Control.WizardNavigationStatusPanel();
            this.lblpostoptionsIncludeAPictureNudge = new System.Windows.Forms.Label();
            this.bitmapButtonExpostoptionVisitQuareLinDotCom = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
            this.checkBoxpostoptionsExplicit = new System.Windows.Forms.CheckBox();
            this.lblpostoptionsSubTitle = new System.Windows.Forms.Label();
            this.lblpostoptionsTitle = new System.Windows.Forms.Label();
            this.btnpostoptionsReset = new System.Windows.Forms.Button();
            this.btnpostoptionsChoose = new System.Windows.Forms.Button();
            this.checkBoxpostoptionsHiddenPost = new System.Windows.Forms.CheckBox();
            this.comboBoxpostoptionsExclusiveTo = new System.Windows.Forms.ComboBox();
            this.pictureBoxpostoptionsImage = new System.Windows.Forms.PictureBox();
            this.textBoxpostoptionsNotes = new System.Windows.Forms.TextBox();
            this.lblpostoptionsIncludeAPicture = new System.Windows.Forms.Label();
            this.lblpostoptionsNotes = new System.Windows.Forms.Label();
            this.textBoxpostoptionsTitle = new System.Windows.Forms.TextBox();
            this.lblpostoptionsShowTitle = new System.Windows.Forms.Label();
            this.listBoxpostoptionsChannels = new System.Windows.Forms.ListBox();
            this.lblpostoptionsClickTheChannels = new System.Windows.Forms.Label();
            this.lblpostoptionsExclusiveTo = new System.Windows.Forms.Label();
            this.lblpostoptionsNotesNudge = new System.Windows.Forms.Label();
            this.wizardPage4SelectPublishSite = new SolveTix.Windows.Forms.Controls.Wizard_Control.WizardPage();
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
            this.lblselectpublishsiteConnectionStatusDescription = new System.Windows.Forms.Label();
            this.pictureBoxselectpublishsiteStatusIcon = new System.Windows.Forms.PictureBox();
            this.wizardNavigationStatusPanelselectpublishsite = new SolveTix.Windows.Forms.Controls.Wizard_Control.WizardNavigationStatusPanel();
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
            this.lblselectpublishsiteSubTitle = new System.Windows.Forms.Label();
            this.lblselectpublishsiteTitle = new System.Windows.Forms.Label();
            this.radioButtonselectpublishsiteOtherSite = new System.Windows.Forms.RadioButton();
            this.radioButtonselectpublishsiteQuareLinDotCom = new System.Windows.Forms.RadioButton();
            this.textBoxselectpublishsitePassword = new System.Windows.Forms.TextBox();
            this.textBoxselectpublishsiteUsername = new System.Windows.Forms.TextBox();
            this.checkBoxselectpublishsiteSavePassword = new System.Windows.Forms.CheckBox();
            this.lblselectpublishsiteServer = new System.Windows.Forms.Label();
            this.lblselectpublishsiteUsername = new System.Windows.Forms.Label();
            this.lblselectpublishsitePassword = new System.Windows.Forms.Label();
            this.lblselectpublishsiteConnectionStatus = new System.Windows.Forms.Label();
            this.lblselectpublishsiteStatus = new System.Windows.Forms.Label();
            this.textBoxselectpublishsiteServer = new System.Windows.Forms.TextBox();
            this.lblselectpublishsitePublishThisShowTo = new System.Windows.Forms.Label();
            this.richTextBoxselectpublishsiteTout = new System.Windows.Forms.RichTextBox();
            this.wizardPage3SelectFile = new SolveTix.Windows.Forms.Controls.Wizard_Control.WizardPage();
            this.wizardNavigationStatusPanelselectfile = new SolveTix.Windows.Forms.Controls.Wizard_Control.WizardNavigationStatusPanel();
            this.bitmapButtonExselectfileVisitQuareLinDotCom = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
            this.buttonselectfileBrowse = new System.Windows.Forms.Button();
            this.textBoxselectfilePublishFile = new System.Windows.Forms.TextBox();
            this.lblselectfileInstructions = new System.Windows.Forms.Label();
            this.lblselectfileFileToPublish = new System.Windows.Forms.Label();
            this.lblselectfileSubTitle = new System.Windows.Forms.Label();
            this.lblselectfileTitle = new System.Windows.Forms.Label();
            this.wizardPage2SaveMP3 = new SolveTix.Windows.Forms.Controls.Wizard_Control.WizardPage();
            this.panelsavemp3InfoSaveFileSucceeded = new System.Windows.Forms.Panel();
            this.linkLabelOpenFileFolder = new System.Windows.Forms.LinkLabel();
            this.linkLabelPlayMP3File = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblsavemp3SaveFileLocation = new System.Windows.Forms.Label();
            this.lblsavemp3InfoPublishSucceeded = new System.Windows.Forms.Label();
            this.panelsavemp3InfoSavingFile = new System.Windows.Forms.Panel();
            this.lblsavemp3CurrentTask = new System.Windows.Forms.Label();
            this.lblsavemp3CreatingAudioFile = new System.Windows.Forms.Label();
            this.progressBarsavemp3CurrentTask = new System.Windows.Forms.ProgressBar();
            this.progressBarsavemp3TotalProgress = new System.Windows.Forms.ProgressBar();
            this.lblsavemp3TotalProgress = new System.Windows.Forms.Label();
            this.wizardNavigationStatusPanelsavemp3 = new SolveTix.Windows.Forms.Controls.Wizard_Control.WizardNavigationStatusPanel();
            this.bitmapButtonExsavemp3VisitQuareLinDotCom = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
            this.lblsavemp3SubTitle = new System.Windows.Forms.Label();
            this.lblsavemp3Title = new System.Windows.Forms.Label();
            this.wizardPage1ShowInfo = new SolveTix.Windows.Forms.Controls.Wizard_Control.WizardPage();
            this.checkBoxshowinfoStereoChannelOutput = new System.Windows.Forms.CheckBox();
            this.numericUpDownshowinfoShowNumber = new System.Windows.Forms.NumericUpDown();
            this.dateTimePickershowinfo = new System.Windows.Forms.DateTimePicker();
            this.wizardNavigationStatusPanelshowinfo = new SolveTix.Windows.Forms.Controls.Wizard_Control.WizardNavigationStatusPanel();
            this.bitmapButtonExshowinfoVisitQuareLinDotCom = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
            this.lblshowinfoSubTitle = new System.Windows.Forms.Label();
            this.lblshowinfoTitle = new System.Windows.Forms.Label();
            this.checkBoxshowinfoSquareImage = new System.Windows.Forms.CheckBox();
            this.buttonshowinfoResetImage = new System.Windows.Forms.Button();
            this.buttonshowinfoChooseImage = new System.Windows.Forms.Button();
            this.textBoxshowinfoComments = new System.Windows.Forms.TextBox();
            this.lblshowinfoComments = new System.Windows.Forms.Label();
            this.lblshowinfoShowNumber = new System.Windows.Forms.Label();
            this.lblshowinfoDate = new System.Windows.Forms.Label();
            this.checkBoxshowinfoAppendDate = new System.Windows.Forms.CheckBox();
            this.checkBoxshowinfoAppendShowNumber = new System.Windows.Forms.CheckBox();
            this.pictureBoxshowinfoImage = new System.Windows.Forms.PictureBox();
            this.textBoxshowinfoArtist = new System.Windows.Forms.TextBox();
            this.textBoxshowinfoShowTitle = new System.Windows.Forms.TextBox();
            this.textBoxshowinfoAlbum = new System.Windows.Forms.TextBox();
            this.lblshowinfoImage = new System.Windows.Forms.Label();
            this.lblshowinfoAlbum = new System.Windows.Forms.Label();
            this.lblshowinfoArtist = new System.Windows.Forms.Label();
            this.lblshowinfoShowTitle = new System.Windows.Forms.Label();
            this.buttonshowinfoClearAllFields = new System.Windows.Forms.Button();
            this.comboBoxshowinfoBitRate = new System.Windows.Forms.ComboBox();
            this.lblshowinfoBitRate = new System.Windows.Forms.Label();
            this.lblshowinfoShowTitleSuffix = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.wizardPage7Publish = new SolveTix.Windows.Forms.Controls.Wizard_Control.WizardPage();
            this.wizardNavigationStatusPanelpublish = new SolveTix.Windows.Forms.Controls.Wizard_Control.WizardNavigationStatusPanel();
            this.bitmapButtonExpublishVisitQuareLinDotCom = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
            this.lblpublishStatus = new System.Windows.Forms.Label();
            this.lblpublishSubTitle = new System.Windows.Forms.Label();
            this.lblpublishTitle = new System.Windows.Forms.Label();
            this.bitmapButtonpublishOpenInBrowser = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
            this.lblpublishYourShowHasBeenPublishedTo = new System.Windows.Forms.Label();
            this.bitmapButtonpublishGotoQuareLinDotCom = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
            this.linkLabelpublishWebSiteLink = new System.Windows.Forms.LinkLabel();
            this.progressBarpublishPublishProgess = new System.Windows.Forms.ProgressBar();
            this.lblpublishPublishProgress = new System.Windows.Forms.Label();
            this.lblpublishPublishActivity = new System.Windows.Forms.Label();
            this.wizardPage6TopicsTags = new SolveTix.Windows.Forms.Controls.Wizard_Control.WizardPage();
            this.checkBoxtopicstagsSpiritual = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsOther = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsPolitics = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsEducation = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsPromotion = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsCommentary = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsOffbeat = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsOpinion = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsMusings = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsStories = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsTravel = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsTalkShow = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsTV = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsJournal = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsMusic = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsReviews = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsSports = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsGames = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsHumor = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsMovies = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsCelebrities = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsBooks = new System.Windows.Forms.CheckBox();
            this.checkBoxtopicstagsEntertainment = new System.Windows.Forms.CheckBox();
            this.lbltopicstagsTopics = new System.Windows.Forms.Label();
            this.lbltopicstagsTopicsNudge = new System.Windows.Forms.Label();
            this.wizardNavigationStatusPaneltopicstags = new SolveTix.Windows.Forms.Controls.Wizard_Control.WizardNavigationStatusPanel();
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
            this.lbltopicstagsSubTitle = new System.Windows.Forms.Label();
            this.lbltopicstagsTitle = new System.Windows.Forms.Label();
            this.lbltopicstagsSeparateTagsWithCommas = new System.Windows.Forms.Label();
            this.textBoxtopicstagsTags = new System.Windows.Forms.TextBox();
            this.lbltopicstagsTags = new System.Windows.Forms.Label();
            this.lbltopicstagsTagsNudge = new System.Windows.Forms.Label();
            this.wizardPublish.SuspendLayout();
            this.wizardPage5PostOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxpostoptionsImage)).BeginInit();
            this.wizardPage4SelectPublishSite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxselectpublishsiteStatusIcon)).BeginInit();
            this.wizardPage3SelectFile.SuspendLayout();
            this.wizardPage2SaveMP3.SuspendLayout();
            this.panelsavemp3InfoSaveFileSucceeded.SuspendLayout();
            this.panelsavemp3InfoSavingFile.SuspendLayout();
            this.wizardPage1ShowInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownshowinfoShowNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxshowinfoImage)).BeginInit();
            this.wizardPage7Publish.SuspendLayout();
            this.wizardPage6TopicsTags.SuspendLayout();
            this.SuspendLayout();
            // 
            // timersavemp3Progress
            // 
            this.timersavemp3Progress.Interval = 250;
            this.timersavemp3Progress.Tick += new System.EventHandler(this.timersavemp3Progress_Tick);
            // 
            // backgroundWorkerPublish
            // 
            this.backgroundWorkerPublish.WorkerReportsProgress = true;
            this.backgroundWorkerPublish.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerPublish_DoWork);
            this.backgroundWorkerPublish.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerPublish_RunWorkerCompleted);
            // 
            // wizardPublish
            // 
            this.wizardPublish.BackColor = System.Drawing.Color.Transparent;
            this.wizardPublish.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizard_publish_bg;
            this.wizardPublish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardPublish.Controls.Add(this.wizardPage5PostOptions);
            this.wizardPublish.Controls.Add(this.wizardPage4SelectPublishSite);
            this.wizardPublish.Controls.Add(this.wizardPage3SelectFile);
            this.wizardPublish.Controls.Add(this.wizardPage2SaveMP3);
            this.wizardPublish.Controls.Add(this.wizardPage1ShowInfo);
            this.wizardPublish.Controls.Add(this.wizardPage7Publish);
            this.wizardPublish.Controls.Add(this.wizardPage6TopicsTags);
            this.wizardPublish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPublish.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wizardPublish.Location = new System.Drawing.Point(0, 0);
            this.wizardPublish.Name = "wizardPublish";
            this.wizardPublish.Pages.AddRange(new SolveTix.Windows.Forms.Controls.Wizard_Control.WizardPage[] {
            this.wizardPage1ShowInfo,
            this.wizardPage2SaveMP3,
            this.wizardPage3SelectFile,
            this.wizardPage4SelectPublishSite,
            this.wizardPage5PostOptions,
            this.wizardPage6TopicsTags,
            this.wizardPage7Publish});
            this.wizardPublish.Size = new System.Drawing.Size(572, 482);
            this.wizardPublish.TabIndex = 0;
            this.wizardPublish.Load += new System.EventHandler(this.wizardPublish_Load);
            this.wizardPublish.CloseFromCancel += new System.ComponentModel.CancelEventHandler(this.wizardPublish_CloseFromCancel);
            // 
            // wizardPage5PostOptions
            // 
            this.wizardPage5PostOptions.BackColor = System.Drawing.Color.White;
            this.wizardPage5PostOptions.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizard_publish_bg;
            this.wizardPage5PostOptions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardPage5PostOptions.Controls.Add(this.lblpostoptionsShowTitleNudge);
            this.wizardPage5PostOptions.Controls.Add(this.wizardNavigationStatusPanelpostoptions);
            this.wizardPage5PostOptions.Controls.Add(this.lblpostoptionsIncludeAPictureNudge);
            this.wizardPage5PostOptions.Controls.Add(this.bitmapButtonExpostoptionVisitQuareLinDotCom);
            this.wizardPage5PostOptions.Controls.Add(this.checkBoxpostoptionsExplicit);
            this.wizardPage5PostOptions.Controls.Add(this.lblpostoptionsSubTitle);
            this.wizardPage5PostOptions.Controls.Add(this.lblpostoptionsTitle);
            this.wizardPage5PostOptions.Controls.Add(this.btnpostoptionsReset);
            this.wizardPage5PostOptions.Controls.Add(this.btnpostoptionsChoose);
            this.wizardPage5PostOptions.Controls.Add(this.checkBoxpostoptionsHiddenPost);
            this.wizardPage5PostOptions.Controls.Add(this.comboBoxpostoptionsExclusiveTo);
            this.wizardPage5PostOptions.Controls.Add(this.pictureBoxpostoptionsImage);
            this.wizardPage5PostOptions.Controls.Add(this.textBoxpostoptionsNotes);
            this.wizardPage5PostOptions.Controls.Add(this.lblpostoptionsIncludeAPicture);
            this.wizardPage5PostOptions.Controls.Add(this.lblpostoptionsNotes);
            this.wizardPage5PostOptions.Controls.Add(this.textBoxpostoptionsTitle);
            this.wizardPage5PostOptions.Controls.Add(this.lblpostoptionsShowTitle);
            this.wizardPage5PostOptions.Controls.Add(this.listBoxpostoptionsChannels);
            this.wizardPage5PostOptions.Controls.Add(this.lblpostoptionsClickTheChannels);
            this.wizardPage5PostOptions.Controls.Add(this.lblpostoptionsExclusiveTo);
            this.wizardPage5PostOptions.Controls.Add(this.lblpostoptionsNotesNudge);
            this.wizardPage5PostOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPage5PostOptions.IsFinishPage = false;
            this.wizardPage5PostOptions.Location = new System.Drawing.Point(0, 0);
            this.wizardPage5PostOptions.Name = "wizardPage5PostOptions";
            this.wizardPage5PostOptions.Size = new System.Drawing.Size(572, 434);
            this.wizardPage5PostOptions.TabIndex = 4;
            this.wizardPage5PostOptions.CloseFromNext += new SolveTix.Windows.Forms.Controls.Wizard_Control.PageEventHandler(this.wizardPage5PostOptions_CloseFromNext);
            this.wizardPage5PostOptions.CloseFromBack += new SolveTix.Windows.Forms.Controls.Wizard_Control.PageEventHandler(this.wizardPage5PostOptions_CloseFromBack);
            this.wizardPage5PostOptions.ShowFromBack += new System.EventHandler(this.wizardPage5PostOptions_ShowFromBack);
            this.wizardPage5PostOptions.ShowFromNext += new System.EventHandler(this.wizardPage5PostOptions_ShowFromNext);
            // 
            // lblpostoptionsShowTitleNudge
            // 
            this.lblpostoptionsShowTitleNudge.AutoSize = true;
            this.lblpostoptionsShowTitleNudge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(121)))), ((int)(((byte)(133)))));
            this.lblpostoptionsShowTitleNudge.Location = new System.Drawing.Point(382, 171);
            this.lblpostoptionsShowTitleNudge.Name = "lblpostoptionsShowTitleNudge";
            this.lblpostoptionsShowTitleNudge.Size = new System.Drawing.Size(50, 13);
            this.lblpostoptionsShowTitleNudge.TabIndex = 84;
            this.lblpostoptionsShowTitleNudge.Text = "Required";
            this.lblpostoptionsShowTitleNudge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // wizardNavigationStatusPanelpostoptions
            // 
            this.wizardNavigationStatusPanelpostoptions.ActivePage = 4;
            this.wizardNavigationStatusPanelpostoptions.BackColor = System.Drawing.Color.Transparent;
            this.wizardNavigationStatusPanelpostoptions.Location = new System.Drawing.Point(-1, 78);
            this.wizardNavigationStatusPanelpostoptions.Name = "wizardNavigationStatusPanelpostoptions";
            this.wizardNavigationStatusPanelpostoptions.PublishOnly = false;
            this.wizardNavigationStatusPanelpostoptions.Size = new System.Drawing.Size(139, 201);
            this.wizardNavigationStatusPanelpostoptions.TabIndex = 83;
            this.wizardNavigationStatusPanelpostoptions.TabStop = false;
            // 
            // lblpostoptionsIncludeAPictureNudge
            // 
            this.lblpostoptionsIncludeAPictureNudge.AutoSize = true;
            this.lblpostoptionsIncludeAPictureNudge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(121)))), ((int)(((byte)(133)))));
            this.lblpostoptionsIncludeAPictureNudge.Location = new System.Drawing.Point(442, 105);
            this.lblpostoptionsIncludeAPictureNudge.Name = "lblpostoptionsIncludeAPictureNudge";
            this.lblpostoptionsIncludeAPictureNudge.Size = new System.Drawing.Size(94, 13);
            this.lblpostoptionsIncludeAPictureNudge.TabIndex = 82;
            this.lblpostoptionsIncludeAPictureNudge.Text = "Make it stand out!";
            // 
            // bitmapButtonExpostoptionVisitQuareLinDotCom
            // 
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.AccessibleControlName = "Visit Quarelin.com";
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.AccessibleDescription = "Visit Quarelin.com";
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.AccessibleName = "Visit Quarelin.com";
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.BorderColor = System.Drawing.Color.DarkBlue;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.BorderEnabled = false;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.Checked = false;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.DisabledGrayShadow = false;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.FocusRectangleEnabled = true;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.GradientBackgroundEnabled = false;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.Image = null;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.ImageBorderEnabled = false;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.ImageCheckedFocused = null;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.ImageCheckedInactive = null;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.ImageCheckedMouseOver = null;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.ImageCheckedNormal = null;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.ImageCheckedPressed = null;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.ImageDropShadow = false;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.ImageFocused = null;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.ImageInactive = null;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_hover;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_enabled;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_pressed;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.InnerBorderColor = System.Drawing.Color.LightGray;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.InnerBorderEnabled = false;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.InputKeyEventLeftRight = false;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.Location = new System.Drawing.Point(12, 285);
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.Name = "bitmapButtonExpostoptionVisitQuareLinDotCom";
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.OffsetPressedContent = false;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.Size = new System.Drawing.Size(119, 48);
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.StretchImage = false;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.TabIndex = 14;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.TextDropShadow = true;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.UseVisualStyleBackColor = true;
            this.bitmapButtonExpostoptionVisitQuareLinDotCom.Click += new System.EventHandler(this.bitmapButtonExpostoptionVisitQuareLinDotCom_Click);
            // 
            // checkBoxpostoptionsExplicit
            // 
            this.checkBoxpostoptionsExplicit.AccessibleDescription = "Determine if this post contains mature content";
            this.checkBoxpostoptionsExplicit.AccessibleName = "Explicit Post";
            this.checkBoxpostoptionsExplicit.AutoSize = true;
            this.checkBoxpostoptionsExplicit.Location = new System.Drawing.Point(445, 288);
            this.checkBoxpostoptionsExplicit.Name = "checkBoxpostoptionsExplicit";
            this.checkBoxpostoptionsExplicit.Size = new System.Drawing.Size(101, 17);
            this.checkBoxpostoptionsExplicit.TabIndex = 13;
            this.checkBoxpostoptionsExplicit.Text = "Explicit &Content";
            this.checkBoxpostoptionsExplicit.UseVisualStyleBackColor = true;
            // 
            // lblpostoptionsSubTitle
            // 
            this.lblpostoptionsSubTitle.AutoSize = true;
            this.lblpostoptionsSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblpostoptionsSubTitle.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lblpostoptionsSubTitle.Location = new System.Drawing.Point(11, 44);
            this.lblpostoptionsSubTitle.Name = "lblpostoptionsSubTitle";
            this.lblpostoptionsSubTitle.Size = new System.Drawing.Size(426, 18);
            this.lblpostoptionsSubTitle.TabIndex = 75;
            this.lblpostoptionsSubTitle.Text = "Select channel, title, description, picture, and other options for this post.";
            // 
            // lblpostoptionsTitle
            // 
            this.lblpostoptionsTitle.AutoSize = true;
            this.lblpostoptionsTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblpostoptionsTitle.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblpostoptionsTitle.Location = new System.Drawing.Point(10, 10);
            this.lblpostoptionsTitle.Name = "lblpostoptionsTitle";
            this.lblpostoptionsTitle.Size = new System.Drawing.Size(122, 24);
            this.lblpostoptionsTitle.TabIndex = 76;
            this.lblpostoptionsTitle.Text = "Post Options";
            // 
            // btnpostoptionsReset
            // 
            this.btnpostoptionsReset.AccessibleDescription = "Reset ID3 Image";
            this.btnpostoptionsReset.AccessibleName = "Reset ID3 Image";
            this.btnpostoptionsReset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpostoptionsReset.Location = new System.Drawing.Point(510, 126);
            this.btnpostoptionsReset.Name = "btnpostoptionsReset";
            this.btnpostoptionsReset.Size = new System.Drawing.Size(43, 23);
            this.btnpostoptionsReset.TabIndex = 9;
            this.btnpostoptionsReset.Text = "R&eset";
            this.btnpostoptionsReset.UseVisualStyleBackColor = true;
            this.btnpostoptionsReset.Click += new System.EventHandler(this.btnpostoptionsReset_Click);
            // 
            // btnpostoptionsChoose
            // 
            this.btnpostoptionsChoose.AccessibleDescription = "Choose Post Image";
            this.btnpostoptionsChoose.AccessibleName = "Choose Post Image";
            this.btnpostoptionsChoose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpostoptionsChoose.Location = new System.Drawing.Point(445, 126);
            this.btnpostoptionsChoose.Name = "btnpostoptionsChoose";
            this.btnpostoptionsChoose.Size = new System.Drawing.Size(61, 23);
            this.btnpostoptionsChoose.TabIndex = 8;
            this.btnpostoptionsChoose.Text = "C&hoose...";
            this.btnpostoptionsChoose.UseVisualStyleBackColor = true;
            this.btnpostoptionsChoose.Click += new System.EventHandler(this.btnpostoptionsChoose_Click);
            // 
            // checkBoxpostoptionsHiddenPost
            // 
            this.checkBoxpostoptionsHiddenPost.AccessibleDescription = "Determine if this post should be hidden or not";
            this.checkBoxpostoptionsHiddenPost.AccessibleName = "Hidden Post";
            this.checkBoxpostoptionsHiddenPost.AutoSize = true;
            this.checkBoxpostoptionsHiddenPost.Location = new System.Drawing.Point(445, 311);
            this.checkBoxpostoptionsHiddenPost.Name = "checkBoxpostoptionsHiddenPost";
            this.checkBoxpostoptionsHiddenPost.Size = new System.Drawing.Size(83, 17);
            this.checkBoxpostoptionsHiddenPost.TabIndex = 12;
            this.checkBoxpostoptionsHiddenPost.Text = "Hi&dden Post";
            this.checkBoxpostoptionsHiddenPost.UseVisualStyleBackColor = true;
            // 
            // comboBoxpostoptionsExclusiveTo
            // 
            this.comboBoxpostoptionsExclusiveTo.AccessibleDescription = "Choose who this podcast is available to";
            this.comboBoxpostoptionsExclusiveTo.AccessibleName = "Available to";
            this.comboBoxpostoptionsExclusiveTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxpostoptionsExclusiveTo.FormattingEnabled = true;
            this.comboBoxpostoptionsExclusiveTo.Location = new System.Drawing.Point(445, 353);
            this.comboBoxpostoptionsExclusiveTo.Name = "comboBoxpostoptionsExclusiveTo";
            this.comboBoxpostoptionsExclusiveTo.Size = new System.Drawing.Size(113, 21);
            this.comboBoxpostoptionsExclusiveTo.TabIndex = 11;
            // 
            // pictureBoxpostoptionsImage
            // 
            this.pictureBoxpostoptionsImage.BackColor = System.Drawing.Color.White;
            this.pictureBoxpostoptionsImage.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.QuareLinPostImage;
            this.pictureBoxpostoptionsImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxpostoptionsImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxpostoptionsImage.Location = new System.Drawing.Point(445, 154);
            this.pictureBoxpostoptionsImage.Name = "pictureBoxpostoptionsImage";
            this.pictureBoxpostoptionsImage.Size = new System.Drawing.Size(108, 108);
            this.pictureBoxpostoptionsImage.TabIndex = 16;
            this.pictureBoxpostoptionsImage.TabStop = false;
            // 
            // textBoxpostoptionsNotes
            // 
            this.textBoxpostoptionsNotes.AccessibleDescription = "Describe your show here";
            this.textBoxpostoptionsNotes.AccessibleName = "Show Notes";
            this.textBoxpostoptionsNotes.Location = new System.Drawing.Point(163, 237);
            this.textBoxpostoptionsNotes.Multiline = true;
            this.textBoxpostoptionsNotes.Name = "textBoxpostoptionsNotes";
            this.textBoxpostoptionsNotes.Size = new System.Drawing.Size(265, 183);
            this.textBoxpostoptionsNotes.TabIndex = 5;
            // 
            // lblpostoptionsIncludeAPicture
            // 
            this.lblpostoptionsIncludeAPicture.AutoSize = true;
            this.lblpostoptionsIncludeAPicture.Location = new System.Drawing.Point(442, 89);
            this.lblpostoptionsIncludeAPicture.Name = "lblpostoptionsIncludeAPicture";
            this.lblpostoptionsIncludeAPicture.Size = new System.Drawing.Size(91, 13);
            this.lblpostoptionsIncludeAPicture.TabIndex = 12;
            this.lblpostoptionsIncludeAPicture.Text = "Include a Picture:";
            // 
            // lblpostoptionsNotes
            // 
            this.lblpostoptionsNotes.AutoSize = true;
            this.lblpostoptionsNotes.Location = new System.Drawing.Point(162, 220);
            this.lblpostoptionsNotes.Name = "lblpostoptionsNotes";
            this.lblpostoptionsNotes.Size = new System.Drawing.Size(39, 13);
            this.lblpostoptionsNotes.TabIndex = 4;
            this.lblpostoptionsNotes.Text = "N&otes:";
            // 
            // textBoxpostoptionsTitle
            // 
            this.textBoxpostoptionsTitle.AccessibleDescription = "Choose a title for your post";
            this.textBoxpostoptionsTitle.AccessibleName = "Choose a title for your post";
            this.textBoxpostoptionsTitle.Location = new System.Drawing.Point(163, 187);
            this.textBoxpostoptionsTitle.Name = "textBoxpostoptionsTitle";
            this.textBoxpostoptionsTitle.Size = new System.Drawing.Size(265, 21);
            this.textBoxpostoptionsTitle.TabIndex = 3;
            // 
            // lblpostoptionsShowTitle
            // 
            this.lblpostoptionsShowTitle.AutoSize = true;
            this.lblpostoptionsShowTitle.Location = new System.Drawing.Point(162, 170);
            this.lblpostoptionsShowTitle.Name = "lblpostoptionsShowTitle";
            this.lblpostoptionsShowTitle.Size = new System.Drawing.Size(31, 13);
            this.lblpostoptionsShowTitle.TabIndex = 2;
            this.lblpostoptionsShowTitle.Text = "&Title:";
            // 
            // listBoxpostoptionsChannels
            // 
            this.listBoxpostoptionsChannels.AccessibleDescription = "Select the channel you\'d like to publish this show in";
            this.listBoxpostoptionsChannels.AccessibleName = "Select the channel you\'d like to publish this show in";
            this.listBoxpostoptionsChannels.FormattingEnabled = true;
            this.listBoxpostoptionsChannels.Location = new System.Drawing.Point(163, 111);
            this.listBoxpostoptionsChannels.Name = "listBoxpostoptionsChannels";
            this.listBoxpostoptionsChannels.Size = new System.Drawing.Size(265, 43);
            this.listBoxpostoptionsChannels.TabIndex = 1;
            // 
            // lblpostoptionsClickTheChannels
            // 
            this.lblpostoptionsClickTheChannels.AutoSize = true;
            this.lblpostoptionsClickTheChannels.Location = new System.Drawing.Point(162, 94);
            this.lblpostoptionsClickTheChannels.Name = "lblpostoptionsClickTheChannels";
            this.lblpostoptionsClickTheChannels.Size = new System.Drawing.Size(246, 13);
            this.lblpostoptionsClickTheChannels.TabIndex = 0;
            this.lblpostoptionsClickTheChannels.Text = "Click the ch&annel you’d like to publish this show in.";
            // 
            // lblpostoptionsExclusiveTo
            // 
            this.lblpostoptionsExclusiveTo.AutoSize = true;
            this.lblpostoptionsExclusiveTo.Location = new System.Drawing.Point(442, 335);
            this.lblpostoptionsExclusiveTo.Name = "lblpostoptionsExclusiveTo";
            this.lblpostoptionsExclusiveTo.Size = new System.Drawing.Size(70, 13);
            this.lblpostoptionsExclusiveTo.TabIndex = 10;
            this.lblpostoptionsExclusiveTo.Text = "E&xclusive To:";
            // 
            // lblpostoptionsNotesNudge
            // 
            this.lblpostoptionsNotesNudge.AutoSize = true;
            this.lblpostoptionsNotesNudge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(121)))), ((int)(((byte)(133)))));
            this.lblpostoptionsNotesNudge.Location = new System.Drawing.Point(256, 220);
            this.lblpostoptionsNotesNudge.Name = "lblpostoptionsNotesNudge";
            this.lblpostoptionsNotesNudge.Size = new System.Drawing.Size(176, 13);
            this.lblpostoptionsNotesNudge.TabIndex = 80;
            this.lblpostoptionsNotesNudge.Text = "Tell people why they should play it!";
            this.lblpostoptionsNotesNudge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // wizardPage4SelectPublishSite
            // 
            this.wizardPage4SelectPublishSite.BackColor = System.Drawing.Color.White;
            this.wizardPage4SelectPublishSite.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizard_publish_bg;
            this.wizardPage4SelectPublishSite.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardPage4SelectPublishSite.Controls.Add(this.bitmapButtonselectpublishsiteJoinQuareLinDotCom);
            this.wizardPage4SelectPublishSite.Controls.Add(this.lblselectpublishsiteConnectionStatusDescription);
            this.wizardPage4SelectPublishSite.Controls.Add(this.pictureBoxselectpublishsiteStatusIcon);
            this.wizardPage4SelectPublishSite.Controls.Add(this.wizardNavigationStatusPanelselectpublishsite);
            this.wizardPage4SelectPublishSite.Controls.Add(this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom);
            this.wizardPage4SelectPublishSite.Controls.Add(this.lblselectpublishsiteSubTitle);
            this.wizardPage4SelectPublishSite.Controls.Add(this.lblselectpublishsiteTitle);
            this.wizardPage4SelectPublishSite.Controls.Add(this.radioButtonselectpublishsiteOtherSite);
            this.wizardPage4SelectPublishSite.Controls.Add(this.radioButtonselectpublishsiteQuareLinDotCom);
            this.wizardPage4SelectPublishSite.Controls.Add(this.textBoxselectpublishsitePassword);
            this.wizardPage4SelectPublishSite.Controls.Add(this.textBoxselectpublishsiteUsername);
            this.wizardPage4SelectPublishSite.Controls.Add(this.checkBoxselectpublishsiteSavePassword);
            this.wizardPage4SelectPublishSite.Controls.Add(this.lblselectpublishsiteServer);
            this.wizardPage4SelectPublishSite.Controls.Add(this.lblselectpublishsiteUsername);
            this.wizardPage4SelectPublishSite.Controls.Add(this.lblselectpublishsitePassword);
            this.wizardPage4SelectPublishSite.Controls.Add(this.lblselectpublishsiteConnectionStatus);
            this.wizardPage4SelectPublishSite.Controls.Add(this.lblselectpublishsiteStatus);
            this.wizardPage4SelectPublishSite.Controls.Add(this.textBoxselectpublishsiteServer);
            this.wizardPage4SelectPublishSite.Controls.Add(this.lblselectpublishsitePublishThisShowTo);
            this.wizardPage4SelectPublishSite.Controls.Add(this.richTextBoxselectpublishsiteTout);
            this.wizardPage4SelectPublishSite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPage4SelectPublishSite.IsFinishPage = false;
            this.wizardPage4SelectPublishSite.Location = new System.Drawing.Point(0, 0);
            this.wizardPage4SelectPublishSite.Name = "wizardPage4SelectPublishSite";
            this.wizardPage4SelectPublishSite.Size = new System.Drawing.Size(572, 434);
            this.wizardPage4SelectPublishSite.TabIndex = 3;
            this.wizardPage4SelectPublishSite.CloseFromNext += new SolveTix.Windows.Forms.Controls.Wizard_Control.PageEventHandler(this.wizardPage4SelectPublishSite_CloseFromNext);
            this.wizardPage4SelectPublishSite.MouseClick += new System.Windows.Forms.MouseEventHandler(this.wizardPage4SelectPublishSite_MouseClick);
            this.wizardPage4SelectPublishSite.CloseFromBack += new SolveTix.Windows.Forms.Controls.Wizard_Control.PageEventHandler(this.wizardPage4SelectPublishSite_CloseFromBack);
            this.wizardPage4SelectPublishSite.ShowFromBack += new System.EventHandler(this.wizardPage4SelectPublishSite_ShowFromBack);
            this.wizardPage4SelectPublishSite.ShowFromNext += new System.EventHandler(this.wizardPage4SelectPublishSite_ShowFromNext);
            // 
            // bitmapButtonselectpublishsiteJoinQuareLinDotCom
            // 
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.AccessibleControlName = "Join QuareLin.com now";
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.AccessibleDescription = "Join QuareLin.com now";
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.AccessibleName = "Join QuareLin.com now";
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.BorderColor = System.Drawing.Color.DarkBlue;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.BorderEnabled = false;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.Checked = false;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.DisabledGrayShadow = false;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.FocusRectangleEnabled = true;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.GradientBackgroundEnabled = false;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.Image = null;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.ImageBorderEnabled = false;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.ImageCheckedFocused = null;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.ImageCheckedInactive = null;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.ImageCheckedMouseOver = null;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.ImageCheckedNormal = null;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.ImageCheckedPressed = null;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.ImageDropShadow = false;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.ImageFocused = null;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.ImageInactive = null;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_selectsite_join_hover;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_selectsite_join_enabled;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_selectsite_join_pressed;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.InnerBorderColor = System.Drawing.Color.LightGray;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.InnerBorderEnabled = false;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.InputKeyEventLeftRight = false;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.Location = new System.Drawing.Point(240, 322);
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.Name = "bitmapButtonselectpublishsiteJoinQuareLinDotCom";
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.OffsetPressedContent = false;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.Size = new System.Drawing.Size(230, 85);
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.StretchImage = true;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.TabIndex = 10;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.Text = "&Join QuareLin.com Free Now";
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.TextDropShadow = true;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.UseVisualStyleBackColor = true;
            this.bitmapButtonselectpublishsiteJoinQuareLinDotCom.Click += new System.EventHandler(this.bitmapButtonselectpublishsiteJoinQuareLinDotCom_Click);
            // 
            // lblselectpublishsiteConnectionStatusDescription
            // 
            this.lblselectpublishsiteConnectionStatusDescription.AutoSize = true;
            this.lblselectpublishsiteConnectionStatusDescription.Location = new System.Drawing.Point(216, 346);
            this.lblselectpublishsiteConnectionStatusDescription.MaximumSize = new System.Drawing.Size(325, 50);
            this.lblselectpublishsiteConnectionStatusDescription.MinimumSize = new System.Drawing.Size(325, 50);
            this.lblselectpublishsiteConnectionStatusDescription.Name = "lblselectpublishsiteConnectionStatusDescription";
            this.lblselectpublishsiteConnectionStatusDescription.Size = new System.Drawing.Size(325, 50);
            this.lblselectpublishsiteConnectionStatusDescription.TabIndex = 82;
            // 
            // pictureBoxselectpublishsiteStatusIcon
            // 
            this.pictureBoxselectpublishsiteStatusIcon.Image = global::SolveTix.Windows.Forms.Controls.Properties.Resources.EmIcon_Wait_32;
            this.pictureBoxselectpublishsiteStatusIcon.Location = new System.Drawing.Point(175, 303);
            this.pictureBoxselectpublishsiteStatusIcon.Name = "pictureBoxselectpublishsiteStatusIcon";
            this.pictureBoxselectpublishsiteStatusIcon.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxselectpublishsiteStatusIcon.TabIndex = 81;
            this.pictureBoxselectpublishsiteStatusIcon.TabStop = false;
            this.pictureBoxselectpublishsiteStatusIcon.WaitOnLoad = true;
            // 
            // wizardNavigationStatusPanelselectpublishsite
            // 
            this.wizardNavigationStatusPanelselectpublishsite.ActivePage = 3;
            this.wizardNavigationStatusPanelselectpublishsite.BackColor = System.Drawing.Color.Transparent;
            this.wizardNavigationStatusPanelselectpublishsite.Location = new System.Drawing.Point(-1, 78);
            this.wizardNavigationStatusPanelselectpublishsite.Name = "wizardNavigationStatusPanelselectpublishsite";
            this.wizardNavigationStatusPanelselectpublishsite.PublishOnly = false;
            this.wizardNavigationStatusPanelselectpublishsite.Size = new System.Drawing.Size(139, 201);
            this.wizardNavigationStatusPanelselectpublishsite.TabIndex = 80;
            this.wizardNavigationStatusPanelselectpublishsite.TabStop = false;
            // 
            // bitmapButtonExselectpublishsiteVisitQuareLinDotCom
            // 
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.AccessibleControlName = "Visit Quarelin.com";
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.AccessibleDescription = "Visit Quarelin.com";
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.AccessibleName = "Visit Quarelin.com";
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.BorderColor = System.Drawing.Color.DarkBlue;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.BorderEnabled = false;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.Checked = false;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.DisabledGrayShadow = false;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.FocusRectangleEnabled = true;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.GradientBackgroundEnabled = false;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.Image = null;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.ImageBorderEnabled = false;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.ImageCheckedFocused = null;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.ImageCheckedInactive = null;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.ImageCheckedMouseOver = null;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.ImageCheckedNormal = null;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.ImageCheckedPressed = null;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.ImageDropShadow = false;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.ImageFocused = null;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.ImageInactive = null;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_hover;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_enabled;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_pressed;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.InnerBorderColor = System.Drawing.Color.LightGray;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.InnerBorderEnabled = false;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.InputKeyEventLeftRight = false;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.Location = new System.Drawing.Point(12, 285);
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.Name = "bitmapButtonExselectpublishsiteVisitQuareLinDotCom";
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.OffsetPressedContent = false;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.Size = new System.Drawing.Size(119, 48);
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.StretchImage = false;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.TabIndex = 11;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.TextDropShadow = true;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.UseVisualStyleBackColor = true;
            this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom.Click += new System.EventHandler(this.bitmapButtonExselectpublishsiteVisitQuareLinDotCom_Click);
            // 
            // lblselectpublishsiteSubTitle
            // 
            this.lblselectpublishsiteSubTitle.AutoSize = true;
            this.lblselectpublishsiteSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblselectpublishsiteSubTitle.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lblselectpublishsiteSubTitle.Location = new System.Drawing.Point(11, 44);
            this.lblselectpublishsiteSubTitle.Name = "lblselectpublishsiteSubTitle";
            this.lblselectpublishsiteSubTitle.Size = new System.Drawing.Size(373, 18);
            this.lblselectpublishsiteSubTitle.TabIndex = 75;
            this.lblselectpublishsiteSubTitle.Text = "Select the QuareLin account where this show should be posted.";
            // 
            // lblselectpublishsiteTitle
            // 
            this.lblselectpublishsiteTitle.AutoSize = true;
            this.lblselectpublishsiteTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblselectpublishsiteTitle.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblselectpublishsiteTitle.Location = new System.Drawing.Point(10, 10);
            this.lblselectpublishsiteTitle.Name = "lblselectpublishsiteTitle";
            this.lblselectpublishsiteTitle.Size = new System.Drawing.Size(179, 24);
            this.lblselectpublishsiteTitle.TabIndex = 76;
            this.lblselectpublishsiteTitle.Text = "QuareLin Account";
            // 
            // radioButtonselectpublishsiteOtherSite
            // 
            this.radioButtonselectpublishsiteOtherSite.AutoSize = true;
            this.radioButtonselectpublishsiteOtherSite.Location = new System.Drawing.Point(391, 96);
            this.radioButtonselectpublishsiteOtherSite.Name = "radioButtonselectpublishsiteOtherSite";
            this.radioButtonselectpublishsiteOtherSite.Size = new System.Drawing.Size(74, 17);
            this.radioButtonselectpublishsiteOtherSite.TabIndex = 2;
            this.radioButtonselectpublishsiteOtherSite.Text = "&Other Site";
            this.radioButtonselectpublishsiteOtherSite.UseVisualStyleBackColor = true;
            this.radioButtonselectpublishsiteOtherSite.Visible = false;
            this.radioButtonselectpublishsiteOtherSite.CheckedChanged += new System.EventHandler(this.radioButtonselectpublishsiteOtherSite_CheckedChanged);
            // 
            // radioButtonselectpublishsiteQuareLinDotCom
            // 
            this.radioButtonselectpublishsiteQuareLinDotCom.AccessibleDescription = "Publish to other site";
            this.radioButtonselectpublishsiteQuareLinDotCom.AccessibleName = "Publish to QuareLin.com";
            this.radioButtonselectpublishsiteQuareLinDotCom.AutoSize = true;
            this.radioButtonselectpublishsiteQuareLinDotCom.Checked = true;
            this.radioButtonselectpublishsiteQuareLinDotCom.Location = new System.Drawing.Point(291, 96);
            this.radioButtonselectpublishsiteQuareLinDotCom.Name = "radioButtonselectpublishsiteQuareLinDotCom";
            this.radioButtonselectpublishsiteQuareLinDotCom.Size = new System.Drawing.Size(93, 17);
            this.radioButtonselectpublishsiteQuareLinDotCom.TabIndex = 1;
            this.radioButtonselectpublishsiteQuareLinDotCom.TabStop = true;
            this.radioButtonselectpublishsiteQuareLinDotCom.Text = "&QuareLin.com";
            this.radioButtonselectpublishsiteQuareLinDotCom.UseVisualStyleBackColor = true;
            this.radioButtonselectpublishsiteQuareLinDotCom.Visible = false;
            this.radioButtonselectpublishsiteQuareLinDotCom.CheckedChanged += new System.EventHandler(this.radioButtonselectpublishsiteQuareLinDotCom_CheckedChanged);
            // 
            // textBoxselectpublishsitePassword
            // 
            this.textBoxselectpublishsitePassword.AccessibleDescription = "Enter Password";
            this.textBoxselectpublishsitePassword.AccessibleName = "Password";
            this.textBoxselectpublishsitePassword.Location = new System.Drawing.Point(240, 199);
            this.textBoxselectpublishsitePassword.Name = "textBoxselectpublishsitePassword";
            this.textBoxselectpublishsitePassword.PasswordChar = '*';
            this.textBoxselectpublishsitePassword.Size = new System.Drawing.Size(134, 21);
            this.textBoxselectpublishsitePassword.TabIndex = 8;
            // 
            // textBoxselectpublishsiteUsername
            // 
            this.textBoxselectpublishsiteUsername.AccessibleDescription = "Enter user name";
            this.textBoxselectpublishsiteUsername.AccessibleName = "user name";
            this.textBoxselectpublishsiteUsername.Location = new System.Drawing.Point(240, 171);
            this.textBoxselectpublishsiteUsername.Name = "textBoxselectpublishsiteUsername";
            this.textBoxselectpublishsiteUsername.Size = new System.Drawing.Size(134, 21);
            this.textBoxselectpublishsiteUsername.TabIndex = 6;
            // 
            // checkBoxselectpublishsiteSavePassword
            // 
            this.checkBoxselectpublishsiteSavePassword.AccessibleDescription = "Save Password";
            this.checkBoxselectpublishsiteSavePassword.AccessibleName = "Save Password";
            this.checkBoxselectpublishsiteSavePassword.AutoSize = true;
            this.checkBoxselectpublishsiteSavePassword.Location = new System.Drawing.Point(240, 226);
            this.checkBoxselectpublishsiteSavePassword.Name = "checkBoxselectpublishsiteSavePassword";
            this.checkBoxselectpublishsiteSavePassword.Size = new System.Drawing.Size(99, 17);
            this.checkBoxselectpublishsiteSavePassword.TabIndex = 9;
            this.checkBoxselectpublishsiteSavePassword.Text = "S&ave Password";
            this.checkBoxselectpublishsiteSavePassword.UseVisualStyleBackColor = true;
            this.checkBoxselectpublishsiteSavePassword.Visible = false;
            this.checkBoxselectpublishsiteSavePassword.CheckedChanged += new System.EventHandler(this.checkBoxselectpublishsiteSavePassword_CheckedChanged);
            // 
            // lblselectpublishsiteServer
            // 
            this.lblselectpublishsiteServer.AutoSize = true;
            this.lblselectpublishsiteServer.Location = new System.Drawing.Point(178, 145);
            this.lblselectpublishsiteServer.Name = "lblselectpublishsiteServer";
            this.lblselectpublishsiteServer.Size = new System.Drawing.Size(43, 13);
            this.lblselectpublishsiteServer.TabIndex = 3;
            this.lblselectpublishsiteServer.Text = "&Server:";
            // 
            // lblselectpublishsiteUsername
            // 
            this.lblselectpublishsiteUsername.AutoSize = true;
            this.lblselectpublishsiteUsername.Location = new System.Drawing.Point(178, 174);
            this.lblselectpublishsiteUsername.Name = "lblselectpublishsiteUsername";
            this.lblselectpublishsiteUsername.Size = new System.Drawing.Size(59, 13);
            this.lblselectpublishsiteUsername.TabIndex = 5;
            this.lblselectpublishsiteUsername.Text = "&Username:";
            // 
            // lblselectpublishsitePassword
            // 
            this.lblselectpublishsitePassword.AutoSize = true;
            this.lblselectpublishsitePassword.Location = new System.Drawing.Point(178, 202);
            this.lblselectpublishsitePassword.Name = "lblselectpublishsitePassword";
            this.lblselectpublishsitePassword.Size = new System.Drawing.Size(57, 13);
            this.lblselectpublishsitePassword.TabIndex = 7;
            this.lblselectpublishsitePassword.Text = "&Password:";
            // 
            // lblselectpublishsiteConnectionStatus
            // 
            this.lblselectpublishsiteConnectionStatus.AutoSize = true;
            this.lblselectpublishsiteConnectionStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblselectpublishsiteConnectionStatus.Location = new System.Drawing.Point(216, 311);
            this.lblselectpublishsiteConnectionStatus.MaximumSize = new System.Drawing.Size(350, 60);
            this.lblselectpublishsiteConnectionStatus.MinimumSize = new System.Drawing.Size(0, 38);
            this.lblselectpublishsiteConnectionStatus.Name = "lblselectpublishsiteConnectionStatus";
            this.lblselectpublishsiteConnectionStatus.Size = new System.Drawing.Size(126, 38);
            this.lblselectpublishsiteConnectionStatus.TabIndex = 14;
            this.lblselectpublishsiteConnectionStatus.Text = "Connecting to Server";
            this.lblselectpublishsiteConnectionStatus.Visible = false;
            // 
            // lblselectpublishsiteStatus
            // 
            this.lblselectpublishsiteStatus.AutoSize = true;
            this.lblselectpublishsiteStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblselectpublishsiteStatus.Location = new System.Drawing.Point(162, 277);
            this.lblselectpublishsiteStatus.Name = "lblselectpublishsiteStatus";
            this.lblselectpublishsiteStatus.Size = new System.Drawing.Size(47, 13);
            this.lblselectpublishsiteStatus.TabIndex = 13;
            this.lblselectpublishsiteStatus.Text = "Status:";
            this.lblselectpublishsiteStatus.Visible = false;
            // 
            // textBoxselectpublishsiteServer
            // 
            this.textBoxselectpublishsiteServer.AccessibleDescription = "Enter Server name";
            this.textBoxselectpublishsiteServer.AccessibleName = "Server name";
            this.textBoxselectpublishsiteServer.Location = new System.Drawing.Point(240, 142);
            this.textBoxselectpublishsiteServer.Name = "textBoxselectpublishsiteServer";
            this.textBoxselectpublishsiteServer.Size = new System.Drawing.Size(232, 21);
            this.textBoxselectpublishsiteServer.TabIndex = 4;
            // 
            // lblselectpublishsitePublishThisShowTo
            // 
            this.lblselectpublishsitePublishThisShowTo.AutoSize = true;
            this.lblselectpublishsitePublishThisShowTo.Location = new System.Drawing.Point(159, 98);
            this.lblselectpublishsitePublishThisShowTo.Name = "lblselectpublishsitePublishThisShowTo";
            this.lblselectpublishsitePublishThisShowTo.Size = new System.Drawing.Size(121, 13);
            this.lblselectpublishsitePublishThisShowTo.TabIndex = 0;
            this.lblselectpublishsitePublishThisShowTo.Text = "QuareLin Account Info:";
            // 
            // richTextBoxselectpublishsiteTout
            // 
            this.richTextBoxselectpublishsiteTout.BackColor = System.Drawing.Color.White;
            this.richTextBoxselectpublishsiteTout.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxselectpublishsiteTout.Location = new System.Drawing.Point(171, 276);
            this.richTextBoxselectpublishsiteTout.Name = "richTextBoxselectpublishsiteTout";
            this.richTextBoxselectpublishsiteTout.ReadOnly = true;
            this.richTextBoxselectpublishsiteTout.Size = new System.Drawing.Size(382, 52);
            this.richTextBoxselectpublishsiteTout.TabIndex = 77;
            this.richTextBoxselectpublishsiteTout.Text = "Not a QuareLin member? Join for free and publish right now.  Customize your site," +
                " get play statistics, connect with friends and family, and get your shows out th" +
                "ere where anyone can find them.";
            // 
            // wizardPage3SelectFile
            // 
            this.wizardPage3SelectFile.BackColor = System.Drawing.Color.White;
            this.wizardPage3SelectFile.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizard_publish_bg;
            this.wizardPage3SelectFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardPage3SelectFile.Controls.Add(this.wizardNavigationStatusPanelselectfile);
            this.wizardPage3SelectFile.Controls.Add(this.bitmapButtonExselectfileVisitQuareLinDotCom);
            this.wizardPage3SelectFile.Controls.Add(this.buttonselectfileBrowse);
            this.wizardPage3SelectFile.Controls.Add(this.textBoxselectfilePublishFile);
            this.wizardPage3SelectFile.Controls.Add(this.lblselectfileInstructions);
            this.wizardPage3SelectFile.Controls.Add(this.lblselectfileFileToPublish);
            this.wizardPage3SelectFile.Controls.Add(this.lblselectfileSubTitle);
            this.wizardPage3SelectFile.Controls.Add(this.lblselectfileTitle);
            this.wizardPage3SelectFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPage3SelectFile.IsFinishPage = false;
            this.wizardPage3SelectFile.Location = new System.Drawing.Point(0, 0);
            this.wizardPage3SelectFile.Name = "wizardPage3SelectFile";
            this.wizardPage3SelectFile.Size = new System.Drawing.Size(572, 434);
            this.wizardPage3SelectFile.TabIndex = 6;
            this.wizardPage3SelectFile.CloseFromNext += new SolveTix.Windows.Forms.Controls.Wizard_Control.PageEventHandler(this.wizardPage3SelectFile_CloseFromNext);
            this.wizardPage3SelectFile.ShowFromNext += new System.EventHandler(this.wizardPage3SelectFile_ShowFromNext);
            // 
            // wizardNavigationStatusPanelselectfile
            // 
            this.wizardNavigationStatusPanelselectfile.ActivePage = 2;
            this.wizardNavigationStatusPanelselectfile.BackColor = System.Drawing.Color.Transparent;
            this.wizardNavigationStatusPanelselectfile.Location = new System.Drawing.Point(-1, 78);
            this.wizardNavigationStatusPanelselectfile.Name = "wizardNavigationStatusPanelselectfile";
            this.wizardNavigationStatusPanelselectfile.PublishOnly = true;
            this.wizardNavigationStatusPanelselectfile.Size = new System.Drawing.Size(138, 201);
            this.wizardNavigationStatusPanelselectfile.TabIndex = 84;
            this.wizardNavigationStatusPanelselectfile.TabStop = false;
            // 
            // bitmapButtonExselectfileVisitQuareLinDotCom
            // 
            this.bitmapButtonExselectfileVisitQuareLinDotCom.AccessibleControlName = "Visit Quarelin.com";
            this.bitmapButtonExselectfileVisitQuareLinDotCom.AccessibleDescription = "Visit Quarelin.com";
            this.bitmapButtonExselectfileVisitQuareLinDotCom.AccessibleName = "Visit Quarelin.com";
            this.bitmapButtonExselectfileVisitQuareLinDotCom.BorderColor = System.Drawing.Color.DarkBlue;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.BorderEnabled = false;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.Checked = false;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.DisabledGrayShadow = false;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.FocusRectangleEnabled = true;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.GradientBackgroundEnabled = false;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.Image = null;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.ImageBorderEnabled = false;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.ImageCheckedFocused = null;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.ImageCheckedInactive = null;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.ImageCheckedMouseOver = null;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.ImageCheckedNormal = null;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.ImageCheckedPressed = null;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.ImageDropShadow = false;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.ImageFocused = null;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.ImageInactive = null;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_hover;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_enabled;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_pressed;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.InnerBorderColor = System.Drawing.Color.LightGray;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.InnerBorderEnabled = false;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.InputKeyEventLeftRight = false;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.Location = new System.Drawing.Point(12, 285);
            this.bitmapButtonExselectfileVisitQuareLinDotCom.Name = "bitmapButtonExselectfileVisitQuareLinDotCom";
            this.bitmapButtonExselectfileVisitQuareLinDotCom.OffsetPressedContent = false;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.Size = new System.Drawing.Size(119, 48);
            this.bitmapButtonExselectfileVisitQuareLinDotCom.StretchImage = false;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.TabIndex = 3;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.TextDropShadow = true;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.UseVisualStyleBackColor = true;
            this.bitmapButtonExselectfileVisitQuareLinDotCom.Click += new System.EventHandler(this.bitmapButtonExselectfileVisitQuareLinDotCom_Click);
            // 
            // buttonselectfileBrowse
            // 
            this.buttonselectfileBrowse.AccessibleDescription = "Find media file to publish";
            this.buttonselectfileBrowse.AccessibleName = "Find media file to publish";
            this.buttonselectfileBrowse.Location = new System.Drawing.Point(461, 170);
            this.buttonselectfileBrowse.Name = "buttonselectfileBrowse";
            this.buttonselectfileBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonselectfileBrowse.TabIndex = 2;
            this.buttonselectfileBrowse.Text = "B&rowse...";
            this.buttonselectfileBrowse.UseVisualStyleBackColor = true;
            this.buttonselectfileBrowse.Click += new System.EventHandler(this.buttonselectfileBrowse_Click);
            // 
            // textBoxselectfilePublishFile
            // 
            this.textBoxselectfilePublishFile.AccessibleDescription = "Enter media file name to publish";
            this.textBoxselectfilePublishFile.AccessibleName = "Enter media file name to publish";
            this.textBoxselectfilePublishFile.Location = new System.Drawing.Point(177, 171);
            this.textBoxselectfilePublishFile.Name = "textBoxselectfilePublishFile";
            this.textBoxselectfilePublishFile.Size = new System.Drawing.Size(275, 21);
            this.textBoxselectfilePublishFile.TabIndex = 1;
            // 
            // lblselectfileInstructions
            // 
            this.lblselectfileInstructions.AutoSize = true;
            this.lblselectfileInstructions.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblselectfileInstructions.Location = new System.Drawing.Point(163, 94);
            this.lblselectfileInstructions.MaximumSize = new System.Drawing.Size(375, 30);
            this.lblselectfileInstructions.Name = "lblselectfileInstructions";
            this.lblselectfileInstructions.Size = new System.Drawing.Size(373, 26);
            this.lblselectfileInstructions.TabIndex = 80;
            this.lblselectfileInstructions.Text = "This wizard will help you publish a media file that you have already recorded to " +
                "QuareLin.com.  First, select the file you would like to publish:";
            // 
            // lblselectfileFileToPublish
            // 
            this.lblselectfileFileToPublish.AutoSize = true;
            this.lblselectfileFileToPublish.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblselectfileFileToPublish.Location = new System.Drawing.Point(176, 154);
            this.lblselectfileFileToPublish.Name = "lblselectfileFileToPublish";
            this.lblselectfileFileToPublish.Size = new System.Drawing.Size(76, 13);
            this.lblselectfileFileToPublish.TabIndex = 0;
            this.lblselectfileFileToPublish.Text = "&File to Publish:";
            // 
            // lblselectfileSubTitle
            // 
            this.lblselectfileSubTitle.AutoSize = true;
            this.lblselectfileSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblselectfileSubTitle.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lblselectfileSubTitle.Location = new System.Drawing.Point(11, 44);
            this.lblselectfileSubTitle.Name = "lblselectfileSubTitle";
            this.lblselectfileSubTitle.Size = new System.Drawing.Size(301, 18);
            this.lblselectfileSubTitle.TabIndex = 77;
            this.lblselectfileSubTitle.Text = "Select a media file from your computer to publish it.";
            // 
            // lblselectfileTitle
            // 
            this.lblselectfileTitle.AutoSize = true;
            this.lblselectfileTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblselectfileTitle.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblselectfileTitle.Location = new System.Drawing.Point(10, 10);
            this.lblselectfileTitle.Name = "lblselectfileTitle";
            this.lblselectfileTitle.Size = new System.Drawing.Size(106, 24);
            this.lblselectfileTitle.TabIndex = 78;
            this.lblselectfileTitle.Text = "Select File";
            // 
            // wizardPage2SaveMP3
            // 
            this.wizardPage2SaveMP3.BackColor = System.Drawing.Color.White;
            this.wizardPage2SaveMP3.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizard_publish_bg;
            this.wizardPage2SaveMP3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardPage2SaveMP3.Controls.Add(this.panelsavemp3InfoSaveFileSucceeded);
            this.wizardPage2SaveMP3.Controls.Add(this.panelsavemp3InfoSavingFile);
            this.wizardPage2SaveMP3.Controls.Add(this.wizardNavigationStatusPanelsavemp3);
            this.wizardPage2SaveMP3.Controls.Add(this.bitmapButtonExsavemp3VisitQuareLinDotCom);
            this.wizardPage2SaveMP3.Controls.Add(this.lblsavemp3SubTitle);
            this.wizardPage2SaveMP3.Controls.Add(this.lblsavemp3Title);
            this.wizardPage2SaveMP3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPage2SaveMP3.IsFinishPage = false;
            this.wizardPage2SaveMP3.Location = new System.Drawing.Point(0, 0);
            this.wizardPage2SaveMP3.Name = "wizardPage2SaveMP3";
            this.wizardPage2SaveMP3.Size = new System.Drawing.Size(572, 434);
            this.wizardPage2SaveMP3.TabIndex = 2;
            this.wizardPage2SaveMP3.CloseFromNext += new SolveTix.Windows.Forms.Controls.Wizard_Control.PageEventHandler(this.wizardPage2SaveMP3_CloseFromNext);
            this.wizardPage2SaveMP3.CloseFromBack += new SolveTix.Windows.Forms.Controls.Wizard_Control.PageEventHandler(this.wizardPage2SaveMP3_CloseFromBack);
            this.wizardPage2SaveMP3.ShowFromBack += new System.EventHandler(this.wizardPage2SaveMP3_ShowFromBack);
            this.wizardPage2SaveMP3.ShowFromNext += new System.EventHandler(this.wizardPage2SaveMP3_ShowFromNext);
            // 
            // panelsavemp3InfoSaveFileSucceeded
            // 
            this.panelsavemp3InfoSaveFileSucceeded.Controls.Add(this.linkLabelOpenFileFolder);
            this.panelsavemp3InfoSaveFileSucceeded.Controls.Add(this.linkLabelPlayMP3File);
            this.panelsavemp3InfoSaveFileSucceeded.Controls.Add(this.label3);
            this.panelsavemp3InfoSaveFileSucceeded.Controls.Add(this.lblsavemp3SaveFileLocation);
            this.panelsavemp3InfoSaveFileSucceeded.Controls.Add(this.lblsavemp3InfoPublishSucceeded);
            this.panelsavemp3InfoSaveFileSucceeded.Location = new System.Drawing.Point(149, 94);
            this.panelsavemp3InfoSaveFileSucceeded.Name = "panelsavemp3InfoSaveFileSucceeded";
            this.panelsavemp3InfoSaveFileSucceeded.Size = new System.Drawing.Size(411, 196);
            this.panelsavemp3InfoSaveFileSucceeded.TabIndex = 57;
            // 
            // linkLabelOpenFileFolder
            // 
            this.linkLabelOpenFileFolder.AutoSize = true;
            this.linkLabelOpenFileFolder.Location = new System.Drawing.Point(28, 108);
            this.linkLabelOpenFileFolder.Name = "linkLabelOpenFileFolder";
            this.linkLabelOpenFileFolder.Size = new System.Drawing.Size(85, 13);
            this.linkLabelOpenFileFolder.TabIndex = 57;
            this.linkLabelOpenFileFolder.TabStop = true;
            this.linkLabelOpenFileFolder.Text = "&Open File Folder";
            this.linkLabelOpenFileFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelOpenFileFolder_LinkClicked);
            // 
            // linkLabelPlayMP3File
            // 
            this.linkLabelPlayMP3File.AutoSize = true;
            this.linkLabelPlayMP3File.Location = new System.Drawing.Point(28, 77);
            this.linkLabelPlayMP3File.Name = "linkLabelPlayMP3File";
            this.linkLabelPlayMP3File.Size = new System.Drawing.Size(69, 13);
            this.linkLabelPlayMP3File.TabIndex = 56;
            this.linkLabelPlayMP3File.TabStop = true;
            this.linkLabelPlayMP3File.Text = "&Play MP3 File";
            this.linkLabelPlayMP3File.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPlayMP3File_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(13, 150);
            this.label3.MaximumSize = new System.Drawing.Size(300, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(298, 26);
            this.label3.TabIndex = 55;
            this.label3.Text = "Now you can publish your show to QuareLin.com, or Close to skip publishing.";
            // 
            // lblsavemp3SaveFileLocation
            // 
            this.lblsavemp3SaveFileLocation.AutoSize = true;
            this.lblsavemp3SaveFileLocation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsavemp3SaveFileLocation.Location = new System.Drawing.Point(28, 32);
            this.lblsavemp3SaveFileLocation.MaximumSize = new System.Drawing.Size(375, 60);
            this.lblsavemp3SaveFileLocation.Name = "lblsavemp3SaveFileLocation";
            this.lblsavemp3SaveFileLocation.Size = new System.Drawing.Size(279, 26);
            this.lblsavemp3SaveFileLocation.TabIndex = 54;
            this.lblsavemp3SaveFileLocation.Text = "C:\\Documents and Settings\\Joe User\\My Documents\\My QuareLin\\Shows\\My Show.mp3";
            // 
            // lblsavemp3InfoPublishSucceeded
            // 
            this.lblsavemp3InfoPublishSucceeded.AutoSize = true;
            this.lblsavemp3InfoPublishSucceeded.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsavemp3InfoPublishSucceeded.Location = new System.Drawing.Point(13, 10);
            this.lblsavemp3InfoPublishSucceeded.Name = "lblsavemp3InfoPublishSucceeded";
            this.lblsavemp3InfoPublishSucceeded.Size = new System.Drawing.Size(212, 13);
            this.lblsavemp3InfoPublishSucceeded.TabIndex = 50;
            this.lblsavemp3InfoPublishSucceeded.Text = "Your show has been saved to the MP3 file:";
            // 
            // panelsavemp3InfoSavingFile
            // 
            this.panelsavemp3InfoSavingFile.Controls.Add(this.lblsavemp3CurrentTask);
            this.panelsavemp3InfoSavingFile.Controls.Add(this.lblsavemp3CreatingAudioFile);
            this.panelsavemp3InfoSavingFile.Controls.Add(this.progressBarsavemp3CurrentTask);
            this.panelsavemp3InfoSavingFile.Controls.Add(this.progressBarsavemp3TotalProgress);
            this.panelsavemp3InfoSavingFile.Controls.Add(this.lblsavemp3TotalProgress);
            this.panelsavemp3InfoSavingFile.Location = new System.Drawing.Point(149, 90);
            this.panelsavemp3InfoSavingFile.Name = "panelsavemp3InfoSavingFile";
            this.panelsavemp3InfoSavingFile.Size = new System.Drawing.Size(411, 129);
            this.panelsavemp3InfoSavingFile.TabIndex = 79;
            // 
            // lblsavemp3CurrentTask
            // 
            this.lblsavemp3CurrentTask.AutoSize = true;
            this.lblsavemp3CurrentTask.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsavemp3CurrentTask.Location = new System.Drawing.Point(13, 59);
            this.lblsavemp3CurrentTask.Name = "lblsavemp3CurrentTask";
            this.lblsavemp3CurrentTask.Size = new System.Drawing.Size(73, 13);
            this.lblsavemp3CurrentTask.TabIndex = 53;
            this.lblsavemp3CurrentTask.Text = "Current Task:";
            // 
            // lblsavemp3CreatingAudioFile
            // 
            this.lblsavemp3CreatingAudioFile.AutoEllipsis = true;
            this.lblsavemp3CreatingAudioFile.AutoSize = true;
            this.lblsavemp3CreatingAudioFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsavemp3CreatingAudioFile.Location = new System.Drawing.Point(27, 103);
            this.lblsavemp3CreatingAudioFile.MaximumSize = new System.Drawing.Size(400, 0);
            this.lblsavemp3CreatingAudioFile.Name = "lblsavemp3CreatingAudioFile";
            this.lblsavemp3CreatingAudioFile.Size = new System.Drawing.Size(94, 13);
            this.lblsavemp3CreatingAudioFile.TabIndex = 55;
            this.lblsavemp3CreatingAudioFile.Text = "Creating audio file";
            // 
            // progressBarsavemp3CurrentTask
            // 
            this.progressBarsavemp3CurrentTask.AccessibleName = "Current Task Progress";
            this.progressBarsavemp3CurrentTask.AccessibleRole = System.Windows.Forms.AccessibleRole.ProgressBar;
            this.progressBarsavemp3CurrentTask.ForeColor = System.Drawing.Color.Lime;
            this.progressBarsavemp3CurrentTask.Location = new System.Drawing.Point(29, 80);
            this.progressBarsavemp3CurrentTask.Name = "progressBarsavemp3CurrentTask";
            this.progressBarsavemp3CurrentTask.Size = new System.Drawing.Size(357, 14);
            this.progressBarsavemp3CurrentTask.TabIndex = 51;
            this.progressBarsavemp3CurrentTask.Value = 100;
            // 
            // progressBarsavemp3TotalProgress
            // 
            this.progressBarsavemp3TotalProgress.AccessibleName = "Total Progress";
            this.progressBarsavemp3TotalProgress.ForeColor = System.Drawing.Color.Lime;
            this.progressBarsavemp3TotalProgress.Location = new System.Drawing.Point(29, 29);
            this.progressBarsavemp3TotalProgress.Name = "progressBarsavemp3TotalProgress";
            this.progressBarsavemp3TotalProgress.Size = new System.Drawing.Size(357, 14);
            this.progressBarsavemp3TotalProgress.TabIndex = 52;
            this.progressBarsavemp3TotalProgress.Value = 100;
            // 
            // lblsavemp3TotalProgress
            // 
            this.lblsavemp3TotalProgress.AutoSize = true;
            this.lblsavemp3TotalProgress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsavemp3TotalProgress.Location = new System.Drawing.Point(13, 8);
            this.lblsavemp3TotalProgress.Name = "lblsavemp3TotalProgress";
            this.lblsavemp3TotalProgress.Size = new System.Drawing.Size(80, 13);
            this.lblsavemp3TotalProgress.TabIndex = 56;
            this.lblsavemp3TotalProgress.Text = "Total Progress:";
            // 
            // wizardNavigationStatusPanelsavemp3
            // 
            this.wizardNavigationStatusPanelsavemp3.ActivePage = 1;
            this.wizardNavigationStatusPanelsavemp3.BackColor = System.Drawing.Color.Transparent;
            this.wizardNavigationStatusPanelsavemp3.Location = new System.Drawing.Point(-1, 78);
            this.wizardNavigationStatusPanelsavemp3.Name = "wizardNavigationStatusPanelsavemp3";
            this.wizardNavigationStatusPanelsavemp3.PublishOnly = false;
            this.wizardNavigationStatusPanelsavemp3.Size = new System.Drawing.Size(134, 201);
            this.wizardNavigationStatusPanelsavemp3.TabIndex = 78;
            this.wizardNavigationStatusPanelsavemp3.TabStop = false;
            // 
            // bitmapButtonExsavemp3VisitQuareLinDotCom
            // 
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.AccessibleControlName = "Visit Quarelin.com";
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.AccessibleDescription = "Visit Quarelin.com";
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.AccessibleName = "Visit Quarelin.com";
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.BorderColor = System.Drawing.Color.DarkBlue;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.BorderEnabled = false;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.Checked = false;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.DisabledGrayShadow = false;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.FocusRectangleEnabled = true;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.GradientBackgroundEnabled = false;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.Image = null;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.ImageBorderEnabled = false;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.ImageCheckedFocused = null;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.ImageCheckedInactive = null;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.ImageCheckedMouseOver = null;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.ImageCheckedNormal = null;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.ImageCheckedPressed = null;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.ImageDropShadow = false;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.ImageFocused = null;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.ImageInactive = null;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_hover;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_enabled;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_pressed;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.InnerBorderColor = System.Drawing.Color.LightGray;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.InnerBorderEnabled = false;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.InputKeyEventLeftRight = false;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.Location = new System.Drawing.Point(12, 285);
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.Name = "bitmapButtonExsavemp3VisitQuareLinDotCom";
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.OffsetPressedContent = false;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.Size = new System.Drawing.Size(119, 48);
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.StretchImage = false;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.TabIndex = 0;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.TextDropShadow = true;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.UseVisualStyleBackColor = true;
            this.bitmapButtonExsavemp3VisitQuareLinDotCom.Click += new System.EventHandler(this.bitmapButtonExsavemp3VisitQuareLinDotCom_Click);
            // 
            // lblsavemp3SubTitle
            // 
            this.lblsavemp3SubTitle.AutoSize = true;
            this.lblsavemp3SubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblsavemp3SubTitle.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lblsavemp3SubTitle.Location = new System.Drawing.Point(11, 44);
            this.lblsavemp3SubTitle.Name = "lblsavemp3SubTitle";
            this.lblsavemp3SubTitle.Size = new System.Drawing.Size(294, 18);
            this.lblsavemp3SubTitle.TabIndex = 75;
            this.lblsavemp3SubTitle.Text = "Please wait while your show is saved as an MP3 file.";
            // 
            // lblsavemp3Title
            // 
            this.lblsavemp3Title.AutoSize = true;
            this.lblsavemp3Title.BackColor = System.Drawing.Color.Transparent;
            this.lblsavemp3Title.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblsavemp3Title.Location = new System.Drawing.Point(10, 10);
            this.lblsavemp3Title.Name = "lblsavemp3Title";
            this.lblsavemp3Title.Size = new System.Drawing.Size(94, 24);
            this.lblsavemp3Title.TabIndex = 76;
            this.lblsavemp3Title.Text = "Save MP3";
            // 
            // wizardPage1ShowInfo
            // 
            this.wizardPage1ShowInfo.BackColor = System.Drawing.Color.White;
            this.wizardPage1ShowInfo.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizard_publish_bg;
            this.wizardPage1ShowInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardPage1ShowInfo.Controls.Add(this.checkBoxshowinfoStereoChannelOutput);
            this.wizardPage1ShowInfo.Controls.Add(this.numericUpDownshowinfoShowNumber);
            this.wizardPage1ShowInfo.Controls.Add(this.dateTimePickershowinfo);
            this.wizardPage1ShowInfo.Controls.Add(this.wizardNavigationStatusPanelshowinfo);
            this.wizardPage1ShowInfo.Controls.Add(this.bitmapButtonExshowinfoVisitQuareLinDotCom);
            this.wizardPage1ShowInfo.Controls.Add(this.lblshowinfoSubTitle);
            this.wizardPage1ShowInfo.Controls.Add(this.lblshowinfoTitle);
            this.wizardPage1ShowInfo.Controls.Add(this.checkBoxshowinfoSquareImage);
            this.wizardPage1ShowInfo.Controls.Add(this.buttonshowinfoResetImage);
            this.wizardPage1ShowInfo.Controls.Add(this.buttonshowinfoChooseImage);
            this.wizardPage1ShowInfo.Controls.Add(this.textBoxshowinfoComments);
            this.wizardPage1ShowInfo.Controls.Add(this.lblshowinfoComments);
            this.wizardPage1ShowInfo.Controls.Add(this.lblshowinfoShowNumber);
            this.wizardPage1ShowInfo.Controls.Add(this.lblshowinfoDate);
            this.wizardPage1ShowInfo.Controls.Add(this.checkBoxshowinfoAppendDate);
            this.wizardPage1ShowInfo.Controls.Add(this.checkBoxshowinfoAppendShowNumber);
            this.wizardPage1ShowInfo.Controls.Add(this.pictureBoxshowinfoImage);
            this.wizardPage1ShowInfo.Controls.Add(this.textBoxshowinfoArtist);
            this.wizardPage1ShowInfo.Controls.Add(this.textBoxshowinfoShowTitle);
            this.wizardPage1ShowInfo.Controls.Add(this.textBoxshowinfoAlbum);
            this.wizardPage1ShowInfo.Controls.Add(this.lblshowinfoImage);
            this.wizardPage1ShowInfo.Controls.Add(this.lblshowinfoAlbum);
            this.wizardPage1ShowInfo.Controls.Add(this.lblshowinfoArtist);
            this.wizardPage1ShowInfo.Controls.Add(this.lblshowinfoShowTitle);
            this.wizardPage1ShowInfo.Controls.Add(this.buttonshowinfoClearAllFields);
            this.wizardPage1ShowInfo.Controls.Add(this.comboBoxshowinfoBitRate);
            this.wizardPage1ShowInfo.Controls.Add(this.lblshowinfoBitRate);
            this.wizardPage1ShowInfo.Controls.Add(this.lblshowinfoShowTitleSuffix);
            this.wizardPage1ShowInfo.Controls.Add(this.label2);
            this.wizardPage1ShowInfo.Controls.Add(this.label1);
            this.wizardPage1ShowInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPage1ShowInfo.IsFinishPage = false;
            this.wizardPage1ShowInfo.Location = new System.Drawing.Point(0, 0);
            this.wizardPage1ShowInfo.Name = "wizardPage1ShowInfo";
            this.wizardPage1ShowInfo.Size = new System.Drawing.Size(572, 434);
            this.wizardPage1ShowInfo.TabIndex = 0;
            this.wizardPage1ShowInfo.CloseFromNext += new SolveTix.Windows.Forms.Controls.Wizard_Control.PageEventHandler(this.wizardPage1ShowInfo_CloseFromNext);
            this.wizardPage1ShowInfo.ShowFromBack += new System.EventHandler(this.wizardPage1ShowInfo_ShowFromBack);
            // 
            // checkBoxshowinfoStereoChannelOutput
            // 
            this.checkBoxshowinfoStereoChannelOutput.AccessibleDescription = "Set stereo output for your MP3 file";
            this.checkBoxshowinfoStereoChannelOutput.AccessibleName = "Stereo Output";
            this.checkBoxshowinfoStereoChannelOutput.AutoSize = true;
            this.checkBoxshowinfoStereoChannelOutput.Location = new System.Drawing.Point(217, 407);
            this.checkBoxshowinfoStereoChannelOutput.Name = "checkBoxshowinfoStereoChannelOutput";
            this.checkBoxshowinfoStereoChannelOutput.Size = new System.Drawing.Size(95, 17);
            this.checkBoxshowinfoStereoChannelOutput.TabIndex = 12;
            this.checkBoxshowinfoStereoChannelOutput.Text = "&Stereo Output";
            this.checkBoxshowinfoStereoChannelOutput.UseVisualStyleBackColor = true;
            // 
            // numericUpDownshowinfoShowNumber
            // 
            this.numericUpDownshowinfoShowNumber.AccessibleDescription = "Select Show Number";
            this.numericUpDownshowinfoShowNumber.AccessibleName = "Show number";
            this.numericUpDownshowinfoShowNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDownshowinfoShowNumber.Location = new System.Drawing.Point(500, 100);
            this.numericUpDownshowinfoShowNumber.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.numericUpDownshowinfoShowNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownshowinfoShowNumber.Name = "numericUpDownshowinfoShowNumber";
            this.numericUpDownshowinfoShowNumber.Size = new System.Drawing.Size(53, 21);
            this.numericUpDownshowinfoShowNumber.TabIndex = 13;
            this.numericUpDownshowinfoShowNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDownshowinfoShowNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownshowinfoShowNumber.ValueChanged += new System.EventHandler(this.numericUpDownshowinfoShowNumber_ValueChanged);
            // 
            // dateTimePickershowinfo
            // 
            this.dateTimePickershowinfo.AccessibleDescription = "Select a date for your show";
            this.dateTimePickershowinfo.AccessibleName = "Show Date Picker";
            this.dateTimePickershowinfo.CalendarFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickershowinfo.CustomFormat = "MM\'/\'dd\'/\'yyyy";
            this.dateTimePickershowinfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickershowinfo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickershowinfo.Location = new System.Drawing.Point(469, 128);
            this.dateTimePickershowinfo.Name = "dateTimePickershowinfo";
            this.dateTimePickershowinfo.Size = new System.Drawing.Size(84, 21);
            this.dateTimePickershowinfo.TabIndex = 15;
            this.dateTimePickershowinfo.ValueChanged += new System.EventHandler(this.dateTimePickershowinfo_ValueChanged);
            // 
            // wizardNavigationStatusPanelshowinfo
            // 
            this.wizardNavigationStatusPanelshowinfo.ActivePage = 0;
            this.wizardNavigationStatusPanelshowinfo.BackColor = System.Drawing.Color.Transparent;
            this.wizardNavigationStatusPanelshowinfo.Location = new System.Drawing.Point(-1, 78);
            this.wizardNavigationStatusPanelshowinfo.Name = "wizardNavigationStatusPanelshowinfo";
            this.wizardNavigationStatusPanelshowinfo.PublishOnly = false;
            this.wizardNavigationStatusPanelshowinfo.Size = new System.Drawing.Size(128, 201);
            this.wizardNavigationStatusPanelshowinfo.TabIndex = 76;
            this.wizardNavigationStatusPanelshowinfo.TabStop = false;
            // 
            // bitmapButtonExshowinfoVisitQuareLinDotCom
            // 
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.AccessibleControlName = "Visit Quarelin.com";
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.AccessibleDescription = "Visit Quarelin.com";
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.AccessibleName = "Visit Quarelin.com";
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.BorderColor = System.Drawing.Color.DarkBlue;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.BorderEnabled = false;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.Checked = false;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.DisabledGrayShadow = false;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.FocusRectangleEnabled = true;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.GradientBackgroundEnabled = false;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.Image = null;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.ImageBorderEnabled = false;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.ImageCheckedFocused = null;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.ImageCheckedInactive = null;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.ImageCheckedMouseOver = null;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.ImageCheckedNormal = null;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.ImageCheckedPressed = null;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.ImageDropShadow = false;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.ImageFocused = null;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.ImageInactive = null;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_hover;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_enabled;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_pressed;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.InnerBorderColor = System.Drawing.Color.LightGray;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.InnerBorderEnabled = false;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.InputKeyEventLeftRight = false;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.Location = new System.Drawing.Point(9, 287);
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.Name = "bitmapButtonExshowinfoVisitQuareLinDotCom";
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.OffsetPressedContent = false;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.Size = new System.Drawing.Size(119, 48);
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.StretchImage = false;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.TabIndex = 20;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.TextDropShadow = true;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.UseVisualStyleBackColor = true;
            this.bitmapButtonExshowinfoVisitQuareLinDotCom.Click += new System.EventHandler(this.bitmapButtonExshowinfoVisitQuareLinDotCom_Click);
            // 
            // lblshowinfoSubTitle
            // 
            this.lblshowinfoSubTitle.AutoSize = true;
            this.lblshowinfoSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblshowinfoSubTitle.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lblshowinfoSubTitle.Location = new System.Drawing.Point(11, 44);
            this.lblshowinfoSubTitle.Name = "lblshowinfoSubTitle";
            this.lblshowinfoSubTitle.Size = new System.Drawing.Size(482, 18);
            this.lblshowinfoSubTitle.TabIndex = 51;
            this.lblshowinfoSubTitle.Text = "This info is saved in the MP3 file.  It appears when the file is opened in many p" +
                "layers.";
            // 
            // lblshowinfoTitle
            // 
            this.lblshowinfoTitle.AutoSize = true;
            this.lblshowinfoTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblshowinfoTitle.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblshowinfoTitle.Location = new System.Drawing.Point(10, 10);
            this.lblshowinfoTitle.Name = "lblshowinfoTitle";
            this.lblshowinfoTitle.Size = new System.Drawing.Size(98, 24);
            this.lblshowinfoTitle.TabIndex = 74;
            this.lblshowinfoTitle.Text = "Show Info";
            // 
            // checkBoxshowinfoSquareImage
            // 
            this.checkBoxshowinfoSquareImage.AccessibleDescription = "Crop image to square";
            this.checkBoxshowinfoSquareImage.AccessibleName = "Crop image to square";
            this.checkBoxshowinfoSquareImage.AutoSize = true;
            this.checkBoxshowinfoSquareImage.Checked = true;
            this.checkBoxshowinfoSquareImage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxshowinfoSquareImage.Location = new System.Drawing.Point(449, 334);
            this.checkBoxshowinfoSquareImage.Name = "checkBoxshowinfoSquareImage";
            this.checkBoxshowinfoSquareImage.Size = new System.Drawing.Size(99, 17);
            this.checkBoxshowinfoSquareImage.TabIndex = 18;
            this.checkBoxshowinfoSquareImage.Text = "&Crop to Square";
            this.checkBoxshowinfoSquareImage.UseVisualStyleBackColor = true;
            this.checkBoxshowinfoSquareImage.CheckedChanged += new System.EventHandler(this.checkBoxshowinfoSquareImage_CheckedChanged);
            // 
            // buttonshowinfoResetImage
            // 
            this.buttonshowinfoResetImage.AccessibleDescription = "Reset ID3 Image";
            this.buttonshowinfoResetImage.AccessibleName = "Reset ID3 Image";
            this.buttonshowinfoResetImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonshowinfoResetImage.Location = new System.Drawing.Point(501, 181);
            this.buttonshowinfoResetImage.Name = "buttonshowinfoResetImage";
            this.buttonshowinfoResetImage.Size = new System.Drawing.Size(52, 23);
            this.buttonshowinfoResetImage.TabIndex = 17;
            this.buttonshowinfoResetImage.Text = "R&eset";
            this.buttonshowinfoResetImage.UseVisualStyleBackColor = true;
            this.buttonshowinfoResetImage.Click += new System.EventHandler(this.buttonshowinfoResetImage_Click);
            // 
            // buttonshowinfoChooseImage
            // 
            this.buttonshowinfoChooseImage.AccessibleDescription = "Choose Image for your ID3 Image Tag";
            this.buttonshowinfoChooseImage.AccessibleName = "Choose Image";
            this.buttonshowinfoChooseImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonshowinfoChooseImage.Location = new System.Drawing.Point(433, 181);
            this.buttonshowinfoChooseImage.Name = "buttonshowinfoChooseImage";
            this.buttonshowinfoChooseImage.Size = new System.Drawing.Size(65, 23);
            this.buttonshowinfoChooseImage.TabIndex = 16;
            this.buttonshowinfoChooseImage.Text = "C&hoose...";
            this.buttonshowinfoChooseImage.UseVisualStyleBackColor = true;
            this.buttonshowinfoChooseImage.Click += new System.EventHandler(this.buttonshowinfoChooseImage_Click);
            // 
            // textBoxshowinfoComments
            // 
            this.textBoxshowinfoComments.AccessibleDescription = "Enter Show Notes";
            this.textBoxshowinfoComments.AccessibleName = "Show Notes";
            this.textBoxshowinfoComments.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxshowinfoComments.Location = new System.Drawing.Point(163, 272);
            this.textBoxshowinfoComments.Multiline = true;
            this.textBoxshowinfoComments.Name = "textBoxshowinfoComments";
            this.textBoxshowinfoComments.Size = new System.Drawing.Size(242, 94);
            this.textBoxshowinfoComments.TabIndex = 9;
            // 
            // lblshowinfoComments
            // 
            this.lblshowinfoComments.AutoSize = true;
            this.lblshowinfoComments.Location = new System.Drawing.Point(162, 255);
            this.lblshowinfoComments.Name = "lblshowinfoComments";
            this.lblshowinfoComments.Size = new System.Drawing.Size(39, 13);
            this.lblshowinfoComments.TabIndex = 8;
            this.lblshowinfoComments.Text = "N&otes:";
            // 
            // lblshowinfoShowNumber
            // 
            this.lblshowinfoShowNumber.AutoSize = true;
            this.lblshowinfoShowNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblshowinfoShowNumber.Location = new System.Drawing.Point(432, 104);
            this.lblshowinfoShowNumber.Name = "lblshowinfoShowNumber";
            this.lblshowinfoShowNumber.Size = new System.Drawing.Size(65, 13);
            this.lblshowinfoShowNumber.TabIndex = 13;
            this.lblshowinfoShowNumber.Text = "Show Nu&m.:";
            // 
            // lblshowinfoDate
            // 
            this.lblshowinfoDate.AutoSize = true;
            this.lblshowinfoDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblshowinfoDate.Location = new System.Drawing.Point(432, 132);
            this.lblshowinfoDate.Name = "lblshowinfoDate";
            this.lblshowinfoDate.Size = new System.Drawing.Size(34, 13);
            this.lblshowinfoDate.TabIndex = 14;
            this.lblshowinfoDate.Text = "&Date:";
            // 
            // checkBoxshowinfoAppendDate
            // 
            this.checkBoxshowinfoAppendDate.AccessibleDescription = "Append Date to Show Title";
            this.checkBoxshowinfoAppendDate.AccessibleName = "Append Date to Show Title";
            this.checkBoxshowinfoAppendDate.AutoSize = true;
            this.checkBoxshowinfoAppendDate.Location = new System.Drawing.Point(285, 137);
            this.checkBoxshowinfoAppendDate.Name = "checkBoxshowinfoAppendDate";
            this.checkBoxshowinfoAppendDate.Size = new System.Drawing.Size(89, 17);
            this.checkBoxshowinfoAppendDate.TabIndex = 3;
            this.checkBoxshowinfoAppendDate.Text = "Append Da&te";
            this.checkBoxshowinfoAppendDate.UseVisualStyleBackColor = true;
            this.checkBoxshowinfoAppendDate.CheckedChanged += new System.EventHandler(this.checkBoxshowinfoAppendDate_CheckedChanged);
            // 
            // checkBoxshowinfoAppendShowNumber
            // 
            this.checkBoxshowinfoAppendShowNumber.AccessibleDescription = "Append Show Number to Show Title";
            this.checkBoxshowinfoAppendShowNumber.AccessibleName = "Append Show Number to Show Title";
            this.checkBoxshowinfoAppendShowNumber.AutoSize = true;
            this.checkBoxshowinfoAppendShowNumber.Location = new System.Drawing.Point(163, 137);
            this.checkBoxshowinfoAppendShowNumber.Name = "checkBoxshowinfoAppendShowNumber";
            this.checkBoxshowinfoAppendShowNumber.Size = new System.Drawing.Size(120, 17);
            this.checkBoxshowinfoAppendShowNumber.TabIndex = 2;
            this.checkBoxshowinfoAppendShowNumber.Text = "A&ppend Show Num.";
            this.checkBoxshowinfoAppendShowNumber.UseVisualStyleBackColor = true;
            this.checkBoxshowinfoAppendShowNumber.CheckedChanged += new System.EventHandler(this.checkBoxshowinfoAppendShowNumber_CheckedChanged);
            // 
            // pictureBoxshowinfoImage
            // 
            this.pictureBoxshowinfoImage.AccessibleName = "ID3 Image Picture Box";
            this.pictureBoxshowinfoImage.BackColor = System.Drawing.Color.White;
            this.pictureBoxshowinfoImage.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.QuareLinID3Image;
            this.pictureBoxshowinfoImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBoxshowinfoImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxshowinfoImage.Location = new System.Drawing.Point(434, 209);
            this.pictureBoxshowinfoImage.Name = "pictureBoxshowinfoImage";
            this.pictureBoxshowinfoImage.Size = new System.Drawing.Size(120, 120);
            this.pictureBoxshowinfoImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxshowinfoImage.TabIndex = 62;
            this.pictureBoxshowinfoImage.TabStop = false;
            // 
            // textBoxshowinfoArtist
            // 
            this.textBoxshowinfoArtist.AccessibleDescription = "Artist";
            this.textBoxshowinfoArtist.AccessibleName = "Artist";
            this.textBoxshowinfoArtist.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxshowinfoArtist.Location = new System.Drawing.Point(163, 184);
            this.textBoxshowinfoArtist.Name = "textBoxshowinfoArtist";
            this.textBoxshowinfoArtist.Size = new System.Drawing.Size(242, 21);
            this.textBoxshowinfoArtist.TabIndex = 5;
            // 
            // textBoxshowinfoShowTitle
            // 
            this.textBoxshowinfoShowTitle.AccessibleDescription = "Set MP3 ID3 Title tag";
            this.textBoxshowinfoShowTitle.AccessibleName = "Show Title";
            this.textBoxshowinfoShowTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxshowinfoShowTitle.Location = new System.Drawing.Point(163, 113);
            this.textBoxshowinfoShowTitle.Name = "textBoxshowinfoShowTitle";
            this.textBoxshowinfoShowTitle.Size = new System.Drawing.Size(165, 21);
            this.textBoxshowinfoShowTitle.TabIndex = 1;
            this.textBoxshowinfoShowTitle.Leave += new System.EventHandler(this.textBoxshowinfoShowTitle_Leave);
            this.textBoxshowinfoShowTitle.TextChanged += new System.EventHandler(this.textBoxshowinfoShowTitle_TextChanged);
            // 
            // textBoxshowinfoAlbum
            // 
            this.textBoxshowinfoAlbum.AccessibleDescription = "Album";
            this.textBoxshowinfoAlbum.AccessibleName = "Album";
            this.textBoxshowinfoAlbum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxshowinfoAlbum.Location = new System.Drawing.Point(163, 227);
            this.textBoxshowinfoAlbum.Name = "textBoxshowinfoAlbum";
            this.textBoxshowinfoAlbum.Size = new System.Drawing.Size(242, 21);
            this.textBoxshowinfoAlbum.TabIndex = 7;
            // 
            // lblshowinfoImage
            // 
            this.lblshowinfoImage.AutoSize = true;
            this.lblshowinfoImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblshowinfoImage.Location = new System.Drawing.Point(432, 165);
            this.lblshowinfoImage.Name = "lblshowinfoImage";
            this.lblshowinfoImage.Size = new System.Drawing.Size(96, 13);
            this.lblshowinfoImage.TabIndex = 61;
            this.lblshowinfoImage.Text = "Include a Pictures:";
            // 
            // lblshowinfoAlbum
            // 
            this.lblshowinfoAlbum.AutoSize = true;
            this.lblshowinfoAlbum.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblshowinfoAlbum.Location = new System.Drawing.Point(162, 210);
            this.lblshowinfoAlbum.Name = "lblshowinfoAlbum";
            this.lblshowinfoAlbum.Size = new System.Drawing.Size(40, 13);
            this.lblshowinfoAlbum.TabIndex = 6;
            this.lblshowinfoAlbum.Text = "A&lbum:";
            // 
            // lblshowinfoArtist
            // 
            this.lblshowinfoArtist.AutoSize = true;
            this.lblshowinfoArtist.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblshowinfoArtist.Location = new System.Drawing.Point(162, 165);
            this.lblshowinfoArtist.Name = "lblshowinfoArtist";
            this.lblshowinfoArtist.Size = new System.Drawing.Size(37, 13);
            this.lblshowinfoArtist.TabIndex = 4;
            this.lblshowinfoArtist.Text = "&Artist:";
            // 
            // lblshowinfoShowTitle
            // 
            this.lblshowinfoShowTitle.AutoSize = true;
            this.lblshowinfoShowTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblshowinfoShowTitle.Location = new System.Drawing.Point(162, 96);
            this.lblshowinfoShowTitle.Name = "lblshowinfoShowTitle";
            this.lblshowinfoShowTitle.Size = new System.Drawing.Size(31, 13);
            this.lblshowinfoShowTitle.TabIndex = 0;
            this.lblshowinfoShowTitle.Text = "&Title:";
            // 
            // buttonshowinfoClearAllFields
            // 
            this.buttonshowinfoClearAllFields.AccessibleDescription = "Reset All Fields";
            this.buttonshowinfoClearAllFields.AccessibleName = "Reset All Fields";
            this.buttonshowinfoClearAllFields.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonshowinfoClearAllFields.Location = new System.Drawing.Point(435, 391);
            this.buttonshowinfoClearAllFields.Name = "buttonshowinfoClearAllFields";
            this.buttonshowinfoClearAllFields.Size = new System.Drawing.Size(115, 23);
            this.buttonshowinfoClearAllFields.TabIndex = 19;
            this.buttonshowinfoClearAllFields.Text = "Reset &All";
            this.buttonshowinfoClearAllFields.UseVisualStyleBackColor = true;
            this.buttonshowinfoClearAllFields.Click += new System.EventHandler(this.buttonshowinfoClearAllFields_Click);
            // 
            // comboBoxshowinfoBitRate
            // 
            this.comboBoxshowinfoBitRate.AccessibleDescription = "Select Bit Rate for your MP3 file";
            this.comboBoxshowinfoBitRate.AccessibleName = "Bit Rate";
            this.comboBoxshowinfoBitRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxshowinfoBitRate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxshowinfoBitRate.FormattingEnabled = true;
            this.comboBoxshowinfoBitRate.Location = new System.Drawing.Point(217, 381);
            this.comboBoxshowinfoBitRate.Name = "comboBoxshowinfoBitRate";
            this.comboBoxshowinfoBitRate.Size = new System.Drawing.Size(188, 21);
            this.comboBoxshowinfoBitRate.TabIndex = 11;
            // 
            // lblshowinfoBitRate
            // 
            this.lblshowinfoBitRate.AutoSize = true;
            this.lblshowinfoBitRate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblshowinfoBitRate.Location = new System.Drawing.Point(162, 385);
            this.lblshowinfoBitRate.Name = "lblshowinfoBitRate";
            this.lblshowinfoBitRate.Size = new System.Drawing.Size(49, 13);
            this.lblshowinfoBitRate.TabIndex = 10;
            this.lblshowinfoBitRate.Text = "Bit &Rate:";
            // 
            // lblshowinfoShowTitleSuffix
            // 
            this.lblshowinfoShowTitleSuffix.AutoSize = true;
            this.lblshowinfoShowTitleSuffix.Location = new System.Drawing.Point(335, 115);
            this.lblshowinfoShowTitleSuffix.Name = "lblshowinfoShowTitleSuffix";
            this.lblshowinfoShowTitleSuffix.Size = new System.Drawing.Size(83, 13);
            this.lblshowinfoShowTitleSuffix.TabIndex = 73;
            this.lblshowinfoShowTitleSuffix.Text = "-01-2006-12-31";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(121)))), ((int)(((byte)(133)))));
            this.label2.Location = new System.Drawing.Point(243, 210);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 13);
            this.label2.TabIndex = 81;
            this.label2.Text = "Title of Podcast series / channel";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(121)))), ((int)(((byte)(133)))));
            this.label1.Location = new System.Drawing.Point(284, 165);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 80;
            this.label1.Text = "Your name or nickname";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // wizardPage7Publish
            // 
            this.wizardPage7Publish.BackColor = System.Drawing.Color.White;
            this.wizardPage7Publish.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizard_publish_bg;
            this.wizardPage7Publish.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardPage7Publish.Controls.Add(this.wizardNavigationStatusPanelpublish);
            this.wizardPage7Publish.Controls.Add(this.bitmapButtonExpublishVisitQuareLinDotCom);
            this.wizardPage7Publish.Controls.Add(this.lblpublishStatus);
            this.wizardPage7Publish.Controls.Add(this.lblpublishSubTitle);
            this.wizardPage7Publish.Controls.Add(this.lblpublishTitle);
            this.wizardPage7Publish.Controls.Add(this.bitmapButtonpublishOpenInBrowser);
            this.wizardPage7Publish.Controls.Add(this.lblpublishYourShowHasBeenPublishedTo);
            this.wizardPage7Publish.Controls.Add(this.bitmapButtonpublishGotoQuareLinDotCom);
            this.wizardPage7Publish.Controls.Add(this.linkLabelpublishWebSiteLink);
            this.wizardPage7Publish.Controls.Add(this.progressBarpublishPublishProgess);
            this.wizardPage7Publish.Controls.Add(this.lblpublishPublishProgress);
            this.wizardPage7Publish.Controls.Add(this.lblpublishPublishActivity);
            this.wizardPage7Publish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPage7Publish.IsFinishPage = false;
            this.wizardPage7Publish.Location = new System.Drawing.Point(0, 0);
            this.wizardPage7Publish.Name = "wizardPage7Publish";
            this.wizardPage7Publish.Size = new System.Drawing.Size(572, 434);
            this.wizardPage7Publish.TabIndex = 5;
            this.wizardPage7Publish.CloseFromBack += new SolveTix.Windows.Forms.Controls.Wizard_Control.PageEventHandler(this.wizardPage6Publish_CloseFromBack);
            this.wizardPage7Publish.ShowFromNext += new System.EventHandler(this.wizardPage6Publish_ShowFromNext);
            // 
            // wizardNavigationStatusPanelpublish
            // 
            this.wizardNavigationStatusPanelpublish.ActivePage = 5;
            this.wizardNavigationStatusPanelpublish.BackColor = System.Drawing.Color.Transparent;
            this.wizardNavigationStatusPanelpublish.Location = new System.Drawing.Point(-1, 78);
            this.wizardNavigationStatusPanelpublish.Name = "wizardNavigationStatusPanelpublish";
            this.wizardNavigationStatusPanelpublish.PublishOnly = false;
            this.wizardNavigationStatusPanelpublish.Size = new System.Drawing.Size(139, 201);
            this.wizardNavigationStatusPanelpublish.TabIndex = 80;
            this.wizardNavigationStatusPanelpublish.TabStop = false;
            // 
            // bitmapButtonExpublishVisitQuareLinDotCom
            // 
            this.bitmapButtonExpublishVisitQuareLinDotCom.AccessibleControlName = "Visit Quarelin.com";
            this.bitmapButtonExpublishVisitQuareLinDotCom.AccessibleDescription = "Visit Quarelin.com";
            this.bitmapButtonExpublishVisitQuareLinDotCom.AccessibleName = "Visit Quarelin.com";
            this.bitmapButtonExpublishVisitQuareLinDotCom.BorderColor = System.Drawing.Color.DarkBlue;
            this.bitmapButtonExpublishVisitQuareLinDotCom.BorderEnabled = false;
            this.bitmapButtonExpublishVisitQuareLinDotCom.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
            this.bitmapButtonExpublishVisitQuareLinDotCom.Checked = false;
            this.bitmapButtonExpublishVisitQuareLinDotCom.DisabledGrayShadow = false;
            this.bitmapButtonExpublishVisitQuareLinDotCom.FocusRectangleEnabled = true;
            this.bitmapButtonExpublishVisitQuareLinDotCom.GradientBackgroundEnabled = false;
            this.bitmapButtonExpublishVisitQuareLinDotCom.Image = null;
            this.bitmapButtonExpublishVisitQuareLinDotCom.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.bitmapButtonExpublishVisitQuareLinDotCom.ImageBorderEnabled = false;
            this.bitmapButtonExpublishVisitQuareLinDotCom.ImageCheckedFocused = null;
            this.bitmapButtonExpublishVisitQuareLinDotCom.ImageCheckedInactive = null;
            this.bitmapButtonExpublishVisitQuareLinDotCom.ImageCheckedMouseOver = null;
            this.bitmapButtonExpublishVisitQuareLinDotCom.ImageCheckedNormal = null;
            this.bitmapButtonExpublishVisitQuareLinDotCom.ImageCheckedPressed = null;
            this.bitmapButtonExpublishVisitQuareLinDotCom.ImageDropShadow = false;
            this.bitmapButtonExpublishVisitQuareLinDotCom.ImageFocused = null;
            this.bitmapButtonExpublishVisitQuareLinDotCom.ImageInactive = null;
            this.bitmapButtonExpublishVisitQuareLinDotCom.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_hover;
            this.bitmapButtonExpublishVisitQuareLinDotCom.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_enabled;
            this.bitmapButtonExpublishVisitQuareLinDotCom.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_pressed;
            this.bitmapButtonExpublishVisitQuareLinDotCom.InnerBorderColor = System.Drawing.Color.LightGray;
            this.bitmapButtonExpublishVisitQuareLinDotCom.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.bitmapButtonExpublishVisitQuareLinDotCom.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.bitmapButtonExpublishVisitQuareLinDotCom.InnerBorderEnabled = false;
            this.bitmapButtonExpublishVisitQuareLinDotCom.InputKeyEventLeftRight = false;
            this.bitmapButtonExpublishVisitQuareLinDotCom.Location = new System.Drawing.Point(12, 285);
            this.bitmapButtonExpublishVisitQuareLinDotCom.Name = "bitmapButtonExpublishVisitQuareLinDotCom";
            this.bitmapButtonExpublishVisitQuareLinDotCom.OffsetPressedContent = false;
            this.bitmapButtonExpublishVisitQuareLinDotCom.Size = new System.Drawing.Size(119, 48);
            this.bitmapButtonExpublishVisitQuareLinDotCom.StretchImage = false;
            this.bitmapButtonExpublishVisitQuareLinDotCom.TabIndex = 3;
            this.bitmapButtonExpublishVisitQuareLinDotCom.TextDropShadow = true;
            this.bitmapButtonExpublishVisitQuareLinDotCom.UseVisualStyleBackColor = true;
            this.bitmapButtonExpublishVisitQuareLinDotCom.Click += new System.EventHandler(this.bitmapButtonExpublishVisitQuareLinDotCom_Click);
            // 
            // lblpublishStatus
            // 
            this.lblpublishStatus.AutoSize = true;
            this.lblpublishStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpublishStatus.Location = new System.Drawing.Point(162, 155);
            this.lblpublishStatus.Name = "lblpublishStatus";
            this.lblpublishStatus.Size = new System.Drawing.Size(47, 13);
            this.lblpublishStatus.TabIndex = 77;
            this.lblpublishStatus.Text = "Status:";
            // 
            // lblpublishSubTitle
            // 
            this.lblpublishSubTitle.AutoSize = true;
            this.lblpublishSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblpublishSubTitle.Font = new System.Drawing.Font("Trebuchet MS", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpublishSubTitle.Location = new System.Drawing.Point(11, 44);
            this.lblpublishSubTitle.Name = "lblpublishSubTitle";
            this.lblpublishSubTitle.Size = new System.Drawing.Size(316, 18);
            this.lblpublishSubTitle.TabIndex = 75;
            this.lblpublishSubTitle.Text = "Please wait while your show is uploaded and published.";
            // 
            // lblpublishTitle
            // 
            this.lblpublishTitle.AutoSize = true;
            this.lblpublishTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblpublishTitle.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblpublishTitle.Location = new System.Drawing.Point(10, 10);
            this.lblpublishTitle.Name = "lblpublishTitle";
            this.lblpublishTitle.Size = new System.Drawing.Size(74, 24);
            this.lblpublishTitle.TabIndex = 76;
            this.lblpublishTitle.Text = "Publish";
            // 
            // bitmapButtonpublishOpenInBrowser
            // 
            this.bitmapButtonpublishOpenInBrowser.AccessibleControlName = "Go to your post on QuareLin.com";
            this.bitmapButtonpublishOpenInBrowser.AccessibleDescription = "Go to your post on QuareLin.com";
            this.bitmapButtonpublishOpenInBrowser.AccessibleName = "Go to your post on QuareLin.com";
            this.bitmapButtonpublishOpenInBrowser.BorderColor = System.Drawing.Color.DarkBlue;
            this.bitmapButtonpublishOpenInBrowser.BorderEnabled = false;
            this.bitmapButtonpublishOpenInBrowser.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
            this.bitmapButtonpublishOpenInBrowser.Checked = false;
            this.bitmapButtonpublishOpenInBrowser.DisabledGrayShadow = false;
            this.bitmapButtonpublishOpenInBrowser.FocusRectangleEnabled = true;
            this.bitmapButtonpublishOpenInBrowser.GradientBackgroundEnabled = false;
            this.bitmapButtonpublishOpenInBrowser.Image = null;
            this.bitmapButtonpublishOpenInBrowser.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.bitmapButtonpublishOpenInBrowser.ImageBorderEnabled = false;
            this.bitmapButtonpublishOpenInBrowser.ImageCheckedFocused = null;
            this.bitmapButtonpublishOpenInBrowser.ImageCheckedInactive = null;
            this.bitmapButtonpublishOpenInBrowser.ImageCheckedMouseOver = null;
            this.bitmapButtonpublishOpenInBrowser.ImageCheckedNormal = null;
            this.bitmapButtonpublishOpenInBrowser.ImageCheckedPressed = null;
            this.bitmapButtonpublishOpenInBrowser.ImageDropShadow = false;
            this.bitmapButtonpublishOpenInBrowser.ImageFocused = null;
            this.bitmapButtonpublishOpenInBrowser.ImageInactive = null;
            this.bitmapButtonpublishOpenInBrowser.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_publish_open_hover;
            this.bitmapButtonpublishOpenInBrowser.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_publish_open_enabled;
            this.bitmapButtonpublishOpenInBrowser.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_publish_open_pressed;
            this.bitmapButtonpublishOpenInBrowser.InnerBorderColor = System.Drawing.Color.LightGray;
            this.bitmapButtonpublishOpenInBrowser.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.bitmapButtonpublishOpenInBrowser.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.bitmapButtonpublishOpenInBrowser.InnerBorderEnabled = false;
            this.bitmapButtonpublishOpenInBrowser.InputKeyEventLeftRight = false;
            this.bitmapButtonpublishOpenInBrowser.Location = new System.Drawing.Point(182, 278);
            this.bitmapButtonpublishOpenInBrowser.Name = "bitmapButtonpublishOpenInBrowser";
            this.bitmapButtonpublishOpenInBrowser.OffsetPressedContent = false;
            this.bitmapButtonpublishOpenInBrowser.Size = new System.Drawing.Size(169, 85);
            this.bitmapButtonpublishOpenInBrowser.StretchImage = true;
            this.bitmapButtonpublishOpenInBrowser.TabIndex = 1;
            this.bitmapButtonpublishOpenInBrowser.Text = "&Open In Browser";
            this.bitmapButtonpublishOpenInBrowser.TextDropShadow = true;
            this.bitmapButtonpublishOpenInBrowser.UseVisualStyleBackColor = true;
            this.bitmapButtonpublishOpenInBrowser.Visible = false;
            this.bitmapButtonpublishOpenInBrowser.Click += new System.EventHandler(this.bitmapButtonpublishOpenInBrowser_Click);
            // 
            // lblpublishYourShowHasBeenPublishedTo
            // 
            this.lblpublishYourShowHasBeenPublishedTo.AutoSize = true;
            this.lblpublishYourShowHasBeenPublishedTo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpublishYourShowHasBeenPublishedTo.Location = new System.Drawing.Point(162, 215);
            this.lblpublishYourShowHasBeenPublishedTo.Name = "lblpublishYourShowHasBeenPublishedTo";
            this.lblpublishYourShowHasBeenPublishedTo.Size = new System.Drawing.Size(169, 13);
            this.lblpublishYourShowHasBeenPublishedTo.TabIndex = 66;
            this.lblpublishYourShowHasBeenPublishedTo.Text = "Your show has been published to:";
            this.lblpublishYourShowHasBeenPublishedTo.Visible = false;
            // 
            // bitmapButtonpublishGotoQuareLinDotCom
            // 
            this.bitmapButtonpublishGotoQuareLinDotCom.AccessibleControlName = "Visit QuareLin.com";
            this.bitmapButtonpublishGotoQuareLinDotCom.AccessibleDescription = "Visit QuareLin.com";
            this.bitmapButtonpublishGotoQuareLinDotCom.AccessibleName = "Visit QuareLin.com";
            this.bitmapButtonpublishGotoQuareLinDotCom.BorderColor = System.Drawing.Color.DarkBlue;
            this.bitmapButtonpublishGotoQuareLinDotCom.BorderEnabled = false;
            this.bitmapButtonpublishGotoQuareLinDotCom.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
            this.bitmapButtonpublishGotoQuareLinDotCom.Checked = false;
            this.bitmapButtonpublishGotoQuareLinDotCom.DisabledGrayShadow = false;
            this.bitmapButtonpublishGotoQuareLinDotCom.FocusRectangleEnabled = true;
            this.bitmapButtonpublishGotoQuareLinDotCom.GradientBackgroundEnabled = false;
            this.bitmapButtonpublishGotoQuareLinDotCom.Image = null;
            this.bitmapButtonpublishGotoQuareLinDotCom.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.bitmapButtonpublishGotoQuareLinDotCom.ImageBorderEnabled = false;
            this.bitmapButtonpublishGotoQuareLinDotCom.ImageCheckedFocused = null;
            this.bitmapButtonpublishGotoQuareLinDotCom.ImageCheckedInactive = null;
            this.bitmapButtonpublishGotoQuareLinDotCom.ImageCheckedMouseOver = null;
            this.bitmapButtonpublishGotoQuareLinDotCom.ImageCheckedNormal = null;
            this.bitmapButtonpublishGotoQuareLinDotCom.ImageCheckedPressed = null;
            this.bitmapButtonpublishGotoQuareLinDotCom.ImageDropShadow = false;
            this.bitmapButtonpublishGotoQuareLinDotCom.ImageFocused = null;
            this.bitmapButtonpublishGotoQuareLinDotCom.ImageInactive = null;
            this.bitmapButtonpublishGotoQuareLinDotCom.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_publish_visit_hover;
            this.bitmapButtonpublishGotoQuareLinDotCom.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_publish_visit_enabled;
            this.bitmapButtonpublishGotoQuareLinDotCom.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_publish_visit_pressed;
            this.bitmapButtonpublishGotoQuareLinDotCom.InnerBorderColor = System.Drawing.Color.LightGray;
            this.bitmapButtonpublishGotoQuareLinDotCom.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.bitmapButtonpublishGotoQuareLinDotCom.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.bitmapButtonpublishGotoQuareLinDotCom.InnerBorderEnabled = false;
            this.bitmapButtonpublishGotoQuareLinDotCom.InputKeyEventLeftRight = false;
            this.bitmapButtonpublishGotoQuareLinDotCom.Location = new System.Drawing.Point(360, 278);
            this.bitmapButtonpublishGotoQuareLinDotCom.Name = "bitmapButtonpublishGotoQuareLinDotCom";
            this.bitmapButtonpublishGotoQuareLinDotCom.OffsetPressedContent = false;
            this.bitmapButtonpublishGotoQuareLinDotCom.Size = new System.Drawing.Size(169, 85);
            this.bitmapButtonpublishGotoQuareLinDotCom.StretchImage = true;
            this.bitmapButtonpublishGotoQuareLinDotCom.TabIndex = 2;
            this.bitmapButtonpublishGotoQuareLinDotCom.Text = "Visit &QuareLin.com";
            this.bitmapButtonpublishGotoQuareLinDotCom.TextDropShadow = true;
            this.bitmapButtonpublishGotoQuareLinDotCom.UseVisualStyleBackColor = true;
            this.bitmapButtonpublishGotoQuareLinDotCom.Visible = false;
            this.bitmapButtonpublishGotoQuareLinDotCom.Click += new System.EventHandler(this.bitmapButtonpublishGotoQuareLinDotCom_Click);
            // 
            // linkLabelpublishWebSiteLink
            // 
            this.linkLabelpublishWebSiteLink.AutoSize = true;
            this.linkLabelpublishWebSiteLink.Location = new System.Drawing.Point(177, 238);
            this.linkLabelpublishWebSiteLink.Name = "linkLabelpublishWebSiteLink";
            this.linkLabelpublishWebSiteLink.Size = new System.Drawing.Size(136, 13);
            this.linkLabelpublishWebSiteLink.TabIndex = 0;
            this.linkLabelpublishWebSiteLink.TabStop = true;
            this.linkLabelpublishWebSiteLink.Text = "http:// www.quarelin.example";
            this.linkLabelpublishWebSiteLink.Visible = false;
            this.linkLabelpublishWebSiteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelpublishWebSiteLink_LinkClicked);
            // 
            // progressBarpublishPublishProgess
            // 
            this.progressBarpublishPublishProgess.AccessibleName = "Total Progress";
            this.progressBarpublishPublishProgess.ForeColor = System.Drawing.Color.Lime;
            this.progressBarpublishPublishProgess.Location = new System.Drawing.Point(178, 119);
            this.progressBarpublishPublishProgess.Name = "progressBarpublishPublishProgess";
            this.progressBarpublishPublishProgess.Size = new System.Drawing.Size(350, 14);
            this.progressBarpublishPublishProgess.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBarpublishPublishProgess.TabIndex = 57;
            this.progressBarpublishPublishProgess.Value = 100;
            // 
            // lblpublishPublishProgress
            // 
            this.lblpublishPublishProgress.AutoSize = true;
            this.lblpublishPublishProgress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpublishPublishProgress.Location = new System.Drawing.Point(162, 98);
            this.lblpublishPublishProgress.Name = "lblpublishPublishProgress";
            this.lblpublishPublishProgress.Size = new System.Drawing.Size(89, 13);
            this.lblpublishPublishProgress.TabIndex = 59;
            this.lblpublishPublishProgress.Text = "Publish Progress:";
            // 
            // lblpublishPublishActivity
            // 
            this.lblpublishPublishActivity.AutoSize = true;
            this.lblpublishPublishActivity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpublishPublishActivity.Location = new System.Drawing.Point(178, 178);
            this.lblpublishPublishActivity.MinimumSize = new System.Drawing.Size(325, 60);
            this.lblpublishPublishActivity.Name = "lblpublishPublishActivity";
            this.lblpublishPublishActivity.Size = new System.Drawing.Size(325, 60);
            this.lblpublishPublishActivity.TabIndex = 78;
            this.lblpublishPublishActivity.Text = "Publish Activity Described Here";
            // 
            // wizardPage6TopicsTags
            // 
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsSpiritual);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsOther);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsPolitics);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsEducation);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsPromotion);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsCommentary);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsOffbeat);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsOpinion);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsMusings);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsStories);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsTravel);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsTalkShow);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsTV);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsJournal);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsMusic);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsReviews);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsSports);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsGames);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsHumor);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsMovies);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsCelebrities);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsBooks);
            this.wizardPage6TopicsTags.Controls.Add(this.checkBoxtopicstagsEntertainment);
            this.wizardPage6TopicsTags.Controls.Add(this.lbltopicstagsTopics);
            this.wizardPage6TopicsTags.Controls.Add(this.lbltopicstagsTopicsNudge);
            this.wizardPage6TopicsTags.Controls.Add(this.wizardNavigationStatusPaneltopicstags);
            this.wizardPage6TopicsTags.Controls.Add(this.bitmapButtonExtopicstagsVisitQuareLinDotCom);
            this.wizardPage6TopicsTags.Controls.Add(this.lbltopicstagsSubTitle);
            this.wizardPage6TopicsTags.Controls.Add(this.lbltopicstagsTitle);
            this.wizardPage6TopicsTags.Controls.Add(this.lbltopicstagsSeparateTagsWithCommas);
            this.wizardPage6TopicsTags.Controls.Add(this.textBoxtopicstagsTags);
            this.wizardPage6TopicsTags.Controls.Add(this.lbltopicstagsTags);
            this.wizardPage6TopicsTags.Controls.Add(this.lbltopicstagsTagsNudge);
            this.wizardPage6TopicsTags.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardPage6TopicsTags.IsFinishPage = false;
            this.wizardPage6TopicsTags.Location = new System.Drawing.Point(0, 0);
            this.wizardPage6TopicsTags.Name = "wizardPage6TopicsTags";
            this.wizardPage6TopicsTags.Size = new System.Drawing.Size(572, 434);
            this.wizardPage6TopicsTags.TabIndex = 5;
            this.wizardPage6TopicsTags.CloseFromNext += new SolveTix.Windows.Forms.Controls.Wizard_Control.PageEventHandler(this.wizardPage6TopicsTags_CloseFromNext);
            this.wizardPage6TopicsTags.CloseFromBack += new SolveTix.Windows.Forms.Controls.Wizard_Control.PageEventHandler(this.wizardPage6TopicsTags_CloseFromBack);
            this.wizardPage6TopicsTags.ShowFromBack += new System.EventHandler(this.wizardPage6TopicsTags_ShowFromBack);
            this.wizardPage6TopicsTags.ShowFromNext += new System.EventHandler(this.wizardPage6TopicsTags_ShowFromNext);
            // 
            // checkBoxtopicstagsSpiritual
            // 
            this.checkBoxtopicstagsSpiritual.AutoSize = true;
            this.checkBoxtopicstagsSpiritual.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxtopicstagsSpiritual.Location = new System.Drawing.Point(443, 207);
            this.checkBoxtopicstagsSpiritual.Name = "checkBoxtopicstagsSpiritual";
            this.checkBoxtopicstagsSpiritual.Size = new System.Drawing.Size(73, 17);
            this.checkBoxtopicstagsSpiritual.TabIndex = 22;
            this.checkBoxtopicstagsSpiritual.Text = "&Spiritual";
            this.checkBoxtopicstagsSpiritual.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsOther
            // 
            this.checkBoxtopicstagsOther.AutoSize = true;
            this.checkBoxtopicstagsOther.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxtopicstagsOther.Location = new System.Drawing.Point(443, 247);
            this.checkBoxtopicstagsOther.Name = "checkBoxtopicstagsOther";
            this.checkBoxtopicstagsOther.Size = new System.Drawing.Size(58, 17);
            this.checkBoxtopicstagsOther.TabIndex = 23;
            this.checkBoxtopicstagsOther.Text = "&Other";
            this.checkBoxtopicstagsOther.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsPolitics
            // 
            this.checkBoxtopicstagsPolitics.AutoSize = true;
            this.checkBoxtopicstagsPolitics.Location = new System.Drawing.Point(330, 287);
            this.checkBoxtopicstagsPolitics.Name = "checkBoxtopicstagsPolitics";
            this.checkBoxtopicstagsPolitics.Size = new System.Drawing.Size(58, 17);
            this.checkBoxtopicstagsPolitics.TabIndex = 19;
            this.checkBoxtopicstagsPolitics.Text = "Politics";
            this.checkBoxtopicstagsPolitics.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsEducation
            // 
            this.checkBoxtopicstagsEducation.AutoSize = true;
            this.checkBoxtopicstagsEducation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxtopicstagsEducation.Location = new System.Drawing.Point(443, 124);
            this.checkBoxtopicstagsEducation.Name = "checkBoxtopicstagsEducation";
            this.checkBoxtopicstagsEducation.Size = new System.Drawing.Size(81, 17);
            this.checkBoxtopicstagsEducation.TabIndex = 20;
            this.checkBoxtopicstagsEducation.Text = "E&ducation";
            this.checkBoxtopicstagsEducation.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsPromotion
            // 
            this.checkBoxtopicstagsPromotion.AutoSize = true;
            this.checkBoxtopicstagsPromotion.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxtopicstagsPromotion.Location = new System.Drawing.Point(443, 167);
            this.checkBoxtopicstagsPromotion.Name = "checkBoxtopicstagsPromotion";
            this.checkBoxtopicstagsPromotion.Size = new System.Drawing.Size(85, 17);
            this.checkBoxtopicstagsPromotion.TabIndex = 21;
            this.checkBoxtopicstagsPromotion.Text = "&Promotion";
            this.checkBoxtopicstagsPromotion.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsCommentary
            // 
            this.checkBoxtopicstagsCommentary.AutoSize = true;
            this.checkBoxtopicstagsCommentary.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxtopicstagsCommentary.Location = new System.Drawing.Point(313, 227);
            this.checkBoxtopicstagsCommentary.Name = "checkBoxtopicstagsCommentary";
            this.checkBoxtopicstagsCommentary.Size = new System.Drawing.Size(100, 17);
            this.checkBoxtopicstagsCommentary.TabIndex = 16;
            this.checkBoxtopicstagsCommentary.Text = "Commentar&y";
            this.checkBoxtopicstagsCommentary.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsOffbeat
            // 
            this.checkBoxtopicstagsOffbeat.AutoSize = true;
            this.checkBoxtopicstagsOffbeat.Location = new System.Drawing.Point(330, 247);
            this.checkBoxtopicstagsOffbeat.Name = "checkBoxtopicstagsOffbeat";
            this.checkBoxtopicstagsOffbeat.Size = new System.Drawing.Size(64, 17);
            this.checkBoxtopicstagsOffbeat.TabIndex = 17;
            this.checkBoxtopicstagsOffbeat.Text = "Offbeat";
            this.checkBoxtopicstagsOffbeat.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsOpinion
            // 
            this.checkBoxtopicstagsOpinion.AutoSize = true;
            this.checkBoxtopicstagsOpinion.Location = new System.Drawing.Point(330, 267);
            this.checkBoxtopicstagsOpinion.Name = "checkBoxtopicstagsOpinion";
            this.checkBoxtopicstagsOpinion.Size = new System.Drawing.Size(62, 17);
            this.checkBoxtopicstagsOpinion.TabIndex = 18;
            this.checkBoxtopicstagsOpinion.Text = "Opinion";
            this.checkBoxtopicstagsOpinion.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsMusings
            // 
            this.checkBoxtopicstagsMusings.AutoSize = true;
            this.checkBoxtopicstagsMusings.Location = new System.Drawing.Point(330, 147);
            this.checkBoxtopicstagsMusings.Name = "checkBoxtopicstagsMusings";
            this.checkBoxtopicstagsMusings.Size = new System.Drawing.Size(64, 17);
            this.checkBoxtopicstagsMusings.TabIndex = 13;
            this.checkBoxtopicstagsMusings.Text = "Musings";
            this.checkBoxtopicstagsMusings.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsStories
            // 
            this.checkBoxtopicstagsStories.AutoSize = true;
            this.checkBoxtopicstagsStories.Location = new System.Drawing.Point(330, 167);
            this.checkBoxtopicstagsStories.Name = "checkBoxtopicstagsStories";
            this.checkBoxtopicstagsStories.Size = new System.Drawing.Size(59, 17);
            this.checkBoxtopicstagsStories.TabIndex = 14;
            this.checkBoxtopicstagsStories.Text = "Stories";
            this.checkBoxtopicstagsStories.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsTravel
            // 
            this.checkBoxtopicstagsTravel.AutoSize = true;
            this.checkBoxtopicstagsTravel.Location = new System.Drawing.Point(330, 187);
            this.checkBoxtopicstagsTravel.Name = "checkBoxtopicstagsTravel";
            this.checkBoxtopicstagsTravel.Size = new System.Drawing.Size(56, 17);
            this.checkBoxtopicstagsTravel.TabIndex = 15;
            this.checkBoxtopicstagsTravel.Text = "Travel";
            this.checkBoxtopicstagsTravel.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsTalkShow
            // 
            this.checkBoxtopicstagsTalkShow.AutoSize = true;
            this.checkBoxtopicstagsTalkShow.Location = new System.Drawing.Point(196, 307);
            this.checkBoxtopicstagsTalkShow.Name = "checkBoxtopicstagsTalkShow";
            this.checkBoxtopicstagsTalkShow.Size = new System.Drawing.Size(74, 17);
            this.checkBoxtopicstagsTalkShow.TabIndex = 10;
            this.checkBoxtopicstagsTalkShow.Text = "Talk Show";
            this.checkBoxtopicstagsTalkShow.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsTV
            // 
            this.checkBoxtopicstagsTV.AutoSize = true;
            this.checkBoxtopicstagsTV.Location = new System.Drawing.Point(196, 327);
            this.checkBoxtopicstagsTV.Name = "checkBoxtopicstagsTV";
            this.checkBoxtopicstagsTV.Size = new System.Drawing.Size(38, 17);
            this.checkBoxtopicstagsTV.TabIndex = 11;
            this.checkBoxtopicstagsTV.Text = "TV";
            this.checkBoxtopicstagsTV.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsJournal
            // 
            this.checkBoxtopicstagsJournal.AutoSize = true;
            this.checkBoxtopicstagsJournal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxtopicstagsJournal.Location = new System.Drawing.Point(313, 124);
            this.checkBoxtopicstagsJournal.Name = "checkBoxtopicstagsJournal";
            this.checkBoxtopicstagsJournal.Size = new System.Drawing.Size(68, 17);
            this.checkBoxtopicstagsJournal.TabIndex = 12;
            this.checkBoxtopicstagsJournal.Text = "&Journal";
            this.checkBoxtopicstagsJournal.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsMusic
            // 
            this.checkBoxtopicstagsMusic.AutoSize = true;
            this.checkBoxtopicstagsMusic.Location = new System.Drawing.Point(196, 247);
            this.checkBoxtopicstagsMusic.Name = "checkBoxtopicstagsMusic";
            this.checkBoxtopicstagsMusic.Size = new System.Drawing.Size(52, 17);
            this.checkBoxtopicstagsMusic.TabIndex = 7;
            this.checkBoxtopicstagsMusic.Text = "Music";
            this.checkBoxtopicstagsMusic.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsReviews
            // 
            this.checkBoxtopicstagsReviews.AutoSize = true;
            this.checkBoxtopicstagsReviews.Location = new System.Drawing.Point(196, 267);
            this.checkBoxtopicstagsReviews.Name = "checkBoxtopicstagsReviews";
            this.checkBoxtopicstagsReviews.Size = new System.Drawing.Size(66, 17);
            this.checkBoxtopicstagsReviews.TabIndex = 8;
            this.checkBoxtopicstagsReviews.Text = "Reviews";
            this.checkBoxtopicstagsReviews.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsSports
            // 
            this.checkBoxtopicstagsSports.AutoSize = true;
            this.checkBoxtopicstagsSports.Location = new System.Drawing.Point(196, 287);
            this.checkBoxtopicstagsSports.Name = "checkBoxtopicstagsSports";
            this.checkBoxtopicstagsSports.Size = new System.Drawing.Size(57, 17);
            this.checkBoxtopicstagsSports.TabIndex = 9;
            this.checkBoxtopicstagsSports.Text = "Sports";
            this.checkBoxtopicstagsSports.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsGames
            // 
            this.checkBoxtopicstagsGames.AutoSize = true;
            this.checkBoxtopicstagsGames.Location = new System.Drawing.Point(196, 187);
            this.checkBoxtopicstagsGames.Name = "checkBoxtopicstagsGames";
            this.checkBoxtopicstagsGames.Size = new System.Drawing.Size(58, 17);
            this.checkBoxtopicstagsGames.TabIndex = 4;
            this.checkBoxtopicstagsGames.Text = "Games";
            this.checkBoxtopicstagsGames.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsHumor
            // 
            this.checkBoxtopicstagsHumor.AutoSize = true;
            this.checkBoxtopicstagsHumor.Location = new System.Drawing.Point(196, 207);
            this.checkBoxtopicstagsHumor.Name = "checkBoxtopicstagsHumor";
            this.checkBoxtopicstagsHumor.Size = new System.Drawing.Size(57, 17);
            this.checkBoxtopicstagsHumor.TabIndex = 5;
            this.checkBoxtopicstagsHumor.Text = "Humor";
            this.checkBoxtopicstagsHumor.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsMovies
            // 
            this.checkBoxtopicstagsMovies.AutoSize = true;
            this.checkBoxtopicstagsMovies.Location = new System.Drawing.Point(196, 227);
            this.checkBoxtopicstagsMovies.Name = "checkBoxtopicstagsMovies";
            this.checkBoxtopicstagsMovies.Size = new System.Drawing.Size(59, 17);
            this.checkBoxtopicstagsMovies.TabIndex = 6;
            this.checkBoxtopicstagsMovies.Text = "Movies";
            this.checkBoxtopicstagsMovies.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsCelebrities
            // 
            this.checkBoxtopicstagsCelebrities.AutoSize = true;
            this.checkBoxtopicstagsCelebrities.Location = new System.Drawing.Point(196, 167);
            this.checkBoxtopicstagsCelebrities.Name = "checkBoxtopicstagsCelebrities";
            this.checkBoxtopicstagsCelebrities.Size = new System.Drawing.Size(76, 17);
            this.checkBoxtopicstagsCelebrities.TabIndex = 3;
            this.checkBoxtopicstagsCelebrities.Text = "Celebrities";
            this.checkBoxtopicstagsCelebrities.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsBooks
            // 
            this.checkBoxtopicstagsBooks.AutoSize = true;
            this.checkBoxtopicstagsBooks.Location = new System.Drawing.Point(196, 147);
            this.checkBoxtopicstagsBooks.Name = "checkBoxtopicstagsBooks";
            this.checkBoxtopicstagsBooks.Size = new System.Drawing.Size(54, 17);
            this.checkBoxtopicstagsBooks.TabIndex = 2;
            this.checkBoxtopicstagsBooks.Text = "Books";
            this.checkBoxtopicstagsBooks.UseVisualStyleBackColor = true;
            // 
            // checkBoxtopicstagsEntertainment
            // 
            this.checkBoxtopicstagsEntertainment.AutoSize = true;
            this.checkBoxtopicstagsEntertainment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxtopicstagsEntertainment.Location = new System.Drawing.Point(177, 124);
            this.checkBoxtopicstagsEntertainment.Name = "checkBoxtopicstagsEntertainment";
            this.checkBoxtopicstagsEntertainment.Size = new System.Drawing.Size(108, 17);
            this.checkBoxtopicstagsEntertainment.TabIndex = 1;
            this.checkBoxtopicstagsEntertainment.Text = "&Entertainment";
            this.checkBoxtopicstagsEntertainment.UseVisualStyleBackColor = true;
            // 
            // lbltopicstagsTopics
            // 
            this.lbltopicstagsTopics.AutoSize = true;
            this.lbltopicstagsTopics.Location = new System.Drawing.Point(162, 99);
            this.lbltopicstagsTopics.Name = "lbltopicstagsTopics";
            this.lbltopicstagsTopics.Size = new System.Drawing.Size(146, 13);
            this.lbltopicstagsTopics.TabIndex = 0;
            this.lbltopicstagsTopics.Text = "Topics (choose at least one):";
            // 
            // lbltopicstagsTopicsNudge
            // 
            this.lbltopicstagsTopicsNudge.AutoSize = true;
            this.lbltopicstagsTopicsNudge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(121)))), ((int)(((byte)(133)))));
            this.lbltopicstagsTopicsNudge.Location = new System.Drawing.Point(342, 97);
            this.lbltopicstagsTopicsNudge.Name = "lbltopicstagsTopicsNudge";
            this.lbltopicstagsTopicsNudge.Size = new System.Drawing.Size(210, 13);
            this.lbltopicstagsTopicsNudge.TabIndex = 88;
            this.lbltopicstagsTopicsNudge.Text = "Help podcast directories feature your post";
            this.lbltopicstagsTopicsNudge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // wizardNavigationStatusPaneltopicstags
            // 
            this.wizardNavigationStatusPaneltopicstags.ActivePage = 4;
            this.wizardNavigationStatusPaneltopicstags.BackColor = System.Drawing.Color.Transparent;
            this.wizardNavigationStatusPaneltopicstags.Location = new System.Drawing.Point(-1, 78);
            this.wizardNavigationStatusPaneltopicstags.Name = "wizardNavigationStatusPaneltopicstags";
            this.wizardNavigationStatusPaneltopicstags.PublishOnly = false;
            this.wizardNavigationStatusPaneltopicstags.Size = new System.Drawing.Size(139, 201);
            this.wizardNavigationStatusPaneltopicstags.TabIndex = 87;
            this.wizardNavigationStatusPaneltopicstags.TabStop = false;
            // 
            // bitmapButtonExtopicstagsVisitQuareLinDotCom
            // 
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.AccessibleControlName = "Visit Quarelin.com";
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.AccessibleDescription = "Visit Quarelin.com";
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.AccessibleName = "Visit Quarelin.com";
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.BorderColor = System.Drawing.Color.DarkBlue;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.BorderEnabled = false;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.Checked = false;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.DisabledGrayShadow = false;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.FocusRectangleEnabled = true;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.GradientBackgroundEnabled = false;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.Image = null;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.ImageBorderEnabled = false;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.ImageCheckedFocused = null;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.ImageCheckedInactive = null;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.ImageCheckedMouseOver = null;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.ImageCheckedNormal = null;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.ImageCheckedPressed = null;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.ImageDropShadow = false;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.ImageFocused = null;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.ImageInactive = null;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_hover;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_enabled;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_wizards_publish_button_visit_pressed;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.InnerBorderColor = System.Drawing.Color.LightGray;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.InnerBorderEnabled = false;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.InputKeyEventLeftRight = false;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.Location = new System.Drawing.Point(12, 285);
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.Name = "bitmapButtonExtopicstagsVisitQuareLinDotCom";
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.OffsetPressedContent = false;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.Size = new System.Drawing.Size(119, 48);
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.StretchImage = false;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.TabIndex = 26;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.TextDropShadow = true;
            this.bitmapButtonExtopicstagsVisitQuareLinDotCom.UseVisualStyleBackColor = true;
            // 
            // lbltopicstagsSubTitle
            // 
            this.lbltopicstagsSubTitle.AutoSize = true;
            this.lbltopicstagsSubTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbltopicstagsSubTitle.Font = new System.Drawing.Font("Trebuchet MS", 9F);
            this.lbltopicstagsSubTitle.Location = new System.Drawing.Point(11, 44);
            this.lbltopicstagsSubTitle.Name = "lbltopicstagsSubTitle";
            this.lbltopicstagsSubTitle.Size = new System.Drawing.Size(485, 18);
            this.lbltopicstagsSubTitle.TabIndex = 85;
            this.lbltopicstagsSubTitle.Text = "The topics and tags you specify will make it easier for listeners to find your p" +
                "odcasts.";
            // 
            // lbltopicstagsTitle
            // 
            this.lbltopicstagsTitle.AutoSize = true;
            this.lbltopicstagsTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbltopicstagsTitle.Font = new System.Drawing.Font("Trebuchet MS", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbltopicstagsTitle.Location = new System.Drawing.Point(10, 10);
            this.lbltopicstagsTitle.Name = "lbltopicstagsTitle";
            this.lbltopicstagsTitle.Size = new System.Drawing.Size(152, 24);
            this.lbltopicstagsTitle.TabIndex = 86;
            this.lbltopicstagsTitle.Text = "Topics and Tags";
            // 
            // lbltopicstagsSeparateTagsWithCommas
            // 
            this.lbltopicstagsSeparateTagsWithCommas.AutoSize = true;
            this.lbltopicstagsSeparateTagsWithCommas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(121)))), ((int)(((byte)(133)))));
            this.lbltopicstagsSeparateTagsWithCommas.Location = new System.Drawing.Point(162, 391);
            this.lbltopicstagsSeparateTagsWithCommas.Name = "lbltopicstagsSeparateTagsWithCommas";
            this.lbltopicstagsSeparateTagsWithCommas.Size = new System.Drawing.Size(147, 13);
            this.lbltopicstagsSeparateTagsWithCommas.TabIndex = 20;
            this.lbltopicstagsSeparateTagsWithCommas.Text = "(Separate tags with commas)";
            // 
            // textBoxtopicstagsTags
            // 
            this.textBoxtopicstagsTags.AccessibleName = "Enter Keyword Tags.  Separate tags with commas.";
            this.textBoxtopicstagsTags.Location = new System.Drawing.Point(165, 367);
            this.textBoxtopicstagsTags.Name = "textBoxtopicstagsTags";
            this.textBoxtopicstagsTags.Size = new System.Drawing.Size(377, 21);
            this.textBoxtopicstagsTags.TabIndex = 25;
            this.textBoxtopicstagsTags.Leave += new System.EventHandler(this.textBoxpostoptionsTags_Leave);
            // 
            // lbltopicstagsTags
            // 
            this.lbltopicstagsTags.AutoSize = true;
            this.lbltopicstagsTags.Location = new System.Drawing.Point(162, 351);
            this.lbltopicstagsTags.Name = "lbltopicstagsTags";
            this.lbltopicstagsTags.Size = new System.Drawing.Size(34, 13);
            this.lbltopicstagsTags.TabIndex = 24;
            this.lbltopicstagsTags.Text = "Ta&gs:";
            // 
            // lbltopicstagsTagsNudge
            // 
            this.lbltopicstagsTagsNudge.AutoSize = true;
            this.lbltopicstagsTagsNudge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(119)))), ((int)(((byte)(121)))), ((int)(((byte)(133)))));
            this.lbltopicstagsTagsNudge.Location = new System.Drawing.Point(383, 349);
            this.lbltopicstagsTagsNudge.Name = "lbltopicstagsTagsNudge";
            this.lbltopicstagsTagsNudge.Size = new System.Drawing.Size(159, 13);
            this.lbltopicstagsTagsNudge.TabIndex = 82;
            this.lbltopicstagsTagsNudge.Text = "Keywords to help people find it!";
            this.lbltopicstagsTagsNudge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PublishForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(572, 482);
            this.Controls.Add(this.wizardPublish);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PublishForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Save + Publish";
            this.wizardPublish.ResumeLayout(false);
            this.wizardPage5PostOptions.ResumeLayout(false);
            this.wizardPage5PostOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxpostoptionsImage)).EndInit();
            this.wizardPage4SelectPublishSite.ResumeLayout(false);
            this.wizardPage4SelectPublishSite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxselectpublishsiteStatusIcon)).EndInit();
            this.wizardPage3SelectFile.ResumeLayout(false);
            this.wizardPage3SelectFile.PerformLayout();
            this.wizardPage2SaveMP3.ResumeLayout(false);
            this.wizardPage2SaveMP3.PerformLayout();
            this.panelsavemp3InfoSaveFileSucceeded.ResumeLayout(false);
            this.panelsavemp3InfoSaveFileSucceeded.PerformLayout();
            this.panelsavemp3InfoSavingFile.ResumeLayout(false);
            this.panelsavemp3InfoSavingFile.PerformLayout();
            this.wizardPage1ShowInfo.ResumeLayout(false);
            this.wizardPage1ShowInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownshowinfoShowNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxshowinfoImage)).EndInit();
            this.wizardPage7Publish.ResumeLayout(false);
            this.wizardPage7Publish.PerformLayout();
            this.wizardPage6TopicsTags.ResumeLayout(false);
            this.wizardPage6TopicsTags.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
