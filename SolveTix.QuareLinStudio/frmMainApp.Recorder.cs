/*
 * Drives the main form's recorder rack and the controls around it. Splitter drags suspend and
 * resume the form's timer, and an optional startup check for a newer version runs on a background
 * worker. The visualization list is filled once, and DrawSpectrum then renders the entry chosen by
 * specIdx; the click and selection handlers keep specIdx, the rack and the saved configuration in
 * step. Recording goes through MixerManager.masterMixer and BASS devices 0 and 1, with the static
 * _stopwatch, _playfiletimer and recorderRackPtr feeding the clip-length display. A record start
 * must come before any stop or pause, because only the start creates _playfiletimer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using QuareLin.Library;
using SolveTix.Library;
using SolveTix.Audio;
using SolveTix.WvfUpdate.Client.Forms;
using SolveTix.WvfUpdate.Client.Library;

using SolveTix.Windows.Forms.Controls;
using Audio = SolveTix.Audio;
using System.Diagnostics;
using WVS = SolveTix.QuareLinStudio;
using Un4seen.Bass;
using Un4seen.Bass.Misc;
using Xheo.Licensing;
using System.Windows.Forms.Design;

namespace SolveTix.QuareLinStudio
{
    public partial class frmMainApp : Form
    {
        /// <summary>
        /// Resumes the form's timer when this splitter is released, passing 500 to ResumeTimer as
        /// the other splitter handlers do.
        /// </summary>
        private void splitterCartSfx_MouseUp(object sender, MouseEventArgs e)
        {
            ResumeTimer(500);
        }

        /// <summary>
        /// Suspends the timer while the left/right split is dragged; the MouseUp handler below
        /// resumes it.
        /// </summary>
        private void leftRightSplit_MouseDown(object sender, MouseEventArgs e)
        {
            SuspendTimer();
        }

        private void leftRightSplit_MouseUp(object sender, MouseEventArgs e)
        {
            ResumeTimer(500);
        }


        /// <summary>
        /// Suspends the timer when a drag of this splitter begins.
        /// </summary>
        private void splitterShowBuilderMixer_MouseDown(object sender, MouseEventArgs e)
        {
            SuspendTimer();
        }

        /// <summary>
        /// For this splitter the timer comes back when the pointer leaves the splitter, not when
        /// the button is released.
        /// </summary>
        private void splitterShowBuilderMixer_MouseLeave(object sender, EventArgs e)
        {
            ResumeTimer(500);
        }

        /// <summary>
        /// Runs on a worker thread, and when a newer version is reported it shows the update dialog
        /// on the UI thread with the main form as owner.
        /// </summary>
        private void backgroundWorkerCheckForNewerVersion_DoWork(object sender, DoWorkEventArgs e)
        {
            // The application GUID from configuration identifies which product the version check
            // asks about.
            Guid appguid = WvsConfiguration.QuareLinApplication.AppConfiguration.ApplicationGuid;

            StudioInfo info = new StudioInfo();

            // Only the NewVersionAvailable status opens a dialog; every other status ends the work
            // without any message.
            if (info.CheckForNewerVersion(appguid) == CheckForNewerVersionStatus.NewVersionAvailable)
            {
                // Control.Invoke waits for the delegate to finish, so the worker stays busy until
                // the modal dialog is closed.
                this.Invoke((MethodInvoker)delegate
                {
                    // The dialog receives the same StudioInfo instance that ran the check, so it
                    // can show what that check found.
                    frmCheckForUpdates frm = new frmCheckForUpdates(info);
                    frm.TopLevel = true;
                    frm.ShowDialog(this);
                });
            }
        }

        /// <summary>
        /// Starts the check only when CheckForUpdateOnStartup is set. It must not run again while a
        /// check is still in progress, because RunWorkerAsync throws when the worker is busy.
        /// </summary>
        private void CheckForNewerVersion()
        {
            if (WvsConfiguration.QuareLinApplication.AppConfiguration.CheckForUpdateOnStartup)
            {
                backgroundWorkerCheckForNewerVersion.RunWorkerAsync();
            }
        }

        private void frmMainApp_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Items are added in an order that lines up with the case numbers in DrawSpectrum: 0 is
        /// None, 1–8 are the bar styles, 9–12 the flea circus styles, 13–16 the spectrum styles,
        /// 17–20 the loop styles and 21–24 the line styles, giving 25 entries in all.
        /// </summary>
        private void InitializeVisualizations()
        {
            List<VisualizationMenuItem> vizMenuItems = new List<VisualizationMenuItem>();

            vizMenuItems.Add(new VisualizationMenuItem("None", RecorderRackVisualizationIcons.IconNoVisualization));

            vizMenuItems.Add(new VisualizationMenuItem("Old School Green Bars", RecorderRackVisualizationIcons.IconOldSchoolGreenBar));
            vizMenuItems.Add(new VisualizationMenuItem("Torch Bars", RecorderRackVisualizationIcons.IconTorchBar));
            vizMenuItems.Add(new VisualizationMenuItem("Heliotrope Bars", RecorderRackVisualizationIcons.IconHeliotropeBar));
            vizMenuItems.Add(new VisualizationMenuItem("2 Cool 4 Color Bars", RecorderRackVisualizationIcons.Icon2Cool4ColorBars));
            vizMenuItems.Add(new VisualizationMenuItem("Toxie Big Bars", RecorderRackVisualizationIcons.IconToxieBigBars));
            vizMenuItems.Add(new VisualizationMenuItem("Blurple Big Bars", RecorderRackVisualizationIcons.IconBlurpleBigBars));           
            vizMenuItems.Add(new VisualizationMenuItem("Orange U Happy Big Bars", RecorderRackVisualizationIcons.IconOrangeUHappyBigBars));
            vizMenuItems.Add(new VisualizationMenuItem("Gothique Big Bars", RecorderRackVisualizationIcons.IconGothiqueBigBars));
            
            vizMenuItems.Add(new VisualizationMenuItem("Flea Circus", RecorderRackVisualizationIcons.IconFleaCircus));
            vizMenuItems.Add(new VisualizationMenuItem("Megaflea Circus", RecorderRackVisualizationIcons.IconMegaFleaCircus));
            vizMenuItems.Add(new VisualizationMenuItem("Gigaflea Circus", RecorderRackVisualizationIcons.IconGigaFleaCircus));
            vizMenuItems.Add(new VisualizationMenuItem("Uberflea Circus", RecorderRackVisualizationIcons.IconUberFleaCircus));

            vizMenuItems.Add(new VisualizationMenuItem("Firefly Spectrum", RecorderRackVisualizationIcons.IconFireflySpectrum));
            vizMenuItems.Add(new VisualizationMenuItem("Deep Purple Spectrum", RecorderRackVisualizationIcons.IconDeepPurpleSpectrum));
            vizMenuItems.Add(new VisualizationMenuItem("Molten Pink Spectrum", RecorderRackVisualizationIcons.IconMoltenPinkSpectrum));
            vizMenuItems.Add(new VisualizationMenuItem("Hellhound Spectrum", RecorderRackVisualizationIcons.IconHellhoundSpectrum));

            vizMenuItems.Add(new VisualizationMenuItem("Lemon Lime Loops", RecorderRackVisualizationIcons.IconLemonLimeLoops));
            vizMenuItems.Add(new VisualizationMenuItem("Silver Loops", RecorderRackVisualizationIcons.IconSilverLoops));
            vizMenuItems.Add(new VisualizationMenuItem("Froot Loops", RecorderRackVisualizationIcons.IconFrootLoops));
            vizMenuItems.Add(new VisualizationMenuItem("Flaming Loops", RecorderRackVisualizationIcons.IconFlamingLoops));


            vizMenuItems.Add(new VisualizationMenuItem("Lemon Line", RecorderRackVisualizationIcons.IconLemonLine));
            vizMenuItems.Add(new VisualizationMenuItem("Ice Line", RecorderRackVisualizationIcons.IconIceLine));
            vizMenuItems.Add(new VisualizationMenuItem("White Line", RecorderRackVisualizationIcons.IconWhiteLine));
            vizMenuItems.Add(new VisualizationMenuItem("Flat Line", RecorderRackVisualizationIcons.IconFlatLine));
           

            recorderRack.AddDisplaySelectionItems(vizMenuItems);
            // Restores the display last stored by the two selection handlers below, so the rack
            // reopens on the same visualization.
            recorderRack.DisplaySelectionIndex = WvsConfiguration.QuareLinApplication.LastRecordingRackDisplay;
            recorderRack.WaveformMode = false;
        }

        private void DrawSpectrum()
        {
            // The channel handle and the drawing size are set only while _stream is 0. After that,
            // resizing the picture box does not change the bitmap size used by cases 1–24.
            if (_stream == 0)
            { // not playing yet... create the "stream"
                _stream = MixerManager.masterMixer.filewriteChannel;  // hijack the filewrite stream

                _spectrumWidth = recorderRack.VisualizationPictureBox.VisualizationWidth;
                _spectrumHeight = recorderRack.VisualizationPictureBox.VisualizationHeight;
                
            }
            // A specIdx with no matching case draws nothing and leaves the current Image1 in
            // place.
            switch (specIdx)
            {
                case 0:
                        // The logo is redrawn only when the box size differs from the last
                        // recorded size. For example, with a 300x80 box and a stored size of 0x0,
                        // the logo turns on and the stored size becomes 300x80, so later calls at
                        // 300x80 do nothing. The handlers reset the stored size to 0x0 on
                        // switching to index 0, which forces one redraw.
                        if ((recorderRack.VisualizationPictureBox.Width == _lastSpectrumWidth) && (recorderRack.VisualizationPictureBox.Height == _lastSpectrumHeight))
                        {
                        
                        }
                        else
                        {
                            recorderRack.VisualizationLogoOn();
                            _lastSpectrumWidth = recorderRack.VisualizationPictureBox.Width;
                            _lastSpectrumHeight = recorderRack.VisualizationPictureBox.Height;
                        }

                    break;

                case 1:
                    // Cases 1–4 share the numeric arguments 2, 1, 2, 10 and differ only in their
                    // colours.
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumLinePeak(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(28,217,131), Color.FromArgb(176, 255, 220), Color.FromArgb(254, 246, 18), Color.Transparent, 2, 1, 2, 10, false, false, false);
                    break;
                case 2:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumLinePeak(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(253, 85, 210), Color.FromArgb(255, 246, 0), Color.FromArgb(255, 246, 0), Color.Transparent, 2, 1, 2, 10, false, false, false);
                    break;
                case 3:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumLinePeak(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(124, 105, 230), Color.FromArgb(235, 249, 254), Color.FromArgb(121, 241, 146), Color.Transparent, 2, 1, 2, 10, false, false, false);
                    break;
                case 4:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumLinePeak(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(144, 152, 168), Color.FromArgb(255, 255, 255), Color.FromArgb(255, 255, 255), Color.Transparent, 2, 1, 2, 10, false, false, false);
                    break;
                case 5:
                    // Cases 5–8 use the numeric arguments 23, 2, 2, 5 in place of 2, 1, 2, 10,
                    // again with their own colours.
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumLinePeak(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(145, 255, 14), Color.FromArgb(250, 255, 132), Color.FromArgb(250, 57, 169), Color.Transparent, 23, 2, 2, 5, false, false, false);
                    break;
                case 6:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumLinePeak(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(233, 147, 244), Color.FromArgb(122, 209, 255), Color.FromArgb(255, 253, 141), Color.Transparent, 23, 2, 2, 5, false, false, false);
                    break;
                case 7:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumLinePeak(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(255, 150, 1), Color.FromArgb(255, 213, 168), Color.FromArgb(255, 252, 0), Color.Transparent, 23, 2, 2, 5, false, false, false);
                    break;
                case 8:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumLinePeak(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(0, 0, 0), Color.FromArgb(253, 81, 183), Color.FromArgb(255, 255, 255), Color.Transparent, 23, 2, 2, 5, false, false, false);
                    break;
                case 9:
                    // Cases 9–12 differ in their colours and in the first numeric argument, which
                    // runs 1, 2, 3, 5.
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumDot(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(251, 255, 4), Color.FromArgb(2, 255, 252), Color.Transparent, 1, 1, false, false, false);
                    break;
                case 10:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumDot(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(198, 255, 6), Color.FromArgb(0, 255, 54), Color.Transparent, 2, 1, false, false, false);
                    break;
                case 11:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumDot(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(251, 252, 6), Color.FromArgb(252, 71, 178), Color.Transparent, 3, 1, false, false, false);
                    break;
                case 12:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumDot(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(115, 254, 138), Color.FromArgb(232, 177, 252), Color.Transparent, 5, 1, false, false, false);
                    break;
                case 13:
                    // Cases 13–16 differ only in their colours; case 16 passes black for both
                    // colours.
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrum(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(247, 255, 70), Color.FromArgb(18, 255, 0), Color.Transparent, false, false, false);
                    break;
                case 14:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrum(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(148, 81, 222), Color.FromArgb(232, 207, 254), Color.Transparent, false, false, false);
                    break;
                case 15:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrum(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(245, 66, 204), Color.FromArgb(245, 255, 84), Color.Transparent, false, false, false);
                    break;
                case 16:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrum(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(0, 0, 0), Color.FromArgb(0, 0, 0), Color.Transparent, false, false, false);
                    break;
                case 17:
                    // Cases 17 and 19 pass 1, 2 as their numeric arguments, while cases 18 and 20
                    // pass 2, 4.
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumEllipse(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(166, 255, 182), Color.FromArgb(251, 255, 130), Color.Transparent, 1, 2, false, false, false);
                    break;
                case 18:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumEllipse(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(79,85,96), Color.FromArgb(255, 255, 255), Color.Transparent, 2, 4, false, false, false);
                    break;
                case 19:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumEllipse(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(255, 188, 94), Color.FromArgb(254, 88, 184), Color.Transparent, 1, 2, false, false, false);
                    break;
                case 20:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumEllipse(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(255, 254, 39), Color.FromArgb(254, 145, 63), Color.Transparent, 2, 4, false, false, false);
                    break;
                case 21:
                    // Cases 21–24 all pass 1 as their numeric argument and differ only in their
                    // colours.
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumWave(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(249, 252, 125), Color.FromArgb(194, 255, 220), Color.Transparent, 1, false, false, false);
                    break;
                case 22:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumWave(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(128, 187, 252), Color.FromArgb(251, 253, 255), Color.Transparent, 1, false, false, false);
                    break;
                case 23:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumWave(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(230, 230, 230), Color.FromArgb(255, 255, 255), Color.Transparent, 1, false, false, false);
                    break;
                case 24:
                    recorderRack.VisualizationPictureBox.Image1 = _vis.CreateSpectrumWave(_stream, _spectrumWidth, _spectrumHeight, Color.FromArgb(255, 72, 97), Color.FromArgb(255, 184, 184), Color.Transparent, 1, false, false, false);
                    break;
            }
        }


        private void recorderRack_ZoomSliderValueChanged(object sender, RecorderRackEventArgs e)
        {
            // Zoom is applied only when a waveform object exists. The cast to int drops any
            // fractional part of the slider position.
            if (_waveform != null) _waveform.Zoom((int)e.ZoomSliderPosition);

        }

        private void recorderRack_PictureBoxSpectrumMouseDown(object sender, MouseEventArgs e)
        {
            // A left click moves to the next visualization; any other button, right or middle,
            // moves to the previous one.
            if (e.Button == MouseButtons.Left) specIdx++;
            else specIdx--;
            // The index wraps at both ends. From MAX_VISUALIZATIONS a left click goes to 0, and
            // from 0 a right click goes to MAX_VISUALIZATIONS.
            if (specIdx > MAX_VISUALIZATIONS) specIdx = 0;
            if (specIdx < 0) specIdx = MAX_VISUALIZATIONS;
            // Clears the image and the stored peaks so that no frame or peak marker from the
            // previous style carries over.
            recorderRack.VisualizationPictureBox.Image1 = null;
            _vis.ClearPeaks();
            // Keeps the rack's selection and the saved configuration in step with the new index.
            recorderRack.DisplaySelectionIndex = specIdx;
            WvsConfiguration.QuareLinApplication.LastRecordingRackDisplay = specIdx;
            if (specIdx == 0)
            {
                // Zeroing the stored size makes the next DrawSpectrum call in case 0 turn the logo
                // on.
                _lastSpectrumWidth = 0;
                _lastSpectrumHeight = 0;
            }
        }

        private void recorderRack_DisplaySelectionChanged(object sender, RecorderRackEventArgs e)
        {
           // The chained assignment gives both specIdx and the configuration the rack's index.
           // Unlike the click handler, this path does not clear the image or the peaks.
           WvsConfiguration.QuareLinApplication.LastRecordingRackDisplay=specIdx = recorderRack.DisplaySelectionIndex;
            if (specIdx == 0)
            {
                _lastSpectrumWidth = 0;
                _lastSpectrumHeight = 0;
            }
        }

      
        private void fileNewToolStripButton_Click(object sender, EventArgs e)
        {
            CreateNewShow();
        }

        private void fileOpenToolStripButton_Click(object sender, EventArgs e)
        {
            OpenFile();
        }

        private void fileSaveToolStripButton_Click(object sender, EventArgs e)
        {
            SaveFile();
        }



        private void publishToMP3FileToolStripMenuItem_Click(object sender, EventArgs e)
        {
           PublishToFile();
        }

        private void publishToWebToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PublishToWeb();
        }
               

        /// <summary>
        /// Returns whether another action may use the recorder. During playback or paused playback,
        /// it stops and closes the sound file if active, clears the rack when a sound file exists,
        /// resets the rack and returns true. In ReadyToRecord or Paused, the recording states, it
        /// shows a message and returns false. Any other activity, including OnTheAir_Pause, returns
        /// true with no change.
        /// </summary>
        private bool RecorderClipFree()
        {
             
            if ((recorderRack.Activity == RecorderRackActivity.Playing) || (recorderRack.Activity == RecorderRackActivity.Playing_Pause))
            {
                if (_recordersoundfile != null)
                {
                    if (_recordersoundfile.Active)
                    {
                        _recordersoundfile.PlayStop();
                        _recordersoundfile.Close();
                    }
                    recorderRack.ClearRecorderRack();

                }
                recorderRack.ResetRecorderRack();
                return true;
            }
            if ((recorderRack.Activity == RecorderRackActivity.ReadyToRecord) || (recorderRack.Activity == RecorderRackActivity.Paused))
            {
                MessageBox.Show("QuareLin Studio is currently recording and cannot perform action.", "QuareLin Studio",MessageBoxButtons.OK);
                return false;
            }
            return true;
            
        }
        
        #region Record Handlers
        void recorderRack_TitleOptionsClicked(object sender, EventArgs e)
        {
            // Opens the options form on its SHOWBUILDER tab.
            LoadOptionsForm(OptionsTab.SHOWBUILDER);
        }

        void recorderRack_TitleExpandClicked(object sender, EventArgs e)
        {
            if (recorderRack.TitleExpanded)
            {
               

            }
            else
            {
                
            }
        }

        void recorderRack_RecordStartClicked(object sender, EventArgs e)
        {
            // The rack is stored in recorderRackPtr so the static OnStopWatchEvent can update it.
            recorderRackPtr = recorderRack;
            recorderRack.PlayControlsVisible = false;

            // Resetting the stopwatch makes the displayed length count from this recording only.
            _stopwatch.Reset();
            
            // Microphones are enabled before recording starts; the synchronous stop path undoes
            // this with UnEnableMixerMicrophonesOnRecordStart.
            EnableMixerMicrophonesOnRecordStart();

            // Recording is written under the current show's directory. On failure only a message
            // is shown, and none of the state changes in the else branch happen.
            if (MixerManager.masterMixer.RecordStart(_currentShow.ShowDirectory) == false)
            {
                MessageBox.Show("Record could not start", "QuareLin Studio", MessageBoxButtons.OK);
            }
            else
            {

                recorderRack.Activity = RecorderRackActivity.ReadyToRecord;
                this.ShowBuilderRackActivity = RecorderRackActivity.ReadyToRecord;
                // When OnTheAirPause is set, the stopwatch is not started and MixerManager.Pause
                // is set true instead, so no elapsed time is counted.
                if (!recorderRack.OnTheAirPause) _stopwatch.Start(); else MixerManager.Pause = true;
                // The timer is created once on the first start and then reused. The stop and pause
                // paths only disable it, so they depend on a start having run first.
                if (_playfiletimer == null)
                {
                    _playfiletimer = new Timer();
                    _playfiletimer.Tick += new EventHandler(OnStopWatchEvent);
                    // Every 300 ms the clip-length display is refreshed from the stopwatch.
                    _playfiletimer.Interval = 300;
                }
                _playfiletimer.Enabled = true;


            }

        }

        private static void OnStopWatchEvent(Object source, EventArgs e)
        {
            // The milliseconds are divided by 1000 in integer arithmetic before the cast to float,
            // so the display shows whole seconds. For example, 2999 ms shows as 2.
            recorderRackPtr.ClipLengthRecording((float)(_stopwatch.ElapsedMilliseconds / 1000));


        }

        void recorderRack_RecordStopClicked(object sender, EventArgs e)
        {
            // The timer is suspended for the whole stop and resumed at the end with no argument,
            // unlike the 500 passed by the splitter handlers.
            SuspendTimer();

            Clip rc;

            // These three activities mean a recording is in progress and the recording must be
            // finished. The playback states are handled in the else branch.
            if ((recorderRack.Activity == RecorderRackActivity.ReadyToRecord) ||
                (recorderRack.Activity == RecorderRackActivity.Paused) || 
                    (recorderRack.Activity == RecorderRackActivity.OnTheAir_Pause))
            {
                // A paused recording is resumed first, which restarts the mixer and both BASS
                // devices before RecordStop is called.
                if (recorderRack.Activity == RecorderRackActivity.Paused) RecordingActivityUnPause();

                // The clip returned by RecordStop is typed as a cart, added to the show, and
                // listed in the rack with the cart icon.
                rc = MixerManager.masterMixer.RecordStop();
                rc.Type = ClipType.Cart;
                _currentShow.AddClip(rc);

                recorderRack.AddItem(rc.ClipId, rc.FileName, rc.Duration, ShowBuilderClipIcon.ClipTypeCart);

                // Microphones are suspended and then disabled, reversing
                // EnableMixerMicrophonesOnRecordStart from the start path.
                MixerMicrophoneSuspend();
                UnEnableMixerMicrophonesOnRecordStart();
                _stopwatch.Stop();
                // Relies on _playfiletimer having been created by recorderRack_RecordStartClicked.
                _playfiletimer.Enabled = false;
                recorderRack.ClipTitle = Path.GetFileNameWithoutExtension(rc.FileName);
                // The rack shows the new clip's file name without its extension and switches to
                // player mode for the selected clip.
                recorderRack.SetPlayerMode(recorderRack.SelectedClip);
                recorderRack.Activity = RecorderRackActivity.ReadyToPlay;
                this.ShowBuilderRackActivity = RecorderRackActivity.ReadyToPlay;
                // The show is marked dirty before it is saved, so the saved file includes the new
                // clip.
                SetAsDirty();
                
                SaveShowFile();
                this.Focus();                
            }
            else
            {
                if ((recorderRack.Activity == RecorderRackActivity.Playing) || 
                    (recorderRack.Activity == RecorderRackActivity.Playing_Pause))
                {
                    // Paused playback is first resumed through PlayingActivtyUnPause, which also
                    // resets the speed. The speed check below therefore matters only when stopping
                    // from Playing.
                    if (recorderRack.Activity == RecorderRackActivity.Playing_Pause) PlayingActivtyUnPause();
                    if (recorderRack.PlaySpeed != 1f)
                    {
                        // The speed is set back to 1 on both the sound file and the rack, so the
                        // next playback starts at normal speed.
                        _recordersoundfile.Speed = 1f;
                        recorderRack.PlaySpeed = 1f;
                    }
                    _recordersoundfile.PlayStop();
                    _recordersoundfile.Close();
                    // Un-bolds the entry of the clip that was playing, marking it as no longer
                    // active in the list.
                    _currentPlayingClip.BoldText = false;
                    recorderRack.Activity = RecorderRackActivity.ReadyToPlay;
                    this.ShowBuilderRackActivity = RecorderRackActivity.ReadyToPlay;
                    recorderRack.StopPlay();
                }
            } 
            this.Cursor = Cursors.Default; 
            ResumeTimer();
        }

        private void backgroundWorkerThread_DoWork(object sender, DoWorkEventArgs e)
        {
            // Performs the same RecordStop as the synchronous handler, but on the worker thread.
            // The clip is stored in _recordstopClip for the completion handler.
            _recordstopClip = MixerManager.masterMixer.RecordStop();
        }

        private void backgroundWorkerThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
            // RunWorkerCompleted is raised on the thread that started the worker, so the rack and
            // show updates below run in the UI context. This path shows the play controls again,
            // but it does not call UnEnableMixerMicrophonesOnRecordStart or SetPlayerMode as the
            // synchronous stop does.
            _recordstopClip.Type = ClipType.Cart;
            _currentShow.AddClip(_recordstopClip);

            recorderRack.AddItem(_recordstopClip.ClipId, _recordstopClip.FileName, _recordstopClip.Duration, ShowBuilderClipIcon.ClipTypeCart);

            MixerMicrophoneSuspend();
            recorderRack.Activity = RecorderRackActivity.ReadyToPlay;
            this.ShowBuilderRackActivity = RecorderRackActivity.ReadyToPlay;
            _stopwatch.Stop();
            _playfiletimer.Enabled = false;
            recorderRack.ClipTitle = Path.GetFileNameWithoutExtension(_recordstopClip.FileName);
            recorderRack.PlayControlsVisible = true;
            SetAsDirty();
            SaveShowFile();
        }

        void recorderRack_PauseClicked(object sender, EventArgs e)
        {
            // The current activity is copied first. The pause and unpause helpers then overwrite
            // it with the new state; any other activity leaves the mirrored value unchanged.
            this.ShowBuilderRackActivity = recorderRack.Activity;
            // Acts as a toggle: ReadyToRecord pauses recording, Paused resumes it, Playing pauses
            // playback and Playing_Pause resumes it. Any other activity does nothing.
            if (recorderRack.Activity == RecorderRackActivity.ReadyToRecord) 
            {
                RecordingActivityPause();
            }
            else
            {
                if (recorderRack.Activity == RecorderRackActivity.Paused) 
                { 
                    RecordingActivityUnPause();
                }
                else
                {
                    if (recorderRack.Activity == RecorderRackActivity.Playing) { 
                        PlayingActivtyPause(); 
                    }
                    else
                    {
                        if ( recorderRack.Activity == RecorderRackActivity.Playing_Pause ) {
                            PlayingActivtyUnPause();
                        }
                    }
                }
            }
        }

        private void PlayingActivtyPause()
        {
            // The speed is reset to 1 on both the sound file and the rack before pausing.
            if (recorderRack.PlaySpeed != 1f)
            {
                _recordersoundfile.Speed = 1f;
                recorderRack.PlaySpeed = 1f;
            }
            _recordersoundfile.PlayPause();
            recorderRack.Activity = RecorderRackActivity.Playing_Pause;
            this.ShowBuilderRackActivity = RecorderRackActivity.Playing_Pause;
        }

        private void PlayingActivtyUnPause()
        {
            // The speed is reset here as well, so resumed playback always runs at normal speed.
            if (recorderRack.PlaySpeed != 1f)
            {
                _recordersoundfile.Speed = 1f;
                recorderRack.PlaySpeed = 1f;
            }
            // PlayStart resumes playback from the paused position and the rack returns to Playing.
            _recordersoundfile.PlayStart();
            recorderRack.Activity = RecorderRackActivity.Playing;
            this.ShowBuilderRackActivity = RecorderRackActivity.Playing;
        }

        

        private void RecordingActivityUnPause()
        {
            // The mixer's recording is resumed before output restarts. Each BASS_SetDevice selects
            // the device that the following BASS_Start acts on for this thread, so devices 0 and 1
            // are restarted in turn.
            MixerManager.masterMixer.RecordResume();
            Bass.BASS_SetDevice(0); Bass.BASS_Start();
            Bass.BASS_SetDevice(1); Bass.BASS_Start();
            recorderRack.Activity = RecorderRackActivity.ReadyToRecord;
            this.ShowBuilderRackActivity = RecorderRackActivity.ReadyToRecord;
            // The stopwatch and timer resume from the paused total, so a recording paused at 12 s
            // continues its display from 12 s.
            _stopwatch.Start();
            _playfiletimer.Enabled = true;
        }

        private void RecordingActivityPause()
        {
            // Pausing reverses the unpause order: the mixer's recording is paused first, then the
            // length display stops, and finally output on devices 0 and 1 is paused.
            MixerManager.masterMixer.RecordPause();
            recorderRack.Activity = RecorderRackActivity.Paused;
            this.ShowBuilderRackActivity = RecorderRackActivity.Paused;
            _stopwatch.Stop();
            _playfiletimer.Enabled = false;
            Bass.BASS_SetDevice(0); Bass.BASS_Pause();
            Bass.BASS_SetDevice(1); Bass.BASS_Pause();
        }

        #endregion

    }
}
