/*
 * Holds the state and the control fields of a wizard form with seven WizardPage fields. It also
 * disposes the form's component container along with the form. Plain fields keep the data gathered
 * across the pages: the show and clip list, the output file, server credentials, server limits,
 * post details and tags. The control fields are grouped by page, and each field name carries the
 * page word after its type prefix (showinfo, savemp3, selectfile, selectpublishsite, postoptions,
 * topicstags, publish). None of the fields has an initializer, so each starts at its type's
 * default until something assigns it.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using QuareLin.Library;
using SolveTix.Audio;
using SolveTix.Library;
using SolveTix.Publish;
using SolveTix.Windows.Forms.Controls.Wizard_Control;

namespace SolveTix.Windows.Forms.Controls.Publish_Wizard
{
	/// <summary>
	/// Summary description for PublishForm.
	/// </summary>
	public partial class PublishForm : System.Windows.Forms.Form
	{
		#region New Members To This Class

		/// <summary>
		/// Has no initializer, so it stays null until assigned, and any member access before then
		/// throws a NullReferenceException.
		/// </summary>
		private QuareLinShow _currentshow;

		/// <summary>
		/// The list is not created here, so it is null rather than empty until a List&lt;string&gt;
		/// is assigned.
		/// </summary>
		private List<string> _clips;

		private string _publishID3picturepath;

		/// <summary>
		/// Written fully qualified because the bare name Publish would also match the imported
		/// SolveTix.Publish namespace.
		/// </summary>
		private SolveTix.Audio.Publish _publish;

		private string _publishfilename;

		/// <summary>
		/// Being an int, this caps a file size at 2,147,483,647 bytes. For example, a 1.5 GiB file
		/// (1,610,612,736 bytes) fits, but a 3 GiB file does not.
		/// </summary>
		private int _publishfilesize;

		/// <summary>
		/// Server address, user name, password, post title and show notes all start as null, not as
		/// empty strings. Code that reads them must tell apart "never set" from "set to empty".
		/// </summary>
		private string _publishserver;
		private string _publishusername;
		private string _publishpassword;
		private string _publishtitle;
		private string _publishshownotes;
		/// <summary>
		/// Defaults to 0, which is also a valid first index, so an unassigned value can't be told
		/// apart from a choice of the first channel.
		/// </summary>
		private int _publishchannelindex;

		/// <summary>
		/// Starts false, so the form assumes no login error until the flag is set.
		/// </summary>
		private bool _publishsiteloginerror;

		/// <summary>
		/// These three server figures share the int range of the file size above. A per-user quota
		/// or byte count over about 2 GiB cannot be held, and a sum of two large values can
		/// overflow to a negative number.
		/// </summary>
		private int _serverMaxBytesPerUser;
		private int _serverMaxFileSize;
		private int _serverCountBytesInUse;
		/// <summary>
		/// Null until assigned, so a check of an extension against this array has to deal with null
		/// as well as an empty array.
		/// </summary>
		private string[] _serverLegalFileExtensions;

		/// <summary>
		/// Link and tag text start as null, like the other string state fields.
		/// </summary>
		private string _publishWebSiteLink;
		private string _publishTopicTags;
 
		#endregion

		/// <summary>
		/// The controls below follow one naming scheme: the type prefix, then the page word, then
		/// the role. For example, lblshowinfoTitle is the title label on the show-info page.
		/// </summary>
		private Wizard wizardPublish;
		private WizardPage wizardPage1ShowInfo;
		private System.Windows.Forms.ComboBox comboBoxshowinfoBitRate;
		private System.Windows.Forms.Label lblshowinfoBitRate;
		private System.Windows.Forms.Button buttonshowinfoClearAllFields;
		private System.Windows.Forms.Label lblshowinfoSubTitle;
		private System.Windows.Forms.DateTimePicker dateTimePickershowinfo;
		private System.Windows.Forms.CheckBox checkBoxshowinfoAppendDate;
		private System.Windows.Forms.CheckBox checkBoxshowinfoAppendShowNumber;
		private System.Windows.Forms.NumericUpDown numericUpDownshowinfoShowNumber;
		private System.Windows.Forms.PictureBox pictureBoxshowinfoImage;
		private System.Windows.Forms.TextBox textBoxshowinfoArtist;
		private System.Windows.Forms.TextBox textBoxshowinfoShowTitle;
		private System.Windows.Forms.TextBox textBoxshowinfoAlbum;
		private System.Windows.Forms.Label lblshowinfoImage;
		private System.Windows.Forms.Label lblshowinfoAlbum;
		private System.Windows.Forms.Label lblshowinfoArtist;
		private System.Windows.Forms.Label lblshowinfoShowTitle;
		private System.Windows.Forms.Label lblshowinfoShowNumber;
		private System.Windows.Forms.Label lblshowinfoDate;
		private System.Windows.Forms.CheckBox checkBoxshowinfoSquareImage;
		private System.Windows.Forms.Button buttonshowinfoResetImage;
		private System.Windows.Forms.Button buttonshowinfoChooseImage;
		private System.Windows.Forms.TextBox textBoxshowinfoComments;
		private System.Windows.Forms.Label lblshowinfoComments;
		private System.Windows.Forms.Label lblshowinfoShowTitleSuffix;
		/// <summary>
		/// The page fields are declared out of their numeric order, so the order of declaration
		/// says nothing about the order of the pages.
		/// </summary>
		private WizardPage wizardPage4SelectPublishSite;
		private WizardPage wizardPage2SaveMP3;
		private System.Windows.Forms.ProgressBar progressBarsavemp3TotalProgress;
		private System.Windows.Forms.ProgressBar progressBarsavemp3CurrentTask;
		private System.Windows.Forms.Label lblsavemp3CreatingAudioFile;
		private System.Windows.Forms.Label lblsavemp3TotalProgress;
		private System.Windows.Forms.Label lblsavemp3CurrentTask;
		private System.Windows.Forms.Panel panelsavemp3InfoSaveFileSucceeded;
		private System.Windows.Forms.Label lblsavemp3InfoPublishSucceeded;
		private System.Windows.Forms.TextBox textBoxselectpublishsitePassword;
		private System.Windows.Forms.TextBox textBoxselectpublishsiteUsername;
		private System.Windows.Forms.CheckBox checkBoxselectpublishsiteSavePassword;
		private System.Windows.Forms.Label lblselectpublishsiteServer;
		private System.Windows.Forms.Label lblselectpublishsiteUsername;
		private System.Windows.Forms.Label lblselectpublishsitePassword;
		private System.Windows.Forms.Label lblselectpublishsiteConnectionStatus;
		private System.Windows.Forms.Label lblselectpublishsiteStatus;
		private System.Windows.Forms.TextBox textBoxselectpublishsiteServer;
		private System.Windows.Forms.Label lblselectpublishsitePublishThisShowTo;
		private BitmapButtonEx bitmapButtonselectpublishsiteJoinQuareLinDotCom;
		private WizardPage wizardPage5PostOptions;
		private System.Windows.Forms.Label lbltopicstagsSeparateTagsWithCommas;
		private System.Windows.Forms.CheckBox checkBoxpostoptionsHiddenPost;
		private System.Windows.Forms.Label lblpostoptionsExclusiveTo;
		private System.Windows.Forms.ComboBox comboBoxpostoptionsExclusiveTo;
		private System.Windows.Forms.PictureBox pictureBoxpostoptionsImage;
		private System.Windows.Forms.TextBox textBoxtopicstagsTags;
		private System.Windows.Forms.TextBox textBoxpostoptionsNotes;
		private System.Windows.Forms.Label lbltopicstagsTags;
		private System.Windows.Forms.Label lblpostoptionsIncludeAPicture;
		private System.Windows.Forms.Label lblpostoptionsNotes;
		private System.Windows.Forms.TextBox textBoxpostoptionsTitle;
		private System.Windows.Forms.Label lblpostoptionsShowTitle;
		private System.Windows.Forms.ListBox listBoxpostoptionsChannels;
		private System.Windows.Forms.Label lblpostoptionsClickTheChannels;
		private WizardPage wizardPage7Publish;
		private BitmapButtonEx bitmapButtonpublishGotoQuareLinDotCom;
		private System.Windows.Forms.LinkLabel linkLabelpublishWebSiteLink;
		private System.Windows.Forms.ProgressBar progressBarpublishPublishProgess;
		private System.Windows.Forms.Label lblpublishPublishProgress;
		private System.Windows.Forms.Label lblshowinfoTitle;
		private System.Windows.Forms.RadioButton radioButtonselectpublishsiteOtherSite;
		private System.Windows.Forms.RadioButton radioButtonselectpublishsiteQuareLinDotCom;
		private BitmapButtonEx bitmapButtonpublishOpenInBrowser;
		private System.Windows.Forms.Label lblpublishYourShowHasBeenPublishedTo;
		private System.Windows.Forms.Button btnpostoptionsReset;
		private System.Windows.Forms.Button btnpostoptionsChoose;
		private System.Windows.Forms.Label lblsavemp3Title;
		private System.Windows.Forms.Label lblsavemp3SubTitle;
		private System.Windows.Forms.Label lblselectpublishsiteTitle;
		private System.Windows.Forms.Label lblselectpublishsiteSubTitle;
		private System.Windows.Forms.Label lblpostoptionsTitle;
		private System.Windows.Forms.Label lblpostoptionsSubTitle;
		private System.Windows.Forms.Label lblpublishTitle;
		private System.Windows.Forms.Label lblpublishSubTitle;
		/// <summary>
		/// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler may update the
		/// progress bars and labels directly.
		/// </summary>
		private System.Windows.Forms.Timer timersavemp3Progress;
		private System.Windows.Forms.Label lblsavemp3SaveFileLocation;
		private System.Windows.Forms.Label label3;
		private WizardPage wizardPage3SelectFile;
		private System.Windows.Forms.Label lblselectfileSubTitle;
		private System.Windows.Forms.Label lblselectfileTitle;
		private System.Windows.Forms.Button buttonselectfileBrowse;
		private System.Windows.Forms.TextBox textBoxselectfilePublishFile;
		private System.Windows.Forms.Label lblselectfileInstructions;
		private System.Windows.Forms.Label lblselectfileFileToPublish;
		private System.Windows.Forms.Label lblpublishPublishActivity;
		private System.Windows.Forms.Label lblpublishStatus;
		private System.Windows.Forms.RichTextBox richTextBoxselectpublishsiteTout;
		/// <summary>
		/// DoWork runs on a thread-pool thread, so it must not touch these controls directly.
		/// ProgressChanged and RunWorkerCompleted are raised back on the UI thread when the worker
		/// is started from it.
		/// </summary>
		private System.ComponentModel.BackgroundWorker backgroundWorkerPublish;
		private System.Windows.Forms.CheckBox checkBoxpostoptionsExplicit;
		private BitmapButtonEx bitmapButtonExshowinfoVisitQuareLinDotCom;
		private BitmapButtonEx bitmapButtonExsavemp3VisitQuareLinDotCom;
		private BitmapButtonEx bitmapButtonExselectfileVisitQuareLinDotCom;
		private BitmapButtonEx bitmapButtonExselectpublishsiteVisitQuareLinDotCom;
		private BitmapButtonEx bitmapButtonExpostoptionVisitQuareLinDotCom;
		private System.Windows.Forms.Label lblpostoptionsNotesNudge;
		private System.Windows.Forms.Label lblpostoptionsIncludeAPictureNudge;
		/// <summary>
		/// Each of the seven pages has its own navigation status panel.
		/// </summary>
		private SolveTix.Windows.Forms.Controls.Wizard_Control.WizardNavigationStatusPanel wizardNavigationStatusPanelshowinfo;
		private SolveTix.Windows.Forms.Controls.Wizard_Control.WizardNavigationStatusPanel wizardNavigationStatusPanelselectfile;
		private SolveTix.Windows.Forms.Controls.Wizard_Control.WizardNavigationStatusPanel wizardNavigationStatusPanelsavemp3;
		private SolveTix.Windows.Forms.Controls.Wizard_Control.WizardNavigationStatusPanel wizardNavigationStatusPanelselectpublishsite;
		private SolveTix.Windows.Forms.Controls.Wizard_Control.WizardNavigationStatusPanel wizardNavigationStatusPanelpostoptions;
		private SolveTix.Windows.Forms.Controls.Wizard_Control.WizardNavigationStatusPanel wizardNavigationStatusPanelpublish;
		private System.Windows.Forms.LinkLabel linkLabelOpenFileFolder;
		private System.Windows.Forms.LinkLabel linkLabelPlayMP3File;
		private System.Windows.Forms.Panel panelsavemp3InfoSavingFile;
		private System.Windows.Forms.PictureBox pictureBoxselectpublishsiteStatusIcon;
		private BitmapButtonEx bitmapButtonExpublishVisitQuareLinDotCom;
		private System.Windows.Forms.Label lblselectpublishsiteConnectionStatusDescription;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox checkBoxshowinfoStereoChannelOutput;
		private WizardPage wizardPage6TopicsTags;
		private System.Windows.Forms.Label lbltopicstagsTagsNudge;
		private System.Windows.Forms.Label lblpostoptionsShowTitleNudge;
		private SolveTix.Windows.Forms.Controls.Wizard_Control.WizardNavigationStatusPanel wizardNavigationStatusPaneltopicstags;
		private BitmapButtonEx bitmapButtonExtopicstagsVisitQuareLinDotCom;
		private System.Windows.Forms.Label lbltopicstagsSubTitle;
		private System.Windows.Forms.Label lbltopicstagsTitle;
		/// <summary>
		/// The topics page has 23 topic check boxes, each a separate field.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxtopicstagsCelebrities;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsBooks;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsEntertainment;
		private System.Windows.Forms.Label lbltopicstagsTopics;
		private System.Windows.Forms.Label lbltopicstagsTopicsNudge;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsPolitics;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsEducation;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsPromotion;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsCommentary;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsOffbeat;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsOpinion;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsMusings;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsStories;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsTravel;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsTalkShow;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsTV;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsJournal;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsMusic;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsReviews;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsSports;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsGames;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsHumor;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsMovies;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsSpiritual;
		private System.Windows.Forms.CheckBox checkBoxtopicstagsOther;

		#region constructor, destructor, e v e n t   h a n d l e r s



		/// <summary>
		/// Follows the standard disposal pattern: disposing is true when called through Dispose()
		/// and false when called from a finalizer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed objects are released only on the explicit path. During finalization they may
			// already have been collected, so touching them there is not allowed.
			if( disposing )
			{
				// The guard skips disposal when no component container was ever created, which
				// avoids a NullReferenceException.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths so that the base Form can release its window handle and child
			// controls. Leaving it out would leak those resources.
			base.Dispose( disposing );
		}

		#endregion
	}
}
