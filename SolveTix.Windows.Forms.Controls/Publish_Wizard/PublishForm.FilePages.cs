/*
 * Runs a multi-page publish wizard in two modes. In the full mode, the first page collects tag
 * details and a destination MP3 path, the second page encodes the show while a timer polls
 * progress, and the fourth page picks a publish site. In the file-only mode, the wizard jumps
 * straight to choosing an existing MP3 and then to the site page. Page handlers steer navigation
 * by setting e.Page, and fields such as _publishfilename, _publish and _currentshow carry state
 * from one page to the next. First-page choices are written back to
 * QuareLinApplication.PublishConfiguration so that the next Load restores them.
 */
#region  Using Directives

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using SolveTix.Library;
using SolveTix.Publish;
using SolveTix.Audio;
using SolveTix.Windows.Forms.Controls.Wizard_Control;
using SolveTix.Windows.Forms.Controls.Properties;

using QuareLin.Library;
using static QuareLin.Library.WvsConfiguration;

#endregion

namespace SolveTix.Windows.Forms.Controls.Publish_Wizard
{
    public partial class PublishForm : Form
    {
        private IContainer components = null;
        /// <summary>
        /// True only after the parameterless constructor runs. Load reads it to skip ahead, and the
        /// page handlers read it to choose which page comes next.
        /// </summary>
        private bool _publishonly = false;
        private List<UserBlog> _channellist = new List<UserBlog>();
        /// <summary>
        /// Set back to true every time SelectpublishSite_Load runs.
        /// </summary>
        private bool _publishtoquarelindotcom = true;
        /// <summary>
        /// Reset to zero each time the site page is shown, whichever direction it is entered from.
        /// </summary>
        private int _selectpublishsiteDebugClick = 0;
        

        #region Constructors

        /// <summary>
        /// File-only mode: no show is supplied, so _currentshow and _clips stay unset and the
        /// encoding pages are never reached.
        /// </summary>
        public PublishForm()
        {
            InitializeComponent();

            _publishonly = true;
            this.Text = "Publish a File";
        }

        /// <summary>
        /// The clip list is captured here once, and Publish later hands this same list to ToFile,
        /// so clips reflect the show as it was when the form was built.
        /// </summary>
        public PublishForm(QuareLinShow show)
        {
            InitializeComponent();

            _currentshow = show;
            _clips = _currentshow.ClipsToStringList();
        }
        #endregion

        #region Wizard Load/Unload Events
        /// <summary>
        /// Perform interface load
        /// </summary>
        private void wizardPublish_Load(object sender, EventArgs e)
        {
            // NextTo jumps past the tag and encode pages straight to file selection.
            if (_publishonly)
            {
                wizardPublish.NextTo(wizardPage3SelectFile);           // skip first two pages
                wizardNavigationStatusPanelselectfile.PublishOnly = true;

                wizardNavigationStatusPanelshowinfo.ActivePage = 2;
            }
            else
            {
                wizardNavigationStatusPanelshowinfo.PublishOnly = false;
                wizardNavigationStatusPanelsavemp3.PublishOnly = false;
            }
            // Back is hidden on whichever page opens first. Later page handlers make it visible
            // again after the user moves forward.
            wizardPublish.btnBack.Visible = false;

            // The order of these entries must stay in step with the index mappings in
            // GetMp3BitrateFromIndex and GetDefaultMp3BitrateIndex. Reordering them would pair
            // labels with the wrong bitrates.
            comboBoxshowinfoBitRate.Items.Clear();
            comboBoxshowinfoBitRate.Items.Add("56 Kb/s (smallest file, lowest quality)");
            comboBoxshowinfoBitRate.Items.Add("64 Kb/s (smaller file, lower quality)");
            comboBoxshowinfoBitRate.Items.Add("96 Kb/s (default)");
            comboBoxshowinfoBitRate.Items.Add("128 Kb/s (larger file, higher quality)");
            comboBoxshowinfoBitRate.Items.Add("192 Kb/s (largest file, highest quality)");
            comboBoxshowinfoBitRate.SelectedIndex = GetDefaultMp3BitrateIndex();

            // The setting stores mono while the checkbox means stereo, so the value is inverted
            // here and inverted back in IsChannelOutputMono.
            checkBoxshowinfoStereoChannelOutput.Checked =
                QuareLinApplication.PublishConfiguration.DefaultPublishChannelOutputMono == false;

            textBoxshowinfoShowTitle.Text = QuareLinApplication.PublishConfiguration.DefaultID3Title;
            checkBoxshowinfoAppendDate.Checked = QuareLinApplication.PublishConfiguration.DefaultAppendDateToTitle;
            checkBoxshowinfoAppendShowNumber.Checked = QuareLinApplication.PublishConfiguration.DefaultAppendShowNumberToTitle;
            textBoxshowinfoAlbum.Text = QuareLinApplication.PublishConfiguration.DefaultID3Album;
            textBoxshowinfoArtist.Text = QuareLinApplication.PublishConfiguration.DefaultID3Artist;
            numericUpDownshowinfoShowNumber.Value = (decimal)QuareLinApplication.PublishConfiguration.DefaultID3TrackNumber;
            checkBoxshowinfoSquareImage.Checked = QuareLinApplication.PublishConfiguration.DefaultID3CropSquareImage;
            // The saved picture is restored only when the file still exists. Otherwise the picture
            // box keeps the image it already had.
            if (System.IO.File.Exists(QuareLinApplication.PublishConfiguration.DefaultID3ImagePath))              // restore wizard default for pictures
            {
                _publishID3picturepath = QuareLinApplication.PublishConfiguration.DefaultID3ImagePath;            // lets us retreive last picture path across program restarts
                ShowID3Image();
            }
        }

        private void wizardPublish_CloseFromCancel(object sender, CancelEventArgs e)
        {
            // Setting e.Cancel to false lets the form close, and setting it to true keeps the form
            // open. Branches that only break leave e.Cancel as it arrived.
            switch (wizardPublish.PageIndex)
            {
                case 0:     // wizardPage1ShowInfo - allow cancel
                    e.Cancel = false;
                    break;

                case 1:     // wizardPage2SaveMP3
                    // No encode has been started on this page, so there is nothing to stop.
                    if (_publish == null)
                        break;

                    // After the encode has finished, the file exists and there is nothing to
                    // interrupt, so the close goes ahead without a prompt.
                    if (_publish.PublishFinished)
                        return;

                    // The encode is paused while the question is on screen, so it does not run on
                    // while the user decides. It is resumed if the user answers No.
                    _publish.ToFileSuspend(true);
                        
                    if (MessageBox.Show("Your show has not been published.  Are you sure you want to cancel?", "QuareLin Studio", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _publish.ToFileAbort();
                        e.Cancel = false;
                    }
                    else
                    {
                        _publish.ToFileSuspend(false);
                        e.Cancel = true;
                    }
                    break;

                // Pages 2 through 5 leave the close request untouched.
                case 2:     // wizardPage3SelectFile - allow cancel
                    break;

                case 3:     // wizardPage4SelectPublishSite - allow cancel
                    break;

                case 4:
                    break;

                case 5:
                    break;

                default:    // allow cancel
                    e.Cancel = false;
                    break;
            }
        }

        /// <summary>
        /// This property is write-only; it shows or hides every QuareLin-specific post option
        /// together.
        /// </summary>
        public bool ShowPublishToQuareLinControls
        {
            set
            {
                checkBoxpostoptionsHiddenPost.Visible = value;
                lblpostoptionsExclusiveTo.Visible = value;
                comboBoxpostoptionsExclusiveTo.Visible = value;
                checkBoxpostoptionsExplicit.Visible = value;
                pictureBoxpostoptionsImage.Visible = value;
                btnpostoptionsChoose.Visible = value;
                btnpostoptionsReset.Visible = value;
                lblpostoptionsIncludeAPicture.Visible = value;
                lblpostoptionsIncludeAPictureNudge.Visible = value;
            }
        }
        #endregion

        #region Page 1, ShowInfo: Control Functions

        /// <summary>
        /// Paints the picture at _publishID3picturepath into a 300 by 300 area. When there is no
        /// path or the file is missing, the built-in resource image is used instead.
        /// </summary>
        private void ShowID3Image()
        {
            if (_publishID3picturepath != null && System.IO.File.Exists(_publishID3picturepath))
            {
                Image pic = Image.FromFile(_publishID3picturepath);
                // Square mode crops the image around its centre to exactly 300 by 300.
                if (checkBoxshowinfoSquareImage.Checked)
                    pictureBoxshowinfoImage.BackgroundImage = ImageUtil.CropImage(pic, 300, 300, ImageUtil.AnchorPosition.Center);
                else
                {
                    // The longer side is scaled to 300 and the other side keeps the aspect ratio.
                    // For example, 600 wide by 900 high gives 600*300/900 = 200, so 200 by 300,
                    // while 800 by 400 gives 300 by 150. Multiplying before dividing keeps integer
                    // precision, and a square image takes the else branch at 300 by 300.
                    if (pic.Height > pic.Width)                 // and make rectangular image fit on control correctly if one side is larger
                    {
                        pictureBoxshowinfoImage.BackgroundImage =
                            ImageUtil.CropImage(pic, pic.Width * 300 / pic.Height, 300, ImageUtil.AnchorPosition.Center);
                    }
                    else
                    {
                        pictureBoxshowinfoImage.BackgroundImage =
                            ImageUtil.CropImage(pic, 300, pic.Height * 300 / pic.Width, ImageUtil.AnchorPosition.Center);
                    }
                }
            }
            else
            {
                pictureBoxshowinfoImage.BackgroundImage = Resources.QuareLinID3Image;      // default image
            }
        }

        /// <summary>
        /// The checkbox means stereo, so an unchecked box means mono.
        /// </summary>
        private bool IsChannelOutputMono()
        {
            return !checkBoxshowinfoStereoChannelOutput.Checked;
        }


        /// <summary>
        /// Maps the list index to kilobits per second. No selection (-1) or any unexpected index
        /// falls back to 96, the entry labelled as the default.
        /// </summary>
        private uint GetMp3BitrateFromIndex()
        {
            switch (comboBoxshowinfoBitRate.SelectedIndex)
            {
                case 0:
                    return 56;
                case 1:
                    return 64;
                case 2:
                    return 96;
                case 3:
                    return 128;
                case 4:
                    return 192;
                default:
                    return 96;
            }
        }

        /// <summary>
        /// The inverse of GetMp3BitrateFromIndex. A stored bitrate that is not one of the five
        /// listed values selects index 2, which is 96.
        /// </summary>
        private int GetDefaultMp3BitrateIndex()
        {
            switch (QuareLinApplication.PublishConfiguration.DefaultPublishMP3Bitrate)
            {
                case 56:
                    return 0;
                case 64:
                    return 1;
                case 96:
                    return 2;
                case 128:
                    return 3;
                case 192:
                    return 4;
                default:
                    return 2;
            }
        }

        /// <summary>
        /// Resets to default image and resets wizard settings to remember
        /// </summary>
        private void ResetID3Image()
        {
            // The current background image is disposed before it is replaced.
            if (pictureBoxshowinfoImage.BackgroundImage != null)
                pictureBoxshowinfoImage.BackgroundImage.Dispose();

            pictureBoxshowinfoImage.BackgroundImage = Resources.QuareLinID3Image; 
            // Clearing the persisted path as well means the next Load finds no picture file to
            // restore.
            _publishID3picturepath = string.Empty;
            QuareLinApplication.PublishConfiguration.DefaultID3ImagePath = string.Empty;
            // The reset button stays disabled until another picture is chosen.
            buttonshowinfoResetImage.Enabled = false;
        }

        /// <summary>
        /// Updates composite show title suffix: sticks show number and date on the title exactly the way it
        /// will end up in the MP3 file.
        /// </summary>
        private void DisplayShowTitleSuffix()
        {
            // Builds the text appended to the title, with a dash before each part. Title "News",
            // number 7 and both boxes checked give "-7-YYYY-MM-DD". With an empty title, the first
            // part loses its leading dash: number only gives "7", date only gives "YYYY-MM-DD",
            // and both give "7-YYYY-MM-DD".
            string showtitlesuffix = "";
            string blank = "-";
            string dateblank = "-";
            if (textBoxshowinfoShowTitle.Text.Length == 0)
            {
                if (checkBoxshowinfoAppendShowNumber.Checked)
                    blank = "";
                if ((checkBoxshowinfoAppendShowNumber.Checked == false) && (checkBoxshowinfoAppendDate.Checked))
                    dateblank = "";
            }

            if (checkBoxshowinfoAppendShowNumber.Checked)
            {
                showtitlesuffix += blank + numericUpDownshowinfoShowNumber.Value.ToString();
            }
            if (checkBoxshowinfoAppendDate.Checked)
            {
                DateTime dt = dateTimePickershowinfo.Value;
                // Month and day are padded to two digits, and the year is written as is.
                showtitlesuffix += dateblank + dt.Year.ToString() + "-" + dt.Month.ToString("00") + "-" + dt.Day.ToString("00");
            }

            // CloseFromNext appends this label's text to the title for both the suggested file
            // name and the stored title, so the preview matches the final result.
            lblshowinfoShowTitleSuffix.Text = showtitlesuffix;
        }
        #endregion

        #region Page 1, ShowInfo: Control Events
        /// <summary>
        /// ResetID3Image also clears the persisted picture path. Re-checking the square box raises
        /// its CheckedChanged event, which repaints the picture, when the box was unchecked.
        /// </summary>
        private void buttonshowinfoClearAllFields_Click(object sender, EventArgs e)
        {
            textBoxshowinfoShowTitle.Text = string.Empty;
            textBoxshowinfoArtist.Text = string.Empty;
            textBoxshowinfoAlbum.Text = string.Empty;
            textBoxshowinfoComments.Text = string.Empty;
            numericUpDownshowinfoShowNumber.Value = 1;
            dateTimePickershowinfo.ResetText();
            ResetID3Image();
            checkBoxshowinfoSquareImage.Checked = true;
        }
        
        /// <summary>
        /// This handler and the four after it all recompute the suffix, so the label follows every
        /// input it is built from.
        /// </summary>
        private void textBoxshowinfoShowTitle_TextChanged(object sender, EventArgs e)
        {
            DisplayShowTitleSuffix();
        }
        
        private void checkBoxshowinfoAppendShowNumber_CheckedChanged(object sender, EventArgs e)
        {
            DisplayShowTitleSuffix();
        }

        private void checkBoxshowinfoAppendDate_CheckedChanged(object sender, EventArgs e)
        {
            DisplayShowTitleSuffix();
        }

        private void numericUpDownshowinfoShowNumber_ValueChanged(object sender, EventArgs e)
        {
            DisplayShowTitleSuffix();
        }

        private void dateTimePickershowinfo_ValueChanged(object sender, EventArgs e)
        {
            DisplayShowTitleSuffix();
        }

        /// <summary>
        /// The chosen picture is saved to the settings right away, not only on Next, so it is
        /// remembered even if the wizard is later cancelled.
        /// </summary>
        private void buttonshowinfoChooseImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.FileName = string.Empty;
            dlg.InitialDirectory = QuareLinApplication.LastID3PicturePath;
            dlg.Multiselect = false;
            dlg.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.ICO;*.PNG)|*.BMP;*.JPG;*.GIF;*.ICO;*.PNG|All files (*.*)|*.*";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName.Length > 0)
                {
                    _publishID3picturepath = dlg.FileName;
                    ShowID3Image();
                    QuareLinApplication.PublishConfiguration.DefaultID3ImagePath = _publishID3picturepath;
                    QuareLinApplication.LastID3PicturePath = System.IO.Path.GetFullPath(_publishID3picturepath);
                    buttonshowinfoResetImage.Enabled = true;
                }
            }
        }

        private void buttonshowinfoResetImage_Click(object sender, EventArgs e)
        {
            ResetID3Image();
        }

        private void checkBoxshowinfoSquareImage_CheckedChanged(object sender, EventArgs e)
        {
            ShowID3Image();
        }

        /// <summary>
        /// Writing back the trimmed text raises TextChanged, which refreshes the suffix.
        /// </summary>
        private void textBoxshowinfoShowTitle_Leave(object sender, EventArgs e)
        {
            string s = textBoxshowinfoShowTitle.Text.Trim();
            textBoxshowinfoShowTitle.Text = s;
        }

        /// <summary>
        /// e.Page is pointed at the current page first, so a cancelled dialog or a failed check
        /// keeps the user on this page. Only the fully valid path at the end advances to the encode
        /// page.
        /// </summary>
        private void wizardPage1ShowInfo_CloseFromNext(object sender, PageEventArgs e)
        {
            wizardPublish.btnBack.Visible = true;
            e.Page = wizardPage1ShowInfo;

            // ask the user to specify the destination file
            string suggestedfilename = textBoxshowinfoShowTitle.Text + lblshowinfoShowTitleSuffix.Text + ".mp3";

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = QuareLinApplication.LastShowsPath;
            dlg.Filter = "MP3 Files (*.mp3)|*.mp3";
            dlg.FileName = suggestedfilename;

            // Both _publishfilename and PublishFileSaveAs are assigned before the checks below
            // run.
            if (dlg.ShowDialog() == DialogResult.OK)
                _publishfilename = _currentshow.PublishFileSaveAs = dlg.FileName;
            else
                return;

            // Only the file-name part is checked for validity, and then the extension is compared
            // case-insensitively against ".mp3".
            if (FileUtil.EvalFileName(System.IO.Path.GetFileName(_publishfilename)) == false)
            {
                MessageBox.Show(System.IO.Path.GetFileName(_publishfilename) + " is not a valid file name", "QuareLin Studio", MessageBoxButtons.OK);
            }
            else if (System.IO.Path.GetExtension(_currentshow.PublishFileSaveAs).ToLower() != ".mp3")
            {
                MessageBox.Show("Invalid or missing file extension.", "QuareLin Studio", MessageBoxButtons.OK);
            }
            else
            {
                // These show fields are what Publish later copies into the encoder, so they must
                // be set before the encode page appears.
                _currentshow.Id3ShowTitle = textBoxshowinfoShowTitle.Text + lblshowinfoShowTitleSuffix.Text;
                _currentshow.Id3Artist = textBoxshowinfoArtist.Text;
                _currentshow.Id3ChannelTitle = textBoxshowinfoAlbum.Text;
                // The genre is always "Podcast", whatever the user entered.
                _currentshow.Id3Genre = "Podcast";
                _currentshow.Id3Comments = _publishshownotes = textBoxshowinfoComments.Text;
                // The year and the show number are narrowed to short for the tag fields.
                _currentshow.Id3Year = (short)dateTimePickershowinfo.Value.Year;
                _currentshow.Id3ShowNumber = (short)numericUpDownshowinfoShowNumber.Value;
                _currentshow.Id3PicturePath = _publishID3picturepath;
                _currentshow.PublishQuality = GetMp3BitrateFromIndex();
                _currentshow.PublishChannelOutputMono = IsChannelOutputMono();
                
                // store defaults for next publish (so control population only has to be done once)
                QuareLinApplication.PublishConfiguration.DefaultPublishMP3Bitrate = GetMp3BitrateFromIndex();
                QuareLinApplication.PublishConfiguration.DefaultPublishChannelOutputMono = IsChannelOutputMono();
                
                QuareLinApplication.PublishConfiguration.DefaultID3Title = textBoxshowinfoShowTitle.Text;
                QuareLinApplication.PublishConfiguration.DefaultAppendDateToTitle = checkBoxshowinfoAppendDate.Checked;
                QuareLinApplication.PublishConfiguration.DefaultAppendShowNumberToTitle = checkBoxshowinfoAppendShowNumber.Checked;
                QuareLinApplication.PublishConfiguration.DefaultID3Album = textBoxshowinfoAlbum.Text;
                QuareLinApplication.PublishConfiguration.DefaultID3Artist = textBoxshowinfoArtist.Text;
                QuareLinApplication.PublishConfiguration.DefaultID3TrackNumber = (int)numericUpDownshowinfoShowNumber.Value;
                QuareLinApplication.PublishConfiguration.DefaultID3CropSquareImage = checkBoxshowinfoSquareImage.Checked;
                // The default picture path is only overwritten when the current path names an
                // existing file. Otherwise the earlier default is kept.
                if (System.IO.File.Exists(_publishID3picturepath))
                    QuareLinApplication.PublishConfiguration.DefaultID3ImagePath = _publishID3picturepath;

                e.Page = wizardPage2SaveMP3;
            }
        }

        /// <summary>
        /// Back is hidden here because this is the first page in the full flow.
        /// </summary>
        private void wizardPage1ShowInfo_ShowFromBack(object sender, EventArgs e)
        {
            wizardPublish.btnBack.Visible = false;
        }
        #endregion

        #region Page 2: SaveMP3: Control Functions

        /// <summary>
        /// Builds a new encoder from the show fields filled in on the first page and starts writing
        /// the file. Completion is handled in timersavemp3Progress_Tick, which polls
        /// PublishFinished, not here.
        /// </summary>
        public void Publish()
        {
            _publish = new SolveTix.Audio.Publish();
            _publish.Id3Artist = _currentshow.Id3Artist;
            _publish.Id3ChannelTitle = _currentshow.Id3ChannelTitle;
            _publish.Id3Comments = _currentshow.Id3Comments;
            _publish.Id3Year = _currentshow.Id3Year;
            _publish.Id3Genre = _currentshow.Id3Genre;
            _publish.Id3PicturePath = _currentshow.Id3PicturePath;
            _publish.Id3ShowNumber = _currentshow.Id3ShowNumber;
            _publish.Id3ShowTitle = _currentshow.Id3ShowTitle;
            _publish.Bitrate = _currentshow.PublishQuality;
            _publish.ChannelOutputMono = _currentshow.PublishChannelOutputMono;

            // The timer is started before ToFile is called so that progress polling is already in
            // place.
            timersavemp3Progress.Enabled = true;
            timersavemp3Progress.Start();
            _publish.ToFile(_currentshow.PublishFileSaveAs, _clips);
        }

        /// <summary>
        /// Each tick either refreshes the progress text and bars or, once the encode reports it has
        /// finished, wraps everything up.
        /// </summary>
        private void timersavemp3Progress_Tick(object sender, EventArgs e)
        {
            if (_publish != null)
            {
                if (_publish.PublishFinished)
                {
                    // The timer is stopped first so that a later tick cannot write the tags a
                    // second time.
                    timersavemp3Progress.Stop();
                    // Tags are written into the finished file at the same path the audio was saved
                    // to.
                    _publish.WriteID3Tags(_currentshow.PublishFileSaveAs);
                    wizardPublish.NextEnabled = true;
                    wizardPublish.BackEnabled = true;
                    // Cancel is relabelled Close. From now on, CloseFromCancel sees the encode as
                    // finished and closes without prompting.
                    wizardPublish.btnCancel.Text = "&Close";
                    wizardPublish.btnCancel.AccessibleName = "&Close";
                    lblsavemp3SaveFileLocation.Text = _publishfilename;
                    progressBarsavemp3CurrentTask.Value = 100;
                    progressBarsavemp3TotalProgress.Value = 100;
                    System.Threading.Thread.Sleep(1000);
                    panelsavemp3InfoSavingFile.Visible = false;
                    panelsavemp3InfoSaveFileSucceeded.Visible = true;
                }
                else
                {
                    // The message reads, for example, "Creating audio file - adding <task> (step 2
                    // of 5)", using the encoder's current task name, its step and the total step
                    // count.
                    string msg = "Creating audio file - adding "+_publish.GetCurrentTaskName()+" (step "+
                                _publish.GetCurrentTaskStep()+" of "+_publish.GetTotalProgressSteps()+")";
                    lblsavemp3CreatingAudioFile.Text = msg;
                    progressBarsavemp3CurrentTask.Value = _publish.GetCurrentTaskStatus();
                    progressBarsavemp3TotalProgress.Value = _publish.GetTotalProgressStatus();
                }
            }
        }
        #endregion

        #region Page 2: SaveMP3: Control Events
        /// <summary>
        /// Entering this page forwards always starts a new encode. Next and Back stay disabled
        /// until the tick handler sees the encode finish.
        /// </summary>
        private void wizardPage2SaveMP3_ShowFromNext(object sender, EventArgs e)
        {
            wizardNavigationStatusPanelsavemp3.PublishOnly = _publishonly;
            wizardPublish.NextEnabled = false;
            wizardPublish.BackEnabled = false;
            wizardPublish.btnNext.Text = "&Publish";
            wizardPublish.btnNext.AccessibleName = "Publish";
            wizardPublish.btnCancel.Text = "Cancel";
            wizardPublish.btnCancel.AccessibleName = "Cancel";
            panelsavemp3InfoSaveFileSucceeded.Visible = false;
            this.Publish();
        }

        /// <summary>
        /// Coming back from the site page does not encode again. Cancel reads Close because the
        /// file already exists.
        /// </summary>
        private void wizardPage2SaveMP3_ShowFromBack(object sender, EventArgs e)
        {
            wizardNavigationStatusPanelsavemp3.PublishOnly = _publishonly;
            wizardPublish.btnNext.Text = "&Publish";
            wizardPublish.btnNext.AccessibleName = "Publish";
            wizardPublish.btnCancel.Text = "&Close";
            wizardPublish.btnCancel.AccessibleName = "Close";
        }

        /// <summary>
        /// In the full flow, Next skips the file-selection page, because the file was just created.
        /// In file-only mode the wizard's default next page is used.
        /// </summary>
        private void wizardPage2SaveMP3_CloseFromNext(object sender, PageEventArgs e)
        {
            wizardPublish.btnNext.Text = "Next";
            wizardPublish.btnNext.AccessibleName = "Next";
            wizardPublish.btnCancel.Text = "Cancel";
            wizardPublish.btnCancel.AccessibleName = "Cancel";
            if (!_publishonly)
                e.Page = wizardPage4SelectPublishSite;
        }

        /// <summary>
        /// The saving panel is restored so that the next forward entry starts from the progress
        /// view, not the success view.
        /// </summary>
        private void wizardPage2SaveMP3_CloseFromBack(object sender, PageEventArgs e)
        {
            panelsavemp3InfoSavingFile.Visible = true;
            panelsavemp3InfoSaveFileSucceeded.Visible = false;
            wizardPublish.btnNext.Text = "Next";
            wizardPublish.btnNext.AccessibleName = "Next";
            wizardPublish.btnCancel.Text = "Cancel";
            wizardPublish.btnCancel.AccessibleName = "Cancel";
        }

        /// <summary>
        /// The saved file is handed to the operating system to open. Any failure to start it is
        /// reported in a message box.
        /// </summary>
        private void linkLabelPlayMP3File_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_currentshow.PublishFileSaveAs.Length > 0)
            {
                try
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = _currentshow.PublishFileSaveAs;
                    p.Start();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message, "QuareLin Studio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The /select argument opens the folder with the file highlighted, and the quotes keep a
        /// path containing spaces as a single argument.
        /// </summary>
        private void linkLabelOpenFileFolder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (_currentshow.PublishFileSaveAs.Length > 0)
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = "explorer.exe";
                p.StartInfo.Arguments = "/select,\"" + _currentshow.PublishFileSaveAs + "\"";
                p.Start();
            }
        }

        private void bitmapButtonsavemp3GoToQuarelinDotCom_Click(object sender, EventArgs e)
        {
            Util.VisitLink("http://www.podhub.example");
        }

        #endregion

        #region Page 3, SelectFile: Control Functions

        /// <summary>
        /// Only fills in the text box. The file's existence is checked when the user presses Next.
        /// </summary>
        private void buttonselectfileBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = QuareLinApplication.LastShowsPath;
            dlg.Filter = "MP3 Files (*.mp3)|*.mp3";

            if (dlg.ShowDialog() == DialogResult.OK)
                textBoxselectfilePublishFile.Text = dlg.FileName;
        }
        #endregion

        #region Page 3, SelectFile: Control Events

        /// <summary>
        /// The site page is set as the target first and then replaced by this page if the file is
        /// missing. _publishfilename changes only when the file exists.
        /// </summary>
        private void wizardPage3SelectFile_CloseFromNext(object sender, PageEventArgs e)
        {
            wizardPublish.btnBack.Visible = false;
            e.Page = wizardPage4SelectPublishSite;
            wizardPublish.btnBack.Visible = true;

            if (System.IO.File.Exists(textBoxselectfilePublishFile.Text))
            {
                _publishfilename = textBoxselectfilePublishFile.Text;
            }
            else
            {
                MessageBox.Show("Selected file does not exist", "QuareLin Studio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Page = wizardPage3SelectFile;
            }
        }

        private void wizardPage3SelectFile_ShowFromNext(object sender, EventArgs e)
        {
            wizardPublish.btnBack.Visible = false;
        }

        /// <summary>
        /// Both entry directions reset the counter and reload the page's controls the same way.
        /// </summary>
        private void wizardPage4SelectPublishSite_ShowFromNext(object sender, EventArgs e)
        {
            _selectpublishsiteDebugClick = 0;
            wizardNavigationStatusPanelselectpublishsite.PublishOnly = _publishonly;
            SelectpublishSite_Load();
        }

        private void wizardPage4SelectPublishSite_ShowFromBack(object sender, EventArgs e)
        {
            _selectpublishsiteDebugClick = 0;
            wizardNavigationStatusPanelselectpublishsite.PublishOnly = _publishonly;
            SelectpublishSite_Load();
        }

        /// <summary>
        /// Prepares the site page. The status and connection controls are reset only when no login
        /// error is pending, and the server, forced publishing option and username are filled in on
        /// every call.
        /// </summary>
        private void SelectpublishSite_Load()
        {
            if (!_publishsiteloginerror)        // leave controls in error state for user
            {
                lblselectpublishsiteStatus.Visible = false;
                pictureBoxselectpublishsiteStatusIcon.Visible = false;
                lblselectpublishsiteConnectionStatus.Text = "Connecting to Server";
                lblselectpublishsiteConnectionStatus.Visible = false;
                lblselectpublishsiteConnectionStatusDescription.Visible = false;
                // DoEvents processes pending window messages so the hidden controls repaint before
                // the method continues.
                Application.DoEvents();

                // The promotional text is supplied as RTF so that its first sentence shows in
                // bold.
                richTextBoxselectpublishsiteTout.Rtf =
                    @"{\rtf{\b Not a QuareLin member?}" +
                    @"{\b0  Join for free and publish right now. Customize your site, "+
                    @"get play statistics, connect with friends and family, and get " +
                    @"your shows out there where anyone can find them.}";
                richTextBoxselectpublishsiteTout.Visible = true;
                bitmapButtonselectpublishsiteJoinQuareLinDotCom.Visible = true;
                Application.DoEvents();
            }

            // The server box is not editable, and publishing to QuareLin is forced on every load
            // of the page. It shows the saved server, or the hosted site when none is saved.
            textBoxselectpublishsiteServer.Enabled = false;
            textBoxselectpublishsiteServer.Text = String.IsNullOrEmpty(QuareLinApplication.PublishServer) ? "http://www.podhub.example/metaweblog.axd" : QuareLinApplication.PublishServer;
            ShowPublishToQuareLinControls = true;
            _publishtoquarelindotcom = true;

            // The username is prefilled from the saved value. The password box is not filled in
            // here.
            textBoxselectpublishsiteUsername.Text = QuareLinApplication.PublishUsername;
        }

        /// <summary>
        /// Clearing the login error lets the next visit reset the status controls. In the full
        /// flow, Back returns to the encode page and skips file selection. In file-only mode the
        /// default previous page is used and Back is hidden.
        /// </summary>
        private void wizardPage4SelectPublishSite_CloseFromBack(object sender, PageEventArgs e)
        {
            _publishsiteloginerror = false;
            if (_publishonly)
            {
                wizardPublish.btnBack.Visible = false;
            }
            else
            {
                e.Page = wizardPage2SaveMP3;
            }

            // The site choice, server and username are saved to the application settings. The
            // password is kept only in _publishpassword.
            if (radioButtonselectpublishsiteQuareLinDotCom.Checked)
                QuareLinApplication.PublishSite = "quarelin";
            else
                QuareLinApplication.PublishSite = "other";
            QuareLinApplication.PublishServer = textBoxselectpublishsiteServer.Text;
            _publishusername = QuareLinApplication.PublishUsername = textBoxselectpublishsiteUsername.Text;
            _publishpassword = textBoxselectpublishsitePassword.Text;
        }
        #endregion
    }
}
