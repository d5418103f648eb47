/*
 * Runs the publish steps of a wizard form: choose a destination and log in, fill in post details,
 * pick topics, then upload in the background. The site page's Next handler checks the login
 * against a MetaWeblog endpoint and fills _channellist; for the hosted option it also checks file
 * size, quota and extension. The post options page lists those channels and records the chosen
 * index, and the topics page builds a comma list of checked topics. The publish page then runs a
 * BackgroundWorker that uploads the show and an optional image and creates a post whose
 * description carries pipe-delimited metadata. Pages hand data to later ones through form fields,
 * so their handlers depend on running in wizard order.
 */
#region .NET directives
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
#endregion

#region  Library directives
using SolveTix.Audio;
using SolveTix.Library;
using SolveTix.Publish; //metaweblog API Client
using SolveTix.Windows.Forms;
using SolveTix.Windows.Forms.Controls;
using SolveTix.Windows.Forms.Controls.Publish_Wizard;
using SolveTix.Windows.Forms.Controls.Wizard_Control;
#endregion

#region QuareLin directives
using QuareLin;
using QuareLin.Library;
using static QuareLin.Library.WvsConfiguration;
#endregion

namespace SolveTix.Windows.Forms.Controls.Publish_Wizard
{
    public partial class PublishForm : System.Windows.Forms.Form
    {
        #region Main Screens of Wizard

        #region screen 4 - select publish site
        /// <summary>
        /// Validates the chosen destination before leaving the site page. Each failure branch sets
        /// e.Page back to this page to keep the wizard here and shows the reason in the status
        /// labels. Success sets _publishsiteloginerror to false and moves to the post options page.
        /// The server calls run synchronously on the UI thread.
        /// </summary>
        private void wizardPage4SelectPublishSite_CloseFromNext(object sender, PageEventArgs e)
        {
            // The promo text and join button are hidden, and the status area is shown in its
            // waiting state before any network call starts.
            richTextBoxselectpublishsiteTout.Visible = false;
            bitmapButtonselectpublishsiteJoinQuareLinDotCom.Visible = false;
            System.Windows.Forms.Application.DoEvents();
            lblselectpublishsiteConnectionStatus.Text = "Connecting to Server";
            lblselectpublishsiteConnectionStatusDescription.Text = "";
            pictureBoxselectpublishsiteStatusIcon.Image = Properties.Resources.EmIcon_Wait_32;
            lblselectpublishsiteConnectionStatus.Visible = true;
            lblselectpublishsiteConnectionStatusDescription.Visible = true;
            pictureBoxselectpublishsiteStatusIcon.Visible = true;
            lblselectpublishsiteStatus.Visible = true;
            // Each pass pumps pending window messages and then sleeps 100 ms, about 1.5 seconds in
            // all. The calls below block the UI thread, so anything not painted by now stays stale
            // until they return.
            for (int ii = 0; ii < 15; ii++)//No idea why but this seems necessary to give some "time" for all of this stuff to update in the gui before continuing.
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(100);
            }

            // Records which option was picked as a string on the application object, alongside the
            // server and username below.
            if (radioButtonselectpublishsiteQuareLinDotCom.Checked)
                QuareLinApplication.PublishSite = "quarelin";
            else
                QuareLinApplication.PublishSite = "other";

            /* this is ugly code*/
            _publishserver = QuareLinApplication.PublishServer = textBoxselectpublishsiteServer.Text;
            _publishusername = QuareLinApplication.PublishUsername = textBoxselectpublishsiteUsername.Text;
            // The password stays only in this form field, while the server and username are also
            // copied to the application-wide settings.
            _publishpassword = textBoxselectpublishsitePassword.Text;
            /* end ugly*/
            MetaWeblogAPIClient rpc = new MetaWeblogAPIClient();
            // The same endpoint serves both the capability query and the channel listing below.
            rpc.Url = _publishserver;

            //QuareLin hosted Blogs..
            if (radioButtonselectpublishsiteQuareLinDotCom.Checked)
            {
                //see if service is up and get service info
                try
                {
                    // The capability reply carries an error flag and message plus the quota
                    // figures used by the checks that follow.
                    ServerCapability sc = rpc.getServerCapabilities(_publishusername, _publishpassword);
                    if (sc.flError)
                    {
                        // A server-reported error is shown using the server's own message text.
                        pictureBoxselectpublishsiteStatusIcon.Image = (Properties.Resources.studio_general_icon_error_32);
                        lblselectpublishsiteConnectionStatus.Text = sc.message;
                        e.Page = wizardPage4SelectPublishSite;
                        _publishsiteloginerror = true;
                        return;
                    }

                    // These four limits are kept in form fields because btnpostoptionsChoose_Click
                    // later reuses them to check the image size against the same quota.
                    _serverMaxBytesPerUser = sc.maxBytesPerUser;
                    _serverMaxFileSize = sc.maxFileSize;
                    _serverCountBytesInUse = sc.ctBytesInUse;
                    _serverLegalFileExtensions = sc.legalFileExtensions;
                }
                catch (Exception ex)
                {
                    // Any exception from the call, such as a network or protocol failure, lands
                    // here, and its message is shown as the description.
                    pictureBoxselectpublishsiteStatusIcon.Image = (Properties.Resources.studio_general_icon_error_32);
                    lblselectpublishsiteConnectionStatus.Text = "Connection failed.";
                    lblselectpublishsiteConnectionStatusDescription.Text = ex.Message;
                    e.Page = wizardPage4SelectPublishSite;
                    _publishsiteloginerror = true;
                    return;
                }

                //get the filesize
                if (!System.IO.File.Exists(_publishfilename))
                {
                    // The size checks need the file on disk, so a missing file stops here before
                    // any stream is opened.
                    pictureBoxselectpublishsiteStatusIcon.Image = (Properties.Resources.studio_general_icon_error_32);
                    lblselectpublishsiteConnectionStatus.Text = Path.GetFileName(_publishfilename) + " not found.";
                    e.Page = wizardPage4SelectPublishSite;
                    _publishsiteloginerror = true;
                    return;
                }

                // The stream is opened only to read Length, which is cast to int and stored for
                // the quota checks and the later image check.
                FileStream fs = new FileStream(_publishfilename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                _publishfilesize = (int)fs.Length;
                fs.Close();

                // check the file size against the maximum size
                if (_publishfilesize > _serverMaxFileSize)
                {
                    pictureBoxselectpublishsiteStatusIcon.Image = (Properties.Resources.studio_general_icon_error_32);
                    lblselectpublishsiteConnectionStatus.Text = Path.GetFileName(_publishfilename) + " exceeds the maximum file size for this site.";
                    // Example: a 52,428,800-byte show against a 41,943,040-byte limit gives
                    // 50.00MB and 40.00MB, since {0:F} formats with two decimals.
                    float filesizeMB = ((float)_publishfilesize / 1024 / 1024);
                    float maxfilesizeMB = ((float)_serverMaxFileSize / 1024 / 1024);

                    string tmp = string.Format("Please use higher compression, split into multiple shows, or contact QuareLin.com customer support.\nThis show: {0:F}MB. Maximum show size: {1:F}MB", filesizeMB, maxfilesizeMB);

                    lblselectpublishsiteConnectionStatusDescription.Text = tmp;

                    e.Page = wizardPage4SelectPublishSite;
                    _publishsiteloginerror = true;
                    return;
                }
                //check the maximum space allowed and the space already used.
                if (_publishfilesize > (_serverMaxBytesPerUser - _serverCountBytesInUse))
                {
                    pictureBoxselectpublishsiteStatusIcon.Image = (Properties.Resources.studio_general_icon_error_32);
                    lblselectpublishsiteConnectionStatus.Text = "There is not enough space available to upload this show.";
                    float filesizeMB = ((float)_publishfilesize / 1024 / 1024);
                    float maxfilesizeMB = ((float)_serverMaxBytesPerUser / 1024 / 1024);
                    float maxavailableMB = ((float)(_serverMaxBytesPerUser - _serverCountBytesInUse) / 1024 / 1024);
                    // Placeholders are numbered out of order on purpose so the text reads
                    // available-of-maximum: {2} is the free space and {1} is the total quota.
                    string tmp = string.Format("Please publish a smaller file, or contact QuareLin.com customer support.\nThis show: {0:F}MB. Available: {2:F}MB of {1:F}MB", filesizeMB, maxfilesizeMB, maxavailableMB);
                    lblselectpublishsiteConnectionStatusDescription.Text = tmp;
                    e.Page = wizardPage4SelectPublishSite;
                    _publishsiteloginerror = true;
                    return;
                }

                //check the file extension is an allowed type
                bool extensionOK = IsFileExtensionValid(_publishfilename);
                // The extension check runs last among the hosted-site checks, after size and
                // quota.
                if (!extensionOK)
                {
                    pictureBoxselectpublishsiteStatusIcon.Image = (Properties.Resources.studio_general_icon_error_32);
                    lblselectpublishsiteConnectionStatus.Text = Path.GetFileName(_publishfilename) + " is not a valid file type for upload.";
                    e.Page = wizardPage4SelectPublishSite;
                    _publishsiteloginerror = true;
                    return;
                }
            }
            //end quarelin specific options

            //get channels
            try
            {
                // The channel query runs for both destinations, with an empty first argument. The
                // order of the returned array becomes the order of the list box on the next page.
                UserBlog[] userBlogs = rpc.getUsersBlogs(string.Empty, _publishusername, _publishpassword);
                if (userBlogs.Length == 0)
                {
                    // This branch leaves the status icon and the error flag as they were and only
                    // changes the label text.
                    lblselectpublishsiteConnectionStatus.Text = "User has no channels created.";
                    e.Page = wizardPage4SelectPublishSite;
                    return;
                }

                //setup channel list
                _channellist.Clear();
                // The list is cleared first so that going back and pressing Next again does not
                // duplicate channels.
                foreach (UserBlog blog in userBlogs)
                {
                    _channellist.Add(blog);
                }

            }
            catch (Exception ex)
            {
                pictureBoxselectpublishsiteStatusIcon.Image = (Properties.Resources.studio_general_icon_error_32);
                lblselectpublishsiteConnectionStatusDescription.Text = ex.Message;
                e.Page = wizardPage4SelectPublishSite;
                _publishsiteloginerror = true;
                return;
            }

            // Only reached after every check and the channel fetch succeed.
            _publishsiteloginerror = false;
            e.Page = wizardPage5PostOptions;
        }

        /// <summary>
        /// Returns true only if the file's extension, without its dot, exactly equals one of the
        /// server's legal extensions. Example: "show.mp3" gives ".mp3", then "mp3". The ==
        /// comparison is case-sensitive, so "MP3" would not match "mp3". A null server list means
        /// nothing passes.
        /// </summary>
        private bool IsFileExtensionValid(string filename)
        {
            string ext = Path.GetExtension(filename);
            if (_serverLegalFileExtensions == null) return false;

            foreach (string allowedext in _serverLegalFileExtensions)
            {
                if (allowedext == ext.Substring(1)) // remove leading "."
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Fires for both checking and unchecking, so the guard acts only when this option becomes
        /// selected. It locks the server box to the fixed hosted endpoint and sets the flag that
        /// later steps read to choose hosted-only behaviour.
        /// </summary>
        private void radioButtonselectpublishsiteQuareLinDotCom_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonselectpublishsiteQuareLinDotCom.Checked)
            {
                textBoxselectpublishsiteServer.Enabled = false;

                textBoxselectpublishsiteServer.Text = "http://www.studio-site.example/metaweblog.axd";

                ShowPublishToQuareLinControls = true;
                _publishtoquarelindotcom = true;
            }
        }

        /// <summary>
        /// Choosing another site unlocks the server box and clears it, so the user must type an
        /// endpoint. It also turns off the hosted-site flag, which disables the quota checks and
        /// switches the upload to a single call.
        /// </summary>
        private void radioButtonselectpublishsiteOtherSite_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonselectpublishsiteOtherSite.Checked)
            {
                textBoxselectpublishsiteServer.Enabled = true;
                textBoxselectpublishsiteServer.Text = "";
                ShowPublishToQuareLinControls = false;
                _publishtoquarelindotcom = false;
            }
        }

        private void checkBoxselectpublishsiteSavePassword_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Counts clicks inside the top-left 10 by 10 pixels of the page. From the third such click
        /// on, each one relabels the prompt, shows the hosted-site radio button, unlocks the server
        /// box and fills it with a staging endpoint. The counter is never reset.
        /// </summary>
        private void wizardPage4SelectPublishSite_MouseClick(object sender, MouseEventArgs e)
        {
            // this is a super sneaky super secret way for me to enable showing the option to publish to other sites with the ShowPublishToQuareLinControls property set to false
            /* WVS 1.2 should publish fully functional to anything that supports the Blogger API so this 
             * option will remain disabled until the QuareLin Studio BLOG demo site is operational at which point
             * this hack will be removed as an option is introduced to allow the user selection of supported publish sites
             */
            if (e.X < 10 && e.Y < 10)
            {
                _selectpublishsiteDebugClick++;
                if (_selectpublishsiteDebugClick >= 3)
                {
                    lblselectpublishsitePublishThisShowTo.Text = "Publish this show &to:";
                    radioButtonselectpublishsiteQuareLinDotCom.Visible = true;
                    textBoxselectpublishsiteServer.Enabled = true;
                    textBoxselectpublishsiteServer.Text = "http://staging.studio-site.example/metaweblog.axd";
                }
            }
        }


        #endregion

        #region screen 5 - show/add info

        /// <summary>
        /// Rebuilds the channel list box from _channellist in the same order, so a list box index
        /// maps directly to an index in _channellist.
        /// </summary>
        private void wizardPage5PostOptions_ShowFromNext(object sender, EventArgs e)
        {
            listBoxpostoptionsChannels.Items.Clear();
            // add channels to the selection box
            foreach (UserBlog ub in _channellist)
            {
                listBoxpostoptionsChannels.Items.Add(ub.blogName);
            }

            // choose first item by default
            if (listBoxpostoptionsChannels.Items.Count > 0)
                listBoxpostoptionsChannels.SelectedIndex = 0;

            //get id tags or default images etc.
            if (Path.GetExtension(_publishfilename).ToLower() == ".mp3")
            {
                //main show is mp3, get tags and use default image if need be
                SolveTix.Audio.ID3Tags id3tags = new ID3Tags();
                // The title is prefilled from ID3 tags only when the extension is .mp3, compared
                // case-insensitively after ToLower.
                id3tags.ReadTags(_publishfilename);
                textBoxpostoptionsTitle.Text = id3tags.Title;

            }

            // Image priority is the image picked this session, then the saved default. A default
            // that is used is copied into _publishID3picturepath so that the upload step sends it.
            if (System.IO.File.Exists(_publishID3picturepath))
                //there ws an image picked in the id tag step
                pictureBoxpostoptionsImage.BackgroundImage = new Bitmap(_publishID3picturepath);
            else if (System.IO.File.Exists(QuareLinApplication.PublishConfiguration.DefaultID3ImagePath))
            {
                // no image chosen for this session
                // check if a default image had been selected, if so use it
                _publishID3picturepath = QuareLinApplication.PublishConfiguration.DefaultID3ImagePath;
                pictureBoxpostoptionsImage.BackgroundImage = new Bitmap(QuareLinApplication.PublishConfiguration.DefaultID3ImagePath);
            }

            // Show notes carried in from an earlier step are kept; otherwise the notes box is left
            // as it is.
            if (_publishshownotes != string.Empty)
                textBoxpostoptionsNotes.Text = _publishshownotes;

            // The selected text of this combo becomes the EXCLUSIVETO value in the post metadata.
            // The first entry is selected as the default.
            comboBoxpostoptionsExclusiveTo.Items.Add("Everyone");
            comboBoxpostoptionsExclusiveTo.Items.Add("Fans");
            comboBoxpostoptionsExclusiveTo.Items.Add("Friends");
            comboBoxpostoptionsExclusiveTo.Items.Add("Backstagers");
            comboBoxpostoptionsExclusiveTo.SelectedIndex = 0;
        }

        /// <summary>
        /// Lets the user pick a post image. For the hosted site it rejects files over the size cap
        /// or over the remaining quota. An accepted image becomes both the session image and the
        /// saved default for later sessions.
        /// </summary>
        private void btnpostoptionsChoose_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.FileName = string.Empty;
            ofd.InitialDirectory = QuareLinApplication.LastID3PicturePath;
            ofd.Multiselect = false;
            ofd.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.ICO;*.PNG)|*.BMP;*.JPG;*.GIF;*.ICO;*.PNG|All files (*.*)|*.*";

            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (ofd.FileName.Length > 0)
                {
                    //a file was selected
                    _publishID3picturepath = ofd.FileName;
                    if (_publishtoquarelindotcom)
                    {
                        FileStream fs = new FileStream(_publishID3picturepath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                        int filesize = (int)fs.Length;
                        fs.Close();
                        // 41,943,040 bytes is 40 × 1024 × 1024.
                        if (filesize > 41943040) // arbitrary max of 40MB
                        {
                            MessageBox.Show("Image file exceeds the maximum file size for this site.", "QuareLin Studio", MessageBoxButtons.OK);
                            return;
                        }

                        // The image and the show share one quota. Example: 2 MB free with a 1.5 MB
                        // show rejects any image larger than 0.5 MB.
                        if (filesize + _publishfilesize > (_serverMaxBytesPerUser - _serverCountBytesInUse))
                        // this check isn't perfect since at this point we dont have the mp3 file size and it might be different in the final
                        {
                            MessageBox.Show("There is not enough space available to upload this image", "QuareLin Studio", MessageBoxButtons.OK);
                            return;
                        }
                    }
                    // Redraws the preview from the new path before the path is saved as the
                    // default.
                    ShowPostImage();

                    //store this image in the program settings for the default
                    QuareLinApplication.PublishConfiguration.DefaultID3ImagePath = _publishID3picturepath;
                    QuareLinApplication.LastID3PicturePath = Path.GetFullPath(_publishID3picturepath);//used as shortcut for user in file dialog, xp only unless FileDialogCustomPlace added
                    btnpostoptionsReset.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Scales the image so its longer side becomes 300 pixels while keeping the aspect ratio,
        /// then crops from the centre. The multiply and divide are done in int arithmetic before
        /// the cast. Example: 600×800 portrait gives 225×300, 800×600 gives 300×225, and a square
        /// image takes the else branch at 300×300.
        /// </summary>
        private void ShowPostImage()
        {
            if (_publishID3picturepath != null && System.IO.File.Exists(_publishID3picturepath))
            {
                Image bitmap = Image.FromFile(_publishID3picturepath);
                if (bitmap.Height > bitmap.Width)
                {
                    pictureBoxpostoptionsImage.BackgroundImage = SolveTix.Library.ImageUtil.CropImage(bitmap, (int)(bitmap.Width * 300 / bitmap.Height), 300, SolveTix.Library.ImageUtil.AnchorPosition.Center);
                }
                else
                {
                    pictureBoxpostoptionsImage.BackgroundImage = SolveTix.Library.ImageUtil.CropImage(bitmap, 300, (int)(bitmap.Height * 300 / bitmap.Width), SolveTix.Library.ImageUtil.AnchorPosition.Center);
                }
            }
            else
            {
                //show the default image
                pictureBoxpostoptionsImage.BackgroundImage = Properties.Resources.QuareLinPostImage;
            }
        }

        private void btnpostoptionsReset_Click(object sender, EventArgs e)
        {
            ResetPostImage();
        }

        /// <summary>
        /// Disposes the current preview before replacing it with the built-in image. It then clears
        /// both the session path and the saved default, so the upload step, which checks
        /// File.Exists on this path, sends no image.
        /// </summary>
        private void ResetPostImage()
        {
            if (pictureBoxpostoptionsImage.BackgroundImage != null) //if there is an image, dispose of it
                pictureBoxpostoptionsImage.BackgroundImage.Dispose();
            pictureBoxpostoptionsImage.BackgroundImage = Properties.Resources.QuareLinPostImage; //set image to our logo
            _publishID3picturepath = string.Empty;
            QuareLinApplication.PublishConfiguration.DefaultID3ImagePath = string.Empty;
            buttonshowinfoResetImage.Enabled = false;
        }

        /// <summary>
        /// Strips leading and trailing spaces and commas from the tags text. Example: " , a, b ,"
        /// becomes "a, b". Commas inside the text are kept.
        /// </summary>
        private void textBoxpostoptionsTags_Leave(object sender, EventArgs e)
        {
            char[] charsToTrim = { ' ', ',' };
            string tags = textBoxtopicstagsTags.Text;
            tags = tags.TrimStart(charsToTrim);
            tags = tags.TrimEnd(charsToTrim);
            textBoxtopicstagsTags.Text = tags;
        }

        private void wizardPage5PostOptions_ShowFromBack(object sender, EventArgs e)
        {
            wizardNavigationStatusPanelpostoptions.PublishOnly = _publishonly;
        }

        private void wizardPage5PostOptions_CloseFromBack(object sender, PageEventArgs e)
        {
            wizardNavigationStatusPanelpostoptions.PublishOnly = _publishonly;
        }
        /// <summary>
        /// e.Page is set to this page first, so each early return below keeps the user here.
        /// </summary>
        private void wizardPage5PostOptions_CloseFromNext(object sender, PageEventArgs e)
        {
            e.Page = wizardPage5PostOptions;
            if (listBoxpostoptionsChannels.SelectedItem.ToString() == string.Empty)
            {
                MessageBox.Show("Please select a channel for your post.", "QuareLin Studio", MessageBoxButtons.OK);
                return;
            }

            if (textBoxpostoptionsTitle.Text == string.Empty)
            {
                MessageBox.Show("Please enter a title for your post.", "QuareLin Studio", MessageBoxButtons.OK);
                return;
            }

            // choose first item by default
            if (listBoxpostoptionsChannels.Items.Count > 0 && listBoxpostoptionsChannels.SelectedIndex < 0)
                listBoxpostoptionsChannels.SelectedIndex = 0;

            // Stored for the background worker, which indexes _channellist with it for every
            // upload call.
            _publishchannelindex = listBoxpostoptionsChannels.SelectedIndex;

            e.Page = wizardPage6TopicsTags;

        }

        #endregion

        #region screen 7 - upload etc.

        /// <summary>
        /// Prepares the publish page and starts the background upload. Back and Next stay disabled
        /// until backgroundWorkerPublish_RunWorkerCompleted turns them on again.
        /// </summary>
        private void wizardPage6Publish_ShowFromNext(object sender, EventArgs e)
        {
            if (_publishtoquarelindotcom)
                progressBarpublishPublishProgess.Style = ProgressBarStyle.Blocks; // quarelin will report status
            else
                progressBarpublishPublishProgess.Style = ProgressBarStyle.Marquee; // unless we are publishing to any mettaweblog API blog. (so we don't know size of files we send, just keeps rotatingthe bar)
            wizardNavigationStatusPanelpublish.PublishOnly = _publishonly;


            lblpublishPublishActivity.Text = string.Empty;
            if (!_publishtoquarelindotcom)
                linkLabelpublishWebSiteLink.Text = ""; // we don't know for sure that other blogs will give us accurate web address, ie: <date parts>http://blog.example/slug, rather than the slug alone

            wizardPublish.btnBack.Enabled = false;
            wizardPublish.btnNext.Enabled = false;
            backgroundWorkerPublish.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread, so label and progress changes go through SetPublishActivity and
        /// SetPublishProgress. It uploads the show, then the optional image, then creates the post.
        /// e.Result is true on success; on any exception it is false and the message is shown in
        /// the activity label.
        /// </summary>
        private void backgroundWorkerPublish_DoWork(object sender, DoWorkEventArgs e)
        {
            //do the uploads/posting and metadata

            MetaWeblogAPIClient rpc = new MetaWeblogAPIClient();
            rpc.Url = _publishserver;
            // The timeout is in milliseconds: 1,800,000 ms is 30 minutes.
            rpc.Timeout = 1800000; //30 minutes: change to fit circumstances, file size large or connection slow etc.

            Post newPost = new Post();
            newPost.title = _publishtitle = textBoxpostoptionsTitle.Text;
            newPost.description = textBoxpostoptionsNotes.Text;

            // Metadata is appended to the description as pipe-delimited KEY: value segments.
            // Example: notes "Hi", tag box "a,b" and topics "Music" give "Hi|TAGS: a,b,Music|".
            // Explicit adds "EXPLICIT: true|", and the hosted site adds "HIDDEN:
            // False|EXCLUSIVETO: Everyone|", since bool prints as True or False.
            if (textBoxtopicstagsTags.Text.Length > 0 || _publishTopicTags.Length > 0)
            {
                newPost.description += "|TAGS: " + textBoxtopicstagsTags.Text;
                if (textBoxtopicstagsTags.Text.Length > 0 && _publishTopicTags.Length > 0)
                    newPost.description += ",";
                newPost.description += _publishTopicTags + "|";
            }

            if (checkBoxpostoptionsExplicit.Checked)
            {
                // Each optional segment first adds a leading pipe if the text does not already end
                // with one, so segments never run together.
                if (!newPost.description.EndsWith("|"))
                    newPost.description += "|";
                newPost.description += "EXPLICIT: true|";
            }
            // quarelin.com only metadata
            if (_publishtoquarelindotcom)
            {
                if (!newPost.description.EndsWith("|"))
                    newPost.description += "|";
                newPost.description += "HIDDEN: " + checkBoxpostoptionsHiddenPost.Checked + "|EXCLUSIVETO: " + comboBoxpostoptionsExclusiveTo.Text + "|";
            }
            newPost.dateCreated = System.DateTime.Now;

            try
            {
                //send the show
                SetPublishActivity("Uploading " + Path.GetFileName(_publishfilename));

                //send the file
                MediaObject showFileObject = new MediaObject();
                showFileObject.name = Path.GetFileName(_publishfilename);
                // The media type is the extension without its dot, for example "mp3".
                showFileObject.type = Path.GetExtension(_publishfilename).Substring(1);

                MediaObjectUrl retUrl;

                // The hosted-site upload is a three-phase protocol. The first call uses action
                // "create", and the guid it returns tags each later "append" call. A final empty
                // "complete" call returns the postid and url used for the post.
                if (_publishtoquarelindotcom)
                {
                    // on a quarelin.com destination, send in 64kb chunks so user sees progress of upload
                    FileStream fs = new FileStream(_publishfilename, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    int totalRead = 0;
                    int num = 65535;
                    byte[] b = new byte[num];

                    showFileObject.action = "create";

                    // Progress is filesize over totalFileSize times 100, with filesize starting at
                    // 1. Example: a 150,000-byte file is read as 65,535, then 65,535, then 18,930
                    // bytes, so progress runs 43, 87 and 100. These are sent as create, append and
                    // append calls, followed by complete.
                    float filesize = 1;
                    int totalFileSize = (int)fs.Length;
                    // A file shorter than one buffer is read in a single pass of exactly its
                    // length.
                    if (fs.Length < 65535) num = (int)fs.Length;
                    while ((totalRead = fs.Read(b, 0, num)) > 0)
                    {
                        filesize += totalRead;
                        //update progress bar
                        SetPublishProgress((int)((filesize / totalFileSize) * 100));

                        //Sending we will set the byte array to the total we read not concern our selves 
                        // that it might not be the exact sze of the byte array
                        showFileObject.bits = new byte[totalRead];
                        Array.Copy(b, showFileObject.bits, totalRead);

                        retUrl = rpc.newMediaObject(_channellist[_publishchannelindex].blogid, _publishusername, _publishpassword, showFileObject);

                        showFileObject.action = "append";
                        showFileObject.guid = retUrl.guid;
                    }

                    showFileObject.bits = new byte[0];
                    showFileObject.action = "complete";
                    retUrl = rpc.newMediaObject(_channellist[_publishchannelindex].blogid, _publishusername, _publishpassword, showFileObject);
                    fs.Close();
                }
                else
                {
                    //not quarelin.com
                    showFileObject.bits = System.IO.File.ReadAllBytes(_publishfilename);
                    retUrl = rpc.newMediaObject(_channellist[_publishchannelindex].blogid, _publishusername, _publishpassword, showFileObject);
                }

                // The post is linked to the uploaded show through the postid and url returned by
                // the final media call.
                newPost.postid = retUrl.postid;
                newPost.link = retUrl.url;

                //optionally the image
                if (System.IO.File.Exists(_publishID3picturepath))
                {
                    MediaObject mediaObject = new MediaObject();
                    mediaObject.name = Path.GetFileName(_publishID3picturepath);
                    mediaObject.type = Path.GetExtension(_publishID3picturepath).Substring(1);
                    mediaObject.bits = System.IO.File.ReadAllBytes(_publishID3picturepath);
                    retUrl = rpc.newMediaObject(_channellist[_publishchannelindex].blogid, _publishusername, _publishpassword, mediaObject);

                    if (!newPost.description.EndsWith("|"))
                        newPost.description += "|";
                    newPost.description += "POSTIMAGE: " + retUrl.postid + "|";
                }

                SetPublishProgress(100);
                SetPublishActivity("Creating new post.");
                // The final true argument publishes the post immediately. The returned string is
                // kept as the link shown when the upload completes.
                _publishWebSiteLink = rpc.newPost(_channellist[_publishchannelindex].blogid, _publishusername, _publishpassword, newPost, true);
                //wait for the return value to be the new post URL
                SetPublishActivity("Post created.");
            }
            catch (Exception ex)
            {
                //maybe it errored out on the image
                SetPublishActivity(ex.Message);
                e.Result = false;
                return;
            }
            e.Result = true;
        }

        /// <summary>
        /// When called from the worker thread, Invoke runs the update on the UI thread and blocks
        /// the caller until it is done; on the UI thread it sets the text directly.
        /// </summary>
        private void SetPublishActivity(string text)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { lblpublishPublishActivity.Text = text; });
                return;
            }
            lblpublishPublishActivity.Text = text;
        }

        /// <summary>
        /// Marshals progress updates the same way as SetPublishActivity.
        /// </summary>
        private void SetPublishProgress(int value)
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { progressBarpublishPublishProgess.Value = value; });
                return;
            }
            progressBarpublishPublishProgess.Value = value;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. The result controls are revealed only on
        /// success, but the link text and buttons are updated either way.
        /// </summary>
        private void backgroundWorkerPublish_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBarpublishPublishProgess.Style = ProgressBarStyle.Blocks;

            if ((bool)e.Result == true)
            {
                lblpublishYourShowHasBeenPublishedTo.Visible = true;
                linkLabelpublishWebSiteLink.Visible = true;
                bitmapButtonpublishOpenInBrowser.Visible = true;
                bitmapButtonpublishGotoQuareLinDotCom.Visible = true;
            }
            //if we aren't sure what the ending url's are, just display website url without the posturl
            if (_channellist[_publishchannelindex].url == string.Empty)
            {
                if (_publishtoquarelindotcom) linkLabelpublishWebSiteLink.Text = "http://www.studio-site.example";
            }
            else
                linkLabelpublishWebSiteLink.Text = _publishWebSiteLink;

            wizardPublish.btnBack.Enabled = true;
            wizardPublish.btnNext.Enabled = true;
            // Cancel is hidden once the run ends; going back restores it.
            wizardPublish.btnCancel.Visible = false;
        }

        /// <summary>
        /// Puts the publish page back in its pre-run state, so showing it again starts with hidden
        /// results and a marquee bar.
        /// </summary>
        private void wizardPage6Publish_CloseFromBack(object sender, PageEventArgs e)
        {
            wizardPublish.btnCancel.Visible = true;
            progressBarpublishPublishProgess.Style = ProgressBarStyle.Marquee;
            lblpublishYourShowHasBeenPublishedTo.Visible = false;
            linkLabelpublishWebSiteLink.Visible = false;
            bitmapButtonpublishOpenInBrowser.Visible = false;
            bitmapButtonpublishGotoQuareLinDotCom.Visible = false;
        }

        private void bitmapButtonExshowinfoVisitQuareLinDotCom_Click(object sender, EventArgs e)
        {
            SolveTix.Library.Util.VisitLink("http://www.studio-site.example");
        }

        private void bitmapButtonExsavemp3VisitQuareLinDotCom_Click(object sender, EventArgs e)
        {
            SolveTix.Library.Util.VisitLink("http://www.studio-site.example");
        }

        private void bitmapButtonExselectfileVisitQuareLinDotCom_Click(object sender, EventArgs e)
        {
            SolveTix.Library.Util.VisitLink("http://www.studio-site.example");
        }

        private void bitmapButtonExselectpublishsiteVisitQuareLinDotCom_Click(object sender, EventArgs e)
        {
            SolveTix.Library.Util.VisitLink("http://www.studio-site.example");
        }

        private void bitmapButtonExpostoptionVisitQuareLinDotCom_Click(object sender, EventArgs e)
        {
            SolveTix.Library.Util.VisitLink("http://www.studio-site.example");
        }

        private void bitmapButtonExpublishVisitQuareLinDotCom_Click(object sender, EventArgs e)
        {
            SolveTix.Library.Util.VisitLink("http://www.studio-site.example");
        }

        private void bitmapButtonpublishGotoQuareLinDotCom_Click(object sender, EventArgs e)
        {
            SolveTix.Library.Util.VisitLink("http://www.studio-site.example");
        }

        private void bitmapButtonpublishOpenInBrowser_Click(object sender, EventArgs e)
        {
            // Opens whatever the link label shows, which may be the post link, the site home page
            // or empty text.
            SolveTix.Library.Util.VisitLink(linkLabelpublishWebSiteLink.Text);
        }

        private void linkLabelpublishWebSiteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SolveTix.Library.Util.VisitLink(linkLabelpublishWebSiteLink.Text);
        }

        private void bitmapButtonselectpublishsiteJoinQuareLinDotCom_Click(object sender, EventArgs e)
        {
            SolveTix.Library.Util.VisitLink("http://www.studio-site.example/join");
        }

        #endregion

        #region screen 6 - topics and tags
        private void wizardPage6TopicsTags_CloseFromBack(object sender, PageEventArgs e)
        {

            wizardNavigationStatusPanelpostoptions.PublishOnly = _publishonly;
        }

        /// <summary>
        /// Builds the topic list from the checked boxes. Next is allowed only if at least one topic
        /// is checked, because the worker adds this list to the TAGS segment.
        /// </summary>
        private void wizardPage6TopicsTags_CloseFromNext(object sender, PageEventArgs e)
        {
            char[] charsToTrim = { ' ' };
            textBoxtopicstagsTags.Text.TrimStart(charsToTrim);
            textBoxtopicstagsTags.Text.TrimEnd(charsToTrim);
            _publishTopicTags = TopicTags();
            if (_publishTopicTags != string.Empty)
            {
                e.Page = wizardPage7Publish;
            }
            else
            {
                MessageBox.Show("Please pick at least one topic", "QuareLin Studio", MessageBoxButtons.OK);
                e.Page = wizardPage6TopicsTags;
            }
        }

        private void wizardPage6TopicsTags_ShowFromBack(object sender, EventArgs e)
        {
            wizardNavigationStatusPanelpostoptions.PublishOnly = _publishonly;
        }

        private void wizardPage6TopicsTags_ShowFromNext(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Joins the names of the checked CheckBoxes on the topics page with commas, after dropping
        /// the first 18 characters of each Name. Order follows the page's Controls collection, and
        /// controls that are not CheckBoxes are skipped. Example: checked boxes whose names
        /// continue "Music" and "News" after those 18 characters give "Music,News".
        /// </summary>
        private string TopicTags()
        {
            string i = string.Empty;
            foreach (Control con in wizardPage6TopicsTags.Controls)
            {
                if (con.GetType() == typeof(CheckBox))
                {
                    CheckBox cb = (CheckBox)con;
                    if (cb.Checked)
                        i += cb.Name.Substring(18) + ",";
                }
            }
            // Removes the trailing comma left by the loop. If nothing is checked the result stays
            // empty, which the caller treats as "no topic".
            if (i.EndsWith(","))
                i = i.Substring(0, i.Length - 1);
            return i;
        }

        #endregion

        #endregion
    }
}
