/*
 * Event handlers on the main form that tie the cart rack (background tracks), the sound effects
 * rack, the recorder rack, the menus and the toolbar to the current show in _currentShow. Adding
 * carts puts each Cart in both _currentShow.Carts and the rack control, marks the show dirty, and
 * rebuilds the Backgrounds menu. Each generated menu item is named with its cart or sound effect
 * id as a string, so click handlers find their target by comparing names. Bulk adds and the
 * publish dialogs run with the form timer suspended and resume it afterwards. Edits from the rack
 * are copied back into the show by replacing its cart list from the rack.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using QuareLin.Library;
using static QuareLin.Library.WvsConfiguration;
using Xheo.Licensing;
using SolveTix.Audio;
using SolveTix.Library;
using SolveTix.Windows.Forms.Controls;
using SolveTix.WvfUpdate.Client.Forms;

using Un4seen.Bass.AddOn.Fx;

namespace SolveTix.QuareLinStudio
{
    public partial class frmMainApp : Form
    {
        #region Cart Rack Methods

        /// <summary>
        /// Starts or resumes a cart with a fade-in at the rack item's volume and checks its entry
        /// in the Backgrounds menu. A cart with Playing already true only resumes if Paused;
        /// otherwise the file is opened and started fresh.
        /// </summary>
        private void cartRack_CartFadeInClicked(object sender, CartRackCartEventArgs e)
        {
            // CartData can be null, so every step below sits inside the null check.
            Cart cart = e.CartRackItem.CartData;

            if (cart != null)
            {
                // display playing cart in drop down menu
                ShowPlayingCartMenuItem(e.CartRackItem);

                // Playing stays true while a cart is paused, so this branch resumes the open
                // stream instead of reopening the file.
                if (cart.Playing)
                {
                    // set play speed just in case
                    if (e.CartRackItem.PlaySpeed != 1)
                    {
                        // Speed is reset on both the file and the rack item so playback and the
                        // rack's display agree after a fast-forward or rewind.
                        cart.CartFile.Speed = 1;
                        e.CartRackItem.PlaySpeed = 1;
                    }

                    // play paused cart
                    if (cart.Paused == true)
                    {
                        cart.Paused = false;
                        // The rack item is given the stream before the fade starts so its progress
                        // display follows the resumed playback.
                        e.CartRackItem.SetAsPlaying(cart.CartFile.FileStream);

                        if (cart.CartFile.FileName != null)
                        {
                            cart.CartFile.PlayStartFadeIn(e.CartRackItem.ProgressStatus, e.CartRackItem.Volume);

                            // When resuming, the waveform is drawn only for an expanded item; a
                            // freshly started cart always gets PlayWaveForm.
                            if (e.CartRackItem.Expanded == true)
                            {
                                // display waveform
                                e.CartRackItem.PlayWaveForm(cart.CartFile.FileStream);
                            }
                        }
                    }
                }
                else
                {

                    if (cart.CartFile.FileName != null)
                    {
                        // Open returns false when the file can't be opened, which leads to the
                        // prompt below instead of playback.
                        bool open = cart.CartFile.Open(cart.FileName.ToString(), true);
                        if (!open)
                        {
                            if (MessageBox.Show("File '" + cart.FileName + "' not found.\n\rRemove file from Cart Rack?",
                                 "QuareLin Studio",
                                  MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // The cart is removed by CartId from both the rack and the show so
                                // the two lists stay matched.
                                cartRack.DeleteCart(cart.CartId);
                                _currentShow.DeleteCart(cart.CartId);
                            }
                        }
                        else
                        {
                            // Playing is set first so a later fade-in click takes the resume
                            // branch instead of opening the file again.
                            cart.Playing = true;
                            e.CartRackItem.SetAsPlaying(cart.CartFile.FileStream);
                            cart.CartFile.PlayStartFadeIn(e.CartRackItem.ProgressStatus, e.CartRackItem.Volume);
                            // The rack item's level is copied into the Cart so the show keeps the
                            // volume it was started at.
                            cart.Volume = e.CartRackItem.Volume;

                            // display waveform
                            e.CartRackItem.PlayWaveForm(cart.CartFile.FileStream);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the speed the rack control chose for the cart to its playing file.
        /// </summary>
        private void cartRack_CartForwardButtonClicked(object sender, CartRackCartEventArgs e)
        {
            Cart cart = e.CartRackItem.CartData;
            if (cart != null)
            {
                cart.CartFile.Speed = e.CartArgs.CartItem.PlaySpeed;
            }
        }

        /// <summary>
        /// A speed of 1 or more is passed to the file as is; below 1 the cart jumps back instead of
        /// playing slowly. For example, speed 2 sets file speed 2, while speed 0.5 rewinds and
        /// resets the item to 1.
        /// </summary>
        private void cartRack_CartRewindButtonClicked(object sender, CartRackCartEventArgs e)
        {
            Cart cart = e.CartRackItem.CartData;

            if (cart != null)
            {
                if (e.CartArgs.CartItem.PlaySpeed >= 1)
                {
                    cart.CartFile.Speed = e.CartRackItem.PlaySpeed;
                }
                // fast rewind so just go normal speed and rewind back 5 secs
                else
                {
                    cart.CartFile.Rewind(5);
                    // Only the rack item's speed is set here; the file's speed is not touched in
                    // this branch.
                    e.CartRackItem.PlaySpeed = 1;
                }                
            }
        }

        // check for the maximum number of carts allowed - just a sanity check
        private bool CheckCartRackCapacity()
        {
            // A full rack shows the message and returns false so callers stop adding. With 31
            // carts and three files chosen, one is added and the next check stops the loop.
            if (_currentShow.Carts.Count >= 32)
            {
                MessageBox.Show("You have reached the maximum number of background tracks.  Please remove tracks first.",
                                        "QuareLin Studio",
                                        MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Also used by the Backgrounds menu's add-track item; the sender and event arguments are
        /// not read.
        /// </summary>
        private void cartRack_AddCartClicked(object sender, EventArgs e)
        {
            if (!CheckCartRackCapacity()) return;

            OpenFileDialog dlg = Utils.StudioOpenFileDialog(Utils.OpenFileDialogType.CARTITEM_FILE, true);

            // FileNames is empty when the dialog is closed without a choice, so nothing is changed
            // then.
            if (dlg.FileNames.Length > 0)
            {
                string[] fileNames = dlg.FileNames;

                this.Cursor = Cursors.WaitCursor;
                // Layout and the timer are held off while several carts are added, and resumed
                // once after the loop.
                cartRack.SuspendLayout();
                SuspendTimer();

                foreach (string arg_FileName in fileNames)
                {
                    // Checked per file because each add raises the cart count.
                    if (!CheckCartRackCapacity()) break;

                    if (arg_FileName.Length > 0)
                    {
                        string path = arg_FileName;
                        // Keeps the folder part of the path for the next dialog, e.g.
                        // "C:\Music\bed.wav" becomes "C:\Music". This needs a folder separator in
                        // the name.
                        path = path.Substring(0, path.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                        QuareLinApplication.LastCartRackPath = path;

                        // The new cart goes into the show first, then the rack builds its item
                        // from the same Cart object.
                        Cart newCart = new Cart(arg_FileName);
                        _currentShow.Carts.Add(newCart);
                        CartItem newCartItem = cartRack.AddCart(newCart);
                        // Both the rack item and the Cart start at level 75 so the display and the
                        // saved show agree.
                        newCartItem.Volume = 75;
                        newCart.Volume = 75;
                        SetAsDirty();
                    }
                }

                // The menu is rebuilt once after all adds, giving new carts their shortcut
                // entries.
                LoadCartMenuItems();

                cartRack.ResumeLayout();
                // ResumeTimer is given 750 here, while the publish paths call it without an
                // argument.
                ResumeTimer(750);  // wait 3/4 second for all files to be resolved
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds carts from files dropped on the rack. Unlike the dialog path, only the listed audio
        /// extensions are taken and other files are skipped with no message.
        /// </summary>
        private void cartRack_CartRackDragDropFile(object sender, CartRackCartEventArgs e)
        {
            // With the rack already full, the method returns before the cursor or layout are
            // changed.
            if (!CheckCartRackCapacity()) return;

            List<string> list = e.DragDropFilenames;

            if (list.Count > 0)
            {
                this.Cursor = Cursors.WaitCursor;
                cartRack.SuspendLayout();
                SuspendTimer();

                foreach (string arg_FileName in list)
                {
                    if (!CheckCartRackCapacity()) break;

                    if (arg_FileName.Length > 0)
                    {
                        // The extension is lowercased, so "BED.WAV" matches ".wav".
                        string ext = System.IO.Path.GetExtension(arg_FileName).ToLower();
                        if (ext == ".wav" || ext == ".mp3" || ext == ".mp2"
                            || ext == ".mp1" || ext == ".ogg" || ext == ".aiff")
                        {
                            Cart newCart = new Cart(arg_FileName);

                            _currentShow.Carts.Add(newCart);
                            CartItem newCartItem = cartRack.AddCart(newCart);

                            newCartItem.Volume = 75;
                            newCart.CartFile.Volume = 75;
                            SetAsDirty();
                        }
                    }
                }

                LoadCartMenuItems();

                cartRack.ResumeLayout();
                ResumeTimer(750);  // wait 3/4 second for all files to be resolved
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the clicked cart's file in Explorer. If the recorder has the same file loaded, it
        /// is stopped, closed and the recorder rack cleared first.
        /// </summary>
        private void cartRack_OpenClipFolderClicked(object sender, CartRackCartEventArgs e)
        {
            // stop clips if it is the same clip that is playing in the Show building
            if (_recordersoundfile.FileName == e.CartRackItem.FilepathName)
            {
                // Stop and Close run only while the recorder file is active; the recorder rack is
                // cleared either way once the names match.
                if (_recordersoundfile.Active)
                {
                    _recordersoundfile.PlayStop();
                    _recordersoundfile.Close();
                }

                recorderRack.ClearRecorderRack();
            }

            for (int i = 0; i < cartRack.CartItems.Count; i++)
            {
                Cart cart2;

                // The rack item's CartId is mapped to the show's Cart to read its Selected flag.
                cart2 = FindCartByGuid(cartRack.CartItems[i].CartId);

                if (cart2.Selected)
                {
                    // Explorer's "/select," argument opens the folder with the file highlighted;
                    // the quotes keep paths with spaces in one argument.
                    System.Diagnostics.Process _proc = new System.Diagnostics.Process();
                    _proc.StartInfo.FileName = "explorer.exe";
                    _proc.StartInfo.Arguments = "/select,\"" + e.CartRackItem.FilepathName + "\"";
                    _proc.Start();
                    // Stops at the first selected cart so only one Explorer window opens.
                    break;
                }
            }
        }

        /// <summary>
        /// Stops and closes the deleted cart's file if it is on disk and active, then copies the
        /// rack's cart list into the show and rebuilds the menu.
        /// </summary>
        private void cartRack_DeleteCartClicked(object sender, CartRackCartEventArgs e)
        {
            // stop and release soundfile resources
            if (System.IO.File.Exists(e.CartRackItem.CartData.FileName))
            {
                if (e.CartRackItem.CartData.CartFile.Active)
                {
                    e.CartRackItem.CartData.CartFile.PlayStop();
                    e.CartRackItem.CartData.CartFile.Close();
                }
            }

            // Marking dirty before the copy means the removal is saved on the next save.
            SetAsDirty();
            SaveCartRackToShowFile();
            LoadCartMenuItems();
        }

        /// <summary>
        /// Copying the list back makes the show's cart order follow the rack, and the rebuilt menu
        /// renumbers the shortcuts to match.
        /// </summary>
        private void cartRack_MoveDownCartClicked(object sender, CartRackCartEventArgs e)
        {
            SetAsDirty();
            SaveCartRackToShowFile();
            LoadCartMenuItems();
        }

        /// <summary>
        /// Same three steps as moving down, for the same reason.
        /// </summary>
        private void cartRack_MoveUpCartClicked(object sender, CartRackCartEventArgs e)
        {
            SetAsDirty();
            SaveCartRackToShowFile();
            LoadCartMenuItems();
        }

        /// <summary>
        /// Makes the rack the source of the show's carts: the old list is emptied and the show then
        /// holds cartRack.Carts, with its order and members.
        /// </summary>
        private void SaveCartRackToShowFile()
        {
            // we're going to save it all just to be safe
            _currentShow.Carts.Clear();
            _currentShow.Carts = cartRack.Carts;
        }
        #endregion

        #region Main Menu Event Handlers (File,Edit,View,Tools,Help)

        #region File Menu

        private void saveShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFile();
        }

        private void saveShowAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveAsFile();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void newShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateNewShow();
        }

        private void openShowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        /// <summary>
        /// A new show is created only when CloseFile returns true.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool dirty = CloseFile();

            if (dirty)
            {
                CreateNewShow();
            }
        }

        #endregion // File Menu

        #region Edit Menu
        #endregion // Edit Menu

        #region Show Menu

        /// <summary>
        /// Show menu items call the recorder rack's Invoke methods, so menu and rack buttons take
        /// the same path.
        /// </summary>
        private void recordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            recorderRack.InvokeRecord();
        }

        private void playToolStripMenuItem_Click(object sender, EventArgs e)
        {
            recorderRack.InvokePlay();
        }

        private void pauseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            recorderRack.InvokePause();
        }

        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            recorderRack.InvokeStop();
        }

        private void fastForwardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            recorderRack.InvokeFastForward();
        }

        private void rewindToolStripMenuItem_Click(object sender, EventArgs e)
        {
            recorderRack.InvokeRewind();
        }

        private void splitClipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            recorderRack.InvokeSplitClip();
        }

        private void micInputPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            recorderRack.InvokeMicPreview();
        }

        private void freezeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            recorderRack.InvokeFreeze();
        }

        private void addClipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            recorderRack.InvokeAddClip();
        }

       #endregion // Show Menu

        #region Mixer Menu

        /// <summary>
        /// Mixer items pass the item's Checked value as it stands when the click handler runs;
        /// channel 0 is used for the producer entries.
        /// </summary>
        private void masterDynamicMixerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MasterMixerAutoLevel = masterDynamicMixerToolStripMenuItem.Checked;
        }

        private void producerMicrophoneMixerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChannelMicrophoneEnable(0, producerMicrophoneMixerToolStripMenuItem.Checked);
        }

        private void producerHeadsetMixerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChannelHeadphoneEnable(0, producerHeadsetMixerToolStripMenuItem.Checked);
        }

        private void producerHeadsetSettingsMixerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowProducerMonitorSettingsDlg(0);
        }

        private void backgroundsSfxMixerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BackgroundSfxMixerEnable(backgroundsSfxMixerToolStripMenuItem.Checked);
        }

        #endregion // Mixer Menu

        #region Backgrounds Menu

        /// <summary>
        /// Reuses the cart rack's add handler so the menu and rack button share the capacity check
        /// and dialog.
        /// </summary>
        private void addTrackBackgroundTracksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cartRack_AddCartClicked(sender, e);
        }

        private void pauseAllPlayingBackgroundTracksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cartRack.PauseAllPlayCarts();
        }

        private void stopAllPlayingBackgroundTracksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cartRack.StopAllPlayCarts();
        }

        /// <summary>
        /// Finds the rack item whose CartId string equals the clicked menu item's Name and toggles
        /// it between play and pause. The exact type test skips items that are not plain
        /// ToolStripMenuItem.
        /// </summary>
        private void cartMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem submenu;

            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                submenu = (ToolStripMenuItem)sender;

                foreach (CartItem c in cartRack.CartItems)
                {
                    if (c.CartId.ToString() == submenu.Name)
                    {
                        c.PlayPauseCart();
                    }
                }
            }
        }

        /// <summary>
        /// Removes the generated cart entries from the Backgrounds menu. It walks from the end so
        /// removing an item does not shift indexes still to be visited, and returns as soon as it
        /// reaches a fixed item by name, so the items listed above that one are kept.
        /// </summary>
        private void ClearCartMenuItems()
        {
            backgroundTracksToolStripSeparator2.Visible = false;

            if (backgroundTracksToolStripMenuItem.DropDownItems.Count > 0)
            {
                for (int i = (backgroundTracksToolStripMenuItem.DropDownItems.Count - 1); i >= 0; i--)
                {
                    // Separators are not ToolStripMenuItem, so the type test passes over them.
                    if (backgroundTracksToolStripMenuItem.DropDownItems[i].GetType() == typeof(ToolStripMenuItem))
                    {
                        ToolStripMenuItem submenu = (ToolStripMenuItem)backgroundTracksToolStripMenuItem.DropDownItems[i];

                        if (submenu.Name == "addTrackBackgroundTracksToolStripMenuItem" ||
                            submenu.Name == "pauseAllPlayingBackgroundTracksToolStripMenuItem" ||
                            submenu.Name == "stopAllPlayingBackgroundTracksToolStripMenuItem" ||
                            submenu.Name == "backgroundTracksToolStripSeparator1" ||
                            submenu.Name == "backgroundTracksToolStripSeparator2") return;

                        backgroundTracksToolStripMenuItem.DropDownItems.Remove(submenu);
                    }
                }
            }
        }

        private void LoadCartMenuItems()
        {
            ClearCartMenuItems();

            int limit;
            // limit is the smaller of the cart count and the number of shortcuts; with 12 carts
            // and 9 shortcuts, only the first 9 carts get menu entries.
            if (cartRack.CartItems.Count > _menuShortcuts.Length)
                limit = _menuShortcuts.Length;
            else
                limit = cartRack.CartItems.Count;

            if (cartRack.CartItems.Count > 0)
            {
                // The separator is shown only when at least one cart entry follows it.
                backgroundTracksToolStripSeparator2.Visible = true;

                for (int i = 0; i < limit; ++i)
                {
                    string menu_Id = cartRack.CartItems[i].CartId.ToString();
                    string menu_title = cartRack.CartItems[i].TrackTitle;
                    // The "&" makes the shortcut character the item's access key, so shortcut "1"
                    // and title "Intro" give "&1 Intro". The item's Name holds the cart id for the
                    // click and check lookups.
                    ToolStripMenuItem menuitem = new ToolStripMenuItem("&" + _menuShortcuts[i] + " " + menu_title, null, cartMenuItem_Click);
                    menuitem.Name = menu_Id;
                    // CheckOnClick flips the check mark on each click, matching the play/pause
                    // toggle.
                    menuitem.CheckOnClick = true;
                    backgroundTracksToolStripMenuItem.DropDownItems.Add(menuitem);
                }
            }
        }

        /// <summary>
        /// Checks the menu entry whose Name equals the cart's id, stopping at the first match;
        /// ShowStopCartMenuItem below clears it the same way.
        /// </summary>
        private void ShowPlayingCartMenuItem(CartItem cartitem)
        {
            if (backgroundTracksToolStripMenuItem.DropDownItems.Count > 0)
            {
                for (int i = 0; i < backgroundTracksToolStripMenuItem.DropDownItems.Count; ++i)
                {
                    if (backgroundTracksToolStripMenuItem.DropDownItems[i].GetType() == typeof(ToolStripMenuItem))
                    {
                        ToolStripMenuItem submenu = (ToolStripMenuItem)backgroundTracksToolStripMenuItem.DropDownItems[i];
                        if (submenu.Name == cartitem.CartId.ToString())
                        {
                            submenu.Checked = true;
                            break;
                        }
                    }
                }
            }
        }

        private void ShowStopCartMenuItem(CartItem cartitem)
        {
            if (backgroundTracksToolStripMenuItem.DropDownItems.Count > 0)
            {
                for (int i = 0; i < backgroundTracksToolStripMenuItem.DropDownItems.Count; ++i)
                {
                    if (backgroundTracksToolStripMenuItem.DropDownItems[i].GetType() == typeof(ToolStripMenuItem))
                    {
                        ToolStripMenuItem submenu = (ToolStripMenuItem)backgroundTracksToolStripMenuItem.DropDownItems[i];
                        if (submenu.Name == cartitem.CartId.ToString())
                        {
                            submenu.Checked = false;
                            break;
                        }
                    }
                }
            }
        }

       #endregion // Backgrounds Menu

        #region Sound Fx Menu

        /// <summary>
        /// The Sound FX menu has no fixed items, so it is emptied outright.
        /// </summary>
        private void ClearSfxMenuItems()
        {
            soundFXToolStripMenuItem.DropDownItems.Clear();
        }

        /// <summary>
        /// Rebuilds the Sound FX menu from the rack's current buttons, limited to the number of
        /// shortcuts like the cart menu, with each item named by its SfxId.
        /// </summary>
        private void LoadSfxMenuItems()
        {
            ClearSfxMenuItems();

            List<SoundEffectsButton> sfxbuttons = soundEffectsRack.GetSoundEffectsList();

            int limit;

            if (sfxbuttons.Count > _menuShortcuts.Length)
                limit = _menuShortcuts.Length;
            else
                limit = sfxbuttons.Count;

            for (int i = 0; i < limit; ++i)
            {
                ToolStripMenuItem menuitem = new ToolStripMenuItem("&" + _menuShortcuts[i] + " " + sfxbuttons[i].SfxTitle, null, sfxMenuItem_Click);
                menuitem.Name = sfxbuttons[i].SfxId.ToString();
                soundFXToolStripMenuItem.DropDownItems.Add(menuitem);
            }
        }

        /// <summary>
        /// Plays every sound effect button whose SfxId string equals the clicked item's Name.
        /// </summary>
        private void sfxMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem submenu;

            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                submenu = (ToolStripMenuItem)sender;

                List<SoundEffectsButton> sfxButtons = soundEffectsRack.GetSoundEffectsList();

                foreach (SoundEffectsButton sfxButton in sfxButtons)
                {
                    if (sfxButton.SfxId.ToString() == submenu.Name)
                    {
                        sfxButton.Play();
                    }
                }
            }
        }

        #endregion // Sound Fx Menu

        #region Help Menu

        private void aboutQuareLinStudioHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The About box is shown modally with this form passed to it.
            AboutBox ab = new AboutBox(this);
            ab.ShowDialog();
        }
        /// <summary>
        /// These help items each open a page through Util.VisitLink.
        /// </summary>
        private void visitQuareLincomHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Util.VisitLink("http://www.podcast-studio.example");
        }

        private void quareLinGuideHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Util.VisitLink("http://www.podcast-studio.example/Help/Guide/Default.aspx");
        }

        private void frequentlyAskedQuestionsFAQHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Util.VisitLink("http://www.podcast-studio.example/Help/FAQ/Default.aspx");
        }

        private void helpTopicsHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Util.VisitLink("http://www.podcast-studio.example/Help/Default.aspx");
        }

        private void supportForumsHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Util.VisitLink("http://www.podcast-studio.example/Forums/Default.aspx");
        }

        private void checkForUpdatesHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The update check runs as a modal dialog.
            frmCheckForUpdates cfu = new frmCheckForUpdates();

            cfu.ShowDialog();
        }

       #endregion // Help Menu

        #endregion // Main Menu Event Handlers (File,Edit,View,Tools,Help)

        #region Tool Strip Event Handlers

        private void publishToolStripButton_Click(object sender, EventArgs e)
        {
            PublishToFile();
        }

        private void publishexistingfileToolStripButton_Click(object sender, EventArgs e)
        {
            PublishToWeb();
        }

        /// <summary>
        /// Publishes the current show. It needs at least one clip and a free recorder, stops all
        /// carts, saves a dirty or temporary show after the user confirms, then opens the publish
        /// wizard with the timer suspended.
        /// </summary>
        private void PublishToFile()
        {
            if (_currentShow.Clips.Count <= 0)
            {
                MessageBox.Show("There are no Show Builder clips in your show.  Please add or record at least one clip before publishing.",
                                "QuareLin Studio",
                                MessageBoxButtons.OK);
                return;
            }

            if (!RecorderClipFree()) return;

            // Carts are stopped before the save prompt and wizard open.
            cartRack.StopAllPlayCarts();

            // a dirty or temporary show has to be saved before publishing
            if ((_currentShow.Dirty) || (_currentShow.TemporaryShow))
            {
                if (MessageBox.Show("This show will be saved before publishing.  Continue?",
                                    "QuareLin Studio",
                                    MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;

                if (!SaveFile()) return;    // they clicked cancel so we must not publish
            }

            SuspendTimer();
            SolveTix.Windows.Forms.Controls.Publish_Wizard.PublishForm pubform = new SolveTix.Windows.Forms.Controls.Publish_Wizard.PublishForm(_currentShow);

            DialogResult result = DialogResult.None;
            // The wizard is shown again until it closes with OK or Cancel; any other result, such
            // as Retry, reopens it.
            do
            {
                result = pubform.ShowDialog();
            } while (result != DialogResult.OK && result != DialogResult.Cancel);

            ResumeTimer();
        }

        /// <summary>
        /// Opens the publish wizard without the show after the recorder check, stopping carts and
        /// holding the timer while it is open; no clip count or save step applies here.
        /// </summary>
        private void PublishToWeb()
        {
            if (!RecorderClipFree()) return;

            cartRack.StopAllPlayCarts();

            SuspendTimer();
            SolveTix.Windows.Forms.Controls.Publish_Wizard.PublishForm pubform = new SolveTix.Windows.Forms.Controls.Publish_Wizard.PublishForm();

            DialogResult result = pubform.ShowDialog();

            ResumeTimer();
        }
        #endregion // Tool Strip Event Handlers

        #region Debug

        /// <summary>
        /// Creates and shows the debug form only while the field is null; the field is not cleared
        /// here, so repeated calls don't open a second window.
        /// </summary>
        public void OpenDebugWindow()
        {
            if (_frmdebug == null)
            {
                _frmdebug = new frmDebug(this, recorderRack, soundEffectsRack);
                _frmdebug.Show();
            }
        }

        #endregion // Debug

        #region Soundeffects Rack Methods

        /// <summary>
        /// Both the title options and an effect's options open the options form on its sound
        /// effects tab.
        /// </summary>
        private void soundEffectsRack_TitleOptionsClicked(object sender, EventArgs e)
        {
            LoadOptionsForm(OptionsTab.SOUNDEFFECTS);
        }

        private void soundEffectsRack_SoundEffectOptionsSelect(object sender, SoundEffectsRackEventArgs e)
        {
            LoadOptionsForm(OptionsTab.SOUNDEFFECTS);
        }

        /// <summary>
        /// Layout on the rack and on its children is suspended around the expand change;
        /// ResumeLayout(false) does not force an immediate layout pass.
        /// </summary>
        private void soundEffectsRack_TitleExpandClicked(object sender, EventArgs e)
        {
            soundEffectsRack.SuspendLayout();
            soundEffectsRack.SuspendLayoutAll();

            if (soundEffectsRack.TitleExpanded)
            {
            }
            else
            {
            }

            soundEffectsRack.ResumeLayout(false);
            soundEffectsRack.ResumeLayoutAll();
        }

        /// <summary>
        /// Has the progress callback's shape but does nothing with the events it receives.
        /// </summary>
        public void ProgressStatus(object src, SolveTix.Audio.PlayFileEventArgs status)
        {
        }

        /// <summary>
        /// Toggles a sound effect: with a known effect whose file exists, it clears the
        /// missing-file mode and either opens and starts the file or stops and closes it. An
        /// unknown effect or a file not on disk opens the browse dialog instead.
        /// </summary>
        private void soundEffectsRack_SoundEffectPlayButtonClicked(object sender, SoundEffectsRackEventArgs e)
        {
            SoundEffect sfxunit = FindSoundEffectByGuid(e.SoundEffectsArgs.SoundsEffectButtonId);

            if (sfxunit != null)
            {
                if (System.IO.File.Exists(sfxunit.SfxFilePath))
                {
                    if (System.IO.File.Exists(sfxunit.SfxFilePath))
                    {
                        e.SfxButton.FileMissingMode = false;

                        // play it
                        if (!e.SfxButton.CurrentlyPlaying)
                        {
                            // Open is called with false here, while carts pass true; playback
                            // starts only if it returns true.
                            if (sfxunit.SfxSoundFile.Open(sfxunit.SfxFilePath, false))
                            {
                                SoundEffectsButton.ProgressStatusCallback callbackStatus = new SoundEffectsButton.ProgressStatusCallback(e.SfxButton.ProgressStatus);
                                // The stored level is applied after Open and before PlayStart so
                                // the effect starts at that volume.
                                sfxunit.SfxSoundFile.Volume = sfxunit.SfxVolume;
                                sfxunit.SfxSoundFile.PlayStart(e.SfxButton.ProgressStatus);
                            }
                        }
                        else  // stop it
                        {
                            sfxunit.SfxSoundFile.PlayStop();
                            sfxunit.SfxSoundFile.Close();
                        }
                    }
                    else
                    {
                        e.SfxButton.FileMissingMode = true;
                    }
                }
                else
                {
                    // A button whose file is gone goes to the browse dialog so a new file can be
                    // chosen.
                    soundEffectsRack_SoundEffectBrowseForSoundClicked(sender, e);
                }
            }
            else
            {
                soundEffectsRack_SoundEffectBrowseForSoundClicked(sender, e);
            }
        }

        /// <summary>
        /// Lets the user pick one audio file for a sound effect, remembers its folder, and sets the
        /// effect's title to the file name without extension, so "C:\Sfx\applause.wav" gives
        /// "applause".
        /// </summary>
        private void soundEffectsRack_SoundEffectBrowseForSoundClicked(object sender, SoundEffectsRackEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.FileName = String.Empty;
            dlg.InitialDirectory = QuareLinApplication.LastSoundEffectsPath;
            dlg.Multiselect = false;
            dlg.Filter = "Audio Files (*.WAV; *.mp3; *.MP2; *.MP1; *.OGG; *.AIFF)|*.WAV; *.mp3; *.MP2; *.MP1; *.OGG; *.AIFF|All Files (*.*)|*.*";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName.Length > 0)
                {
                    string path = dlg.FileName;
                    path = path.Substring(0, path.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                    QuareLinApplication.LastSoundEffectsPath = path;

                    // The folder is already saved when the effect lookup fails and the method
                    // returns.
                    SoundEffect s1 = FindSoundEffectByGuid(e.SoundEffectId);
                    if (s1 == null)
                        return;
                    s1.SfxTitle = System.IO.Path.GetFileNameWithoutExtension(dlg.FileName);
                    s1.SfxFilePath = dlg.FileName;
                    // All five fields are passed back so the button refreshes with the new title
                    // and path, and the menu is rebuilt to show the new title.
                    soundEffectsRack.ChangeSoundEffect(s1.SfxId, s1.SfxTitle, s1.SfxFilePath, s1.SfxIconFilePath, s1.SfxLoop);
                    LoadSfxMenuItems();
                }
            }
        }

        /// <summary>
        /// A dropped audio file becomes the effect's sound and title; a dropped image becomes its
        /// icon; any other extension changes nothing, though the menu is still rebuilt.
        /// </summary>
        private void soundEffectsRack_SoundEffectDragDropFile(object sender, SoundEffectsRackEventArgs e)
        {
            string arg_dragDropFile = e.SoundEffectsArgs.DragDropFilename;

            if (arg_dragDropFile.Length > 0)
            {
                string ext = System.IO.Path.GetExtension(arg_dragDropFile).ToLower();
                if (ext == ".wav" || ext == ".mp3" || ext == ".mp2"
                    || ext == ".mp1" || ext == ".ogg" || ext == ".aiff")
                {
                    SoundEffect s1 = FindSoundEffectByGuid(e.SoundEffectId);
                    if (s1 == null)
                        return;
                    s1.SfxTitle = System.IO.Path.GetFileNameWithoutExtension(arg_dragDropFile);
                    s1.SfxFilePath = arg_dragDropFile;

                    // When this setting is on, the button is stopped first and the properties step
                    // runs before ChangeSoundEffect, so the rack receives the effect as it stands
                    // after that step.
                    if (QuareLinApplication.EffectsSettings.ShowPropertiesOnDrop)
                    {
                        StopPlayingButton(s1, e.SfxButton);
                        SetSoundEffectProperties(s1);
                    }

                    soundEffectsRack.ChangeSoundEffect(s1.SfxId, s1.SfxTitle, s1.SfxFilePath, s1.SfxIconFilePath, s1.SfxLoop);
                }

                if (ext == ".bmp" || ext == ".jpg" || ext == ".gif"
                    || ext == ".ico" || ext == ".png")
                {
                    SoundEffect s1 = FindSoundEffectByGuid(e.SoundEffectId);
                    if (s1 == null)
                        return;
                    s1.SfxIconFilePath = arg_dragDropFile;
                    soundEffectsRack.ChangeSoundEffect(s1.SfxId, s1.SfxTitle, s1.SfxFilePath, s1.SfxIconFilePath, s1.SfxLoop);
                }

                LoadSfxMenuItems();
            }
        }

        /// <summary>
        /// Sets only the effect's icon from a chosen image, keeping a separate last folder for
        /// icons; the Sound FX menu is not rebuilt because titles do not change here.
        /// </summary>
        private void soundEffectsRack_SoundEffectBrowseForIconSelect(object sender, SoundEffectsRackEventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.FileName = String.Empty;
            dlg.InitialDirectory = QuareLinApplication.LastSoundEffectsIconPath;
            dlg.Multiselect = false;
            dlg.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.ICO;*.PNG)|*.BMP;*.JPG;*.GIF;*.ICO;*.PNG|All files (*.*)|*.*";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                if (dlg.FileName.Length > 0)
                {
                    string path = dlg.FileName;
                    path = path.Substring(0, path.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                    QuareLinApplication.LastSoundEffectsIconPath = path;

                    SoundEffect s1 = FindSoundEffectByGuid(e.SoundEffectId);
                    if (s1 == null)
                        return;
                    s1.SfxIconFilePath = dlg.FileName;
                    soundEffectsRack.ChangeSoundEffect(s1.SfxId, s1.SfxTitle, s1.SfxFilePath, s1.SfxIconFilePath, s1.SfxLoop);
                }
            }
        }

        #endregion
    }
}
