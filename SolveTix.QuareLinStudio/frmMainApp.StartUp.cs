using System;
using System.IO;
using System.Windows.Forms;
using NSpring.Logging;
using QuareLin.Library;
using SolveTix.Audio;
using SolveTix.Library;
using SolveTix.Windows.Forms.Controls;

namespace SolveTix.QuareLinStudio
{
    /// <summary>
    /// Start-up and shut-down of the main window, its timers, and the helpers its handlers call.
    /// </summary>
    public partial class frmMainApp : Form
    {
        #region Start-up and shut-down

        /// <summary>
        /// Runs once, when the window first goes idle: folders, audio, producers, saved mixer
        /// settings, visualizations and menus, then the show from the command line or a new one.
        /// </summary>
        private void OnLoaded(object sender, EventArgs e)
        {
            Application.Idle -= new EventHandler(OnLoaded);
            Util.Log(Level.Info, "QuareLin Studio start-up");

            WvsConfiguration.Initialize();
            if (!MixerManager.InitializeSoundDevices())
                Util.Log(Level.Warning, "(frmMainApp) OnLoaded: sound devices did not all initialize");
            if (!MixerManager.InitializeMixers())
                Util.Log(Level.Warning, "(frmMainApp) OnLoaded: mixers did not initialize");
            InitializeProducerMixers();
            LoadMixerSettings();

            InitializeVisualizations();
            // The sound effects rack filled its buttons from the settings when it was built.
            LoadSfxMenuItems();
            LoadCartMenuItems();

            if (_commandline != null && _commandline.Length > 0 && File.Exists(_commandline))
                OpenExistingShow(_commandline);
            else
                CreateNewShow();

            _maintimer = mainTimer;
            mainTimer.Start();
            CheckForNewerVersion();
            if (WvsConfiguration.QuareLinApplication.AppConfiguration.DebugMonitor)
                OpenDebugWindow();
        }

        /// <summary>
        /// One producer mixer per configured producer, on the devices its channel settings name.
        /// A channel that names no known device uses the default device. Initialize registers the
        /// producer with the MixerManager.
        /// </summary>
        private void InitializeProducerMixers()
        {
            MixerSettings mixerSettings = WvsConfiguration.QuareLinApplication.MixerConfiguration;
            int count = Math.Max(1, Math.Min(WvsConfiguration.QuareLinApplication.AppConfiguration.NumberOfProducers, mixerRack.Channels.Count));
            while (mixerSettings.ChannelsSettings.Count < count)
                mixerSettings.ChannelsSettings.Add(new ChannelSettings());

            _producerMixers = new ProducerMixer[count];
            for (int i = 0; i < count; i++)
            {
                ChannelSettings channel = mixerSettings.ChannelsSettings[i];
                Device output = MixerManager.GetOutputDeviceByName(channel.PlaybackDevice);
                if (output.DeviceID == -1 && MixerManager.OutputDevices.Count > 0)
                    output = MixerManager.OutputDevices[0];
                Device input = MixerManager.GetInputDeviceByName(channel.RecordingDevice);
                if (input.DeviceID == -1 && MixerManager.InputDevices.Count > 0)
                    input = MixerManager.InputDevices[0];

                _producerMixers[i] = new ProducerMixer();
                if (!_producerMixers[i].Initialize(this.Handle.ToInt32(), output, input))
                    Util.Log(Level.Warning, "(frmMainApp) InitializeProducerMixers: producer " + i + " did not fully initialize");
            }

            // Channels without a producer are not shown.
            for (int i = count; i < mixerRack.Channels.Count; i++)
                mixerRack.Channels[i].Visible = false;
            mixerRack.ProducerDividerVisible = count > 1;
        }

        /// <summary>
        /// Puts the saved mixer settings into the mixers and the mixer rack.
        /// </summary>
        private void LoadMixerSettings()
        {
            MixerSettings mixerSettings = WvsConfiguration.QuareLinApplication.MixerConfiguration;

            mixerRack.MasterSliderValue = mixerSettings.MasterVolumeLevel;
            MixerManager.masterMixer.GainLevel = mixerSettings.MasterVolumeLevel;
            _gainMasterMixerAmplification = MixerManager.masterMixer.GainAmplification;
            MasterMixerAutoLevel = mixerSettings.MasterAutoLevel;

            mixerRack.WaveSliderValue = mixerSettings.WaveVolumeLevel;
            MixerManager.waveMixer.GainLevel = mixerSettings.WaveVolumeLevel;
            BackgroundSfxMixerEnable(mixerSettings.WaveEnabled);

            for (int i = 0; i < _producerMixers.Length; i++)
            {
                ChannelSettings channel = mixerSettings.ChannelsSettings[i];
                ChannelMicrophoneEnable(i, channel.MicEnabled);
                ChannelHeadphoneEnable(i, channel.PhonesEnabled);
                mixerRack.Channels[i].InputSliderValue = channel.MicLevel;
                _producerMixers[i].InputLevel = channel.MicLevel;
                mixerRack.Channels[i].OutputSliderValue = channel.PhonesLevel;
                _producerMixers[i].OutputLevel = channel.PhonesLevel;
            }
        }

        /// <summary>
        /// Keeps the mixer rack's state in the mixer settings and saves the settings.
        /// </summary>
        private void SaveMixerSettings()
        {
            MixerSettings mixerSettings = WvsConfiguration.QuareLinApplication.MixerConfiguration;
            mixerSettings.MasterVolumeLevel = mixerRack.MasterSliderValue;
            mixerSettings.MasterAutoLevel = mixerRack.MasterAutoLevel;
            mixerSettings.WaveVolumeLevel = mixerRack.WaveSliderValue;
            mixerSettings.WaveEnabled = mixerRack.WaveEnabled;
            for (int i = 0; _producerMixers != null && i < _producerMixers.Length; i++)
            {
                ChannelSettings channel = mixerSettings.ChannelsSettings[i];
                channel.MicEnabled = mixerRack.Channels[i].MicEnabled;
                channel.MicLevel = mixerRack.Channels[i].InputSliderValue;
                channel.PhonesEnabled = mixerRack.Channels[i].MonitorEnabled;
                channel.PhonesLevel = mixerRack.Channels[i].OutputSliderValue;
            }
            WvsConfiguration.SaveSettings();
        }

        private void frmMainApp_Load(object sender, EventArgs e)
        {
            SetTitleBar();
        }

        /// <summary>
        /// Offers to save the show as closing it does; a cancelled prompt keeps the window open.
        /// Then stops what plays, saves the settings and shuts the audio down.
        /// </summary>
        private void frmMainApp_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!CloseFile())
            {
                e.Cancel = true;
                return;
            }
            mainTimer.Stop();
            timerSuspend.Stop();
            cartRack.StopAllPlayCarts();
            if (_recordersoundfile != null && _recordersoundfile.Active)
            {
                _recordersoundfile.PlayStop();
                _recordersoundfile.Close();
            }
            if (_producerMixers != null)
                SaveMixerSettings();
            else
                WvsConfiguration.SaveSettings();
            if (MixerManager.masterMixer != null)
                MixerManager.Shutdown();
        }

        #endregion

        #region Timers

        /// <summary>
        /// Draws the chosen visualization and updates the meters and the clipping light.
        /// </summary>
        private void mainTimer_Tick(object sender, EventArgs e)
        {
            if (MixerManager.masterMixer == null || _producerMixers == null)
                return;

            DrawSpectrum();

            // The level holds the left peak in the low word and the right peak in the high word.
            int level = Math.Max(0, MixerManager.masterMixer.GetVUlevel);
            mixerRack.MasterVUmeterValueLeft = recorderRack.MasterVUmeterValueLeft = level & 0xFFFF;
            mixerRack.MasterVUmeterValueRight = recorderRack.MasterVUmeterValueRight = (level >> 16) & 0xFFFF;
            mixerRack.ClippingIndicator = MixerManager.masterMixer.Clipping;
            mixerRack.WaveVUmeterValue = MixerManager.waveMixer.GetVUlevel;
            for (int i = 0; i < _producerMixers.Length; i++)
                mixerRack.Channels[i].VUmeterValue = _producerMixers[i].GetVUlevel;
        }

        private void SuspendTimer()
        {
            timerSuspend.Stop();
            mainTimer.Stop();
        }

        private void ResumeTimer()
        {
            timerSuspend.Stop();
            mainTimer.Start();
        }

        /// <summary>
        /// Resumes the main timer after the given delay.
        /// </summary>
        private void ResumeTimer(int milliseconds)
        {
            timerSuspend.Stop();
            timerSuspend.Interval = milliseconds;
            timerSuspend.Start();
        }

        private void timerSuspend_Tick(object sender, EventArgs e)
        {
            ResumeTimer();
        }

        #endregion

        #region Splitters, resizing and dropping

        private void leftRightSplit_SplitterMoving(object sender, SplitterCancelEventArgs e)
        {
            SuspendTimer();
        }

        private void splitterCartSfx_MouseDown(object sender, MouseEventArgs e)
        {
            SuspendTimer();
        }

        private void splitterCartSfx_SplitterMoving(object sender, SplitterEventArgs e)
        {
            SuspendTimer();
        }

        private void splitterCartSfx_SplitterMoved(object sender, SplitterEventArgs e)
        {
            ResumeTimer(500);
        }

        private void frmMainApp_ResizeBegin(object sender, EventArgs e)
        {
            SuspendTimer();
        }

        private void frmMainApp_ResizeEnd(object sender, EventArgs e)
        {
            ResumeTimer(500);
        }

        /// <summary>
        /// The visualization is drawn at the new size of the rack's picture box.
        /// </summary>
        private void recorderRack_Resize(object sender, EventArgs e)
        {
            _spectrumWidth = recorderRack.VisualizationPictureBox.VisualizationWidth;
            _spectrumHeight = recorderRack.VisualizationPictureBox.VisualizationHeight;
            _lastSpectrumWidth = 0;
            _lastSpectrumHeight = 0;
        }

        private void showBuilderRack_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void soundEffectsRack_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void frmMainApp_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void frmMainApp_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DroppedShow(e) != null ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// A show file dropped on the window is opened.
        /// </summary>
        private void frmMainApp_DragDrop(object sender, DragEventArgs e)
        {
            string show = DroppedShow(e);
            if (show != null)
                OpenExistingShow(show);
        }

        private void frmMainApp_DragLeave(object sender, EventArgs e)
        {
        }

        private static string DroppedShow(DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
                return null;
            foreach (string file in (string[])e.Data.GetData(DataFormats.FileDrop))
                if (Path.GetExtension(file).ToLower() == ".wvs")
                    return file;
            return null;
        }

        #endregion

        #region Show helpers

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadOptionsForm(OptionsTab.MIXER);
        }

        /// <summary>
        /// Opens the options on a tab; after OK the mixers, the sound effects rack and its menu
        /// take the new settings.
        /// </summary>
        private void LoadOptionsForm(OptionsTab tab)
        {
            SuspendTimer();
            using (frmOptions options = new frmOptions(tab))
            {
                if (options.ShowDialog(this) == DialogResult.OK)
                {
                    LoadMixerSettings();
                    soundEffectsRack.ResetRack();
                    LoadSfxMenuItems();
                }
            }
            ResumeTimer();
        }

        private void SetAsDirty()
        {
            if (_currentShow == null)
                return;
            _currentShow.Dirty = true;
            UpdateShowTitle();
            EnableDisableFileButtons();
        }

        private void UpdateShowTitle()
        {
            SetTitleBar();
        }

        /// <summary>
        /// The window title names the show, with a star while it has unsaved changes.
        /// </summary>
        private void SetTitleBar()
        {
            if (_currentShow == null)
                Text = "QuareLin Studio";
            else
                Text = "QuareLin Studio - " + _currentShow.ShowName + (_currentShow.Dirty ? "*" : "");
        }

        /// <summary>
        /// Close, Save and Save As need an open show; so do the publish commands, which stay off
        /// while the recorder plays or records (ShowBuilderRackActivity).
        /// </summary>
        private void EnableDisableFileButtons()
        {
            bool open = _currentShow != null;
            closeToolStripMenuItem.Enabled = open;
            saveShowToolStripMenuItem.Enabled = open;
            saveShowAsToolStripMenuItem.Enabled = open;
            fileSaveToolStripButton.Enabled = open;

            RecorderRackActivity activity = recorderRack.Activity;
            bool idle = activity == RecorderRackActivity.None || activity == RecorderRackActivity.ReadyToPlay;
            publishToMP3FileToolStripMenuItem.Enabled = open && idle;
            savepublishToolStripButton.Enabled = open && idle;
            publishToWebToolStripMenuItem.Enabled = idle;
            publishexistingfileToolStripButton.Enabled = idle;
        }

        /// <summary>
        /// The recorder starts in record mode, with nothing playing.
        /// </summary>
        private void LoadRecorderRack()
        {
            recorderRack.ClearRecorderRack();
            recorderRack.SetRecorderMode();
            recorderRack.Activity = RecorderRackActivity.NothingPlaying;
            ShowBuilderRackActivity = RecorderRackActivity.None;
        }

        /// <summary>
        /// Fills the show builder with the show's clips, in order.
        /// </summary>
        private void LoadShowBuilderRack()
        {
            recorderRack.ClearShowBuilderRack();
            if (_currentShow == null)
                return;
            foreach (Clip clip in _currentShow.Clips)
                recorderRack.AddItem(clip.ClipId, clip.FileName, clip.Duration, (ShowBuilderClipIcon)clip.Type);
        }

        /// <summary>
        /// Fills the background-track rack with the show's carts.
        /// </summary>
        private void LoadCarts()
        {
            cartRack.ClearRack();
            if (_currentShow != null)
            {
                foreach (Cart cart in _currentShow.Carts)
                {
                    cart.ResetCartFile();
                    CartItem item = cartRack.AddCart(cart);
                    item.Volume = cart.Volume;
                }
            }
            LoadCartMenuItems();
        }

        private Cart FindCartByGuid(Guid cartId)
        {
            return _currentShow == null ? null : _currentShow.Carts.Find(c => c.CartId == cartId);
        }

        private SoundEffect FindSoundEffectByGuid(Guid soundEffectId)
        {
            return WvsConfiguration.QuareLinApplication.SoundEffects.Find(s => s.SfxId == soundEffectId);
        }

        #endregion
    }
}
