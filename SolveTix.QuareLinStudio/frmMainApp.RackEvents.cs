/*
 * Handles the form's events from the recorder/show-builder rack and the cart rack, and keeps the
 * on-screen clip and cart lists in step with the in-memory show in _currentShow. A clip picked in
 * the show builder puts the rack into player mode. Play opens it in the shared _recordersoundfile,
 * and the PlayFileStatus callback then drives the slider and resets the rack when playback ends.
 * List edits (add, drop, split, delete, rename, reorder) are applied to both the rack and
 * _currentShow, then usually followed by SetAsDirty and SaveShowFile. The microphone helpers share
 * _lastMixerMicrophoneEnabledState, so the record-start enable must run before its restore
 * counterpart. Cart handlers act on the Cart object each rack item carries, each with its own
 * CartFile player.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Security.Permissions;
using System.Windows.Forms;
using SolveTix.Audio;
using SolveTix.Library;
using static QuareLin.Library.WvsConfiguration;
using System;
using System.Drawing.Drawing2D;
using System.IO;
using SolveTix.Windows.Forms.Controls;
using Xheo.Licensing;
using QuareLin.Library;

namespace SolveTix.QuareLinStudio
{
    public partial class frmMainApp : Form
    {
        #region RecorderRack Events

        /// <summary>
        /// Plays the clip selected in the rack through the single shared _recordersoundfile,
        /// creating it on first use. Playback always starts at normal speed. If the file cannot be
        /// opened, the user may drop the clip from both the rack and the show; either way the rack
        /// returns to ReadyToPlay.
        /// </summary>
        private void recorderRack_PlayClicked(object sender, EventArgs e)
        {
            if (_recordersoundfile == null)
                _recordersoundfile = new SolveTix.Audio.SoundFile();

            if (recorderRack.PlaySpeed != 1f)
            {
                // Reset both the player and the rack control so a speed left from an earlier
                // fast-forward or rewind does not carry into the new playback.
                _recordersoundfile.Speed = 1f;
                recorderRack.PlaySpeed = 1f;
            }

            // Stored in a field so later handlers know which clip is loaded.
            _currentPlayingClip = recorderRack.SelectedClip;

            if (!_recordersoundfile.Open(_currentPlayingClip.FileName))
            {
                if (System.Windows.Forms.MessageBox.Show("File '" + _currentPlayingClip.FileName + "' not found.\n\rRemove file from show?", "QuareLin Studio", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The clip is removed from the visible rack and from _currentShow by the same
                    // ClipId, and the show is saved at once so the file on disk no longer lists
                    // the missing clip.
                    recorderRack.DeleteClip(_currentPlayingClip.ClipId);
                    _currentShow.DeleteClip(_currentPlayingClip.ClipId);
                    SetAsDirty();
                    SaveShowFile();
                }
                recorderRack.Activity = RecorderRackActivity.ReadyToPlay;
                ShowBuilderRackActivity = RecorderRackActivity.ReadyToPlay;
                recorderRack.StopPlay();
            }
            else
            {
                recorderRack.Activity = RecorderRackActivity.PlayingClip;
                // ShowBuilderRackActivity is set alongside the rack's own Activity at every state
                // change in this file, so the two always carry the same value after these
                // handlers.
                ShowBuilderRackActivity = RecorderRackActivity.PlayingClip;

                _currentPlayingClip.BoldText = true;

                recorderRack.SelectedClipBoldText = true;
                recorderRack.ClipTitle = _currentPlayingClip.Description;

                // Microphone preview on every producer mixer is turned off before playback starts.
                MixerMicrophoneSuspend();
                // PlayFileStatus is passed as the progress callback; it updates the rack and
                // performs all cleanup when playback stops.
                _recordersoundfile.PlayStart(PlayFileStatus);
            }
        }


        /// <summary>
        /// Progress callback for recorder playback. It moves the slider while the file plays. On
        /// error or completion it stops and closes the file, restores normal speed and sets the
        /// rack back to ReadyToPlay.
        /// </summary>
        private void PlayFileStatus(object src, SolveTix.Audio.PlayFileEventArgs status)
        {
            // The slider uses ten times PercentComplete; for example, 42.5 becomes 425. Values of
            // 1.0 or less pin it to 0. recorderRack_ProgressSliderValueChanged divides by 10
            // again, so both directions use the same scale.
            if (status.PercentComplete > 1.0f)
                recorderRack.Slider = (int)(status.PercentComplete * 10.0f);
            else
                recorderRack.Slider = 0;

            if (status.Status == SolveTix.Audio.PlayFileState.Error || status.Completed)
            {
                _recordersoundfile.PlayStop();
                _recordersoundfile.Close();
                recorderRack.StopPlay();
                recorderRack.SelectedClipBoldText = false;
                recorderRack.Slider = 0;

                // Speed is reset here as well as in PlayClicked, so a clip that ends during fast
                // playback leaves the rack at 1x.
                if (recorderRack.PlaySpeed != 1f)
                {
                    _recordersoundfile.Speed = 1f;
                    recorderRack.PlaySpeed = 1f;
                }

                recorderRack.Activity = RecorderRackActivity.ReadyToPlay;
                ShowBuilderRackActivity = RecorderRackActivity.ReadyToPlay;

                // Splitting needs a live play position, so the split control is disabled once
                // nothing is loaded.
                recorderRack.SplitClipControlEnabled = false;
            }
            else
            {
                recorderRack.ClipLengthPlaying(status.ElapsedTime, status.TotalTime);

                // The split control is enabled only while the player reports a position other than
                // -1.
                if (_recordersoundfile.Position != -1)
                    recorderRack.SplitClipControlEnabled = true;

            }

        }

        /// <summary>
        /// Splits the clip loaded in _recordersoundfile at its current position into new files in
        /// the show directory. Exactly two resulting files replace the original entry in both the
        /// show and the rack. The show is saved whenever SplitFile succeeds, even if it produced a
        /// different number of files.
        /// </summary>
        private void recorderRack_SplitClipClicked(object sender, EventArgs e)
        {
            //Create a List that contains the newly created Clip Files
            List<string> splitFiles = new List<string>();
            // Split the clip into 2 pieces -The piece before the split and the
            //piece after the split
            if (_recordersoundfile.SplitFile(ref splitFiles, _currentShow.ShowDirectory))
            {
                //Insert the two new files into the ShowBuilder
                if (splitFiles.Count == 2)
                {
                    //Iterate over the created clips to do the following:
                    // 1)Add the clip to the quarelin show clip list
                    // 2)Remove the element with the same filename as the clip that was split
                    //   form the quarelin show list
                    //  (NOTE: This step is necessary because the splitting of a clip is similar
                    //          to inserting two new clips into the same position as the clip that
                    //          was split.  Therefore we must remove the clip that was split form
                    //          the clip list.
                    // 3) Do the same things we just did to the QuareLin Show clip list but for
                    //    the recorder rack clip list
                    // 4) Add a new item to the recorder rack that shows the newly created clips.
                    foreach (string newclip in splitFiles)
                    {
                        // AudioFileInfo is read only for the length shown in the rack.
                        AudioFileInfo clipInfo = new AudioFileInfo(newclip);
                        Clip c = new Clip();
                        c.FileName = newclip;
                        // Split pieces are typed PauseInClip. recorderRack_DeleteClipClicked uses
                        // this type to offer deleting the file on disk.
                        c.Type = ClipType.PauseInClip;
                        foreach (Clip oldclip in _currentShow.Clips)
                        {
                            // Matching is by file name against the player's currently open file,
                            // and the break removes at most one show entry per pass.
                            if (oldclip.FileName == _recordersoundfile.FileName)
                            {
                                _currentShow.RemoveClip(oldclip);
                                break;
                            }
                        }
                        _currentShow.AddClip(c);

                        foreach (ShowBuilderClipItem item in recorderRack.Clips)
                        {
                            // The same file-name match removes the original item from the rack,
                            // again at most one per pass.
                            if (item.FileName == _recordersoundfile.FileName)
                            {
                                recorderRack.DeleteClip(item.ClipId);
                                break;
                            }

                        }

                        // The new item's icon is PauseInClip. SaveShowbuilderClipsToShowFile later
                        // casts the icon type back to ClipType.
                        recorderRack.AddItem(c.ClipId, c.FileName, clipInfo.LengthAsSeconds, ShowBuilderClipIcon.PauseInClip);

                    }

                    // The player still holds the original file, so it is stopped and closed, and
                    // the rack's player area is cleared.
                    _recordersoundfile.PlayStop();
                    _recordersoundfile.Close();
                    recorderRack.ClearRecorderRack();
                }

                //PLEASE NOTE:
                // AFter the split files are created, the Clip List information must be
                //updated in _currentShow as well as the quarelin show file
                // This is precisely what we are doing in this block here
                SetAsDirty();
                SaveShowFile();
                // The cursor is reset to the default whether or not two files were produced.
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// A PlaySpeed of 1 or more is passed to the player as its speed. A lower value means a
        /// rewind was requested: the player jumps back 5 seconds and the rack speed returns to 1.
        /// For example, a PlaySpeed of 0.5 calls Rewind(5.0f) and then sets PlaySpeed to 1.
        /// </summary>
        private void recorderRack_RewindClicked(object sender, EventArgs e)
        {

            if (recorderRack.PlaySpeed >= 1)
            {
                if (_recordersoundfile != null)
                    _recordersoundfile.Speed = recorderRack.PlaySpeed;
            }
            else
            {
                if (_recordersoundfile != null)
                    _recordersoundfile.Rewind(5.0f);

                recorderRack.PlaySpeed = 1f;
            }

        }

        /// <summary>
        /// The rack control chooses the speed; this handler only copies it to the player, if one
        /// exists.
        /// </summary>
        private void recorderRack_FastForwardClicked(object sender, EventArgs e)
        {
            if (_recordersoundfile != null)
                _recordersoundfile.Speed = recorderRack.PlaySpeed;
        }

        /// <summary>
        /// Converts the slider back to the player's position scale by dividing by 10; for example,
        /// 425 becomes 42.5, the inverse of the scaling in PlayFileStatus.
        /// </summary>
        private void recorderRack_ProgressSliderValueChanged(object sender, RecorderRackEventArgs e)
        {
            if (_recordersoundfile != null)
                _recordersoundfile.Position = (float)(e.ProgressSliderPosition / 10.0f);

        }

        /// <summary>
        /// Only the selected rack item's Description changes. Nothing here updates _currentShow or
        /// marks the show dirty.
        /// </summary>
        private void recorderRack_ClipTitleChanged(object sender, RecorderRackEventArgs e)
        {
            recorderRack.SelectedClip.Description = e.ClipTitle;
        }

        /// <summary>
        /// While recording, the on-air pause stops the stopwatch and the play-file timer, and
        /// releasing the pause restarts them, so paused time is left out of the recording clock.
        /// MixerManager.Pause follows the toggle whatever the activity is.
        /// </summary>
        private void recorderRack_OnTheAirPauseClicked(object sender, EventArgs e)
        {
            if (recorderRack.OnTheAirPause)
            {
                if (recorderRack.Activity == RecorderRackActivity.Recording)
                {
                    _stopwatch.Stop();
                    if (_playfiletimer != null)
                        _playfiletimer.Enabled = false;
                }
            }
            else
            {
                if (recorderRack.Activity == RecorderRackActivity.Recording)
                {
                    _stopwatch.Start();
                    if (_playfiletimer != null)
                        _playfiletimer.Enabled = true;
                }
            }

            MixerManager.Pause = recorderRack.OnTheAirPause;
        }

        /// <summary>
        /// Handles files dropped on the recorder rack. Only files with one of six audio extensions
        /// (compared in lower case) are added as ShowBuilderClip entries to both the show and the
        /// rack. The show is marked dirty and saved once after the loop whenever the drop list was
        /// non-empty.
        /// </summary>
        private void recorderRack_ClipDragDropFile(object sender, RecorderRackEventArgs e)
        {
            List<string> dropFiles = e.DragDropFilenames;
            if (dropFiles.Count > 0)
            {

                foreach (string fileName in dropFiles)
                {
                    if (dropFiles.Count > 0)
                    {
                        // ToLower makes the check case-insensitive, so ".WAV" is accepted.
                        string extension = System.IO.Path.GetExtension(fileName).ToLower();
                        if (extension == ".wav" || extension == ".mp3" || extension == ".mp2" || extension == ".mp1" || extension == ".ogg" || extension == ".aiff")
                        {
                            AudioFileInfo clipInfo = new AudioFileInfo(fileName);
                            Clip c = new Clip();
                            c.FileName = fileName;
                            c.Type = ClipType.ShowBuilderClip;
                            _currentShow.AddClip(c);
                            recorderRack.AddItem(c.ClipId, c.FileName, clipInfo.LengthAsSeconds, ShowBuilderClipIcon.Clip);
                        }
                    }

                }
            
                SetAsDirty();
                SaveShowFile();

            }

        }

        #endregion

        #region ShowBuilderRack Events

        /// <summary>
        /// Selection changes are acted on only when nothing is playing or a clip is ready to play;
        /// during playback or recording they are ignored. Selecting puts the rack into player mode
        /// and suspends microphone preview. Deselecting clears the player, returns to recorder mode
        /// and resumes preview.
        /// </summary>
        private void recorderRack_ClipSelected(object sender, ShowBuilderRackEventArgs e)
        {
            if (recorderRack.Activity == RecorderRackActivity.NothingPlaying || recorderRack.Activity == RecorderRackActivity.ReadyToPlay)
            {
                if (e.Selected)
                {
                    recorderRack.SetPlayerMode(recorderRack.SelectedClip);
                    MixerMicrophoneSuspend();
                }
                else
                {
                    recorderRack.ClearRecorderRack();

                    recorderRack.SetRecorderMode();
                    recorderRack.Activity = RecorderRackActivity.NothingPlaying;
                    ShowBuilderRackActivity = RecorderRackActivity.NothingPlaying;

                    MixerMicrophoneResume();
                }
            }
        }


        /// <summary>
        /// Turns off microphone preview on each non-null producer mixer; null entries are skipped.
        /// </summary>
        private void MixerMicrophoneSuspend()
        {
            foreach (SolveTix.Audio.ProducerMixer mixer in _producerMixers)
            {
                if (mixer != null)
                {
                    mixer.PreviewMicrophone = false;
                }
            }
        }

        /// <summary>
        /// Turns preview back on for each producer mixer. Unlike MixerMicrophoneSuspend, it does
        /// not check for null entries.
        /// </summary>
        private void MixerMicrophoneResume()
        {
            foreach (SolveTix.Audio.ProducerMixer mixer in _producerMixers)
            {
                mixer.PreviewMicrophone = true;
            }
        }

        /// <summary>
        /// When the application option is on, remembers each channel's MicEnabled in
        /// _lastMixerMicrophoneEnabledState and then forces every channel's microphone and preview
        /// on. The saved array and mixerRack.Channels are indexed in parallel with _producerMixers,
        /// so both need at least as many entries.
        /// </summary>
        private void EnableMixerMicrophonesOnRecordStart()
        {
            if (QuareLinApplication.EnableMicrophonesOnRecord)
            {
                if (_producerMixers != null)
                {
                    recorderRack.MicrophoneOffStatus = false;
                    for (int x = 0; x < _producerMixers.Length; x++)
                    {
                        _lastMixerMicrophoneEnabledState[x] = mixerRack.Channels[x].MicEnabled;
                        mixerRack.Channels[x].MicEnabled = true;
                        _producerMixers[x].PreviewMicrophone = true;
                        _producerMixers[x].EnableMicrophone = true;
                    }
                }
            }
        }

        /// <summary>
        /// Restores the microphone states saved by EnableMixerMicrophonesOnRecordStart. A channel
        /// that was off is disabled again; one that was on keeps its microphone enabled.
        /// MicrophoneOffStatus is overwritten on each pass, so it ends up showing the last mixer;
        /// with saved states [true, false] it ends as true.
        /// </summary>
        private void UnEnableMixerMicrophonesOnRecordStart()
        {
            if (QuareLinApplication.EnableMicrophonesOnRecord)
            {
                if (_producerMixers != null)
                {
                    for (int x = 0; x < _producerMixers.Length; x++)
                    {
                        if (!_lastMixerMicrophoneEnabledState[x])
                        {
                            recorderRack.MicrophoneOffStatus = true;
                            mixerRack.Channels[x].MicEnabled = false;
                            _producerMixers[x].EnableMicrophone = false;
                        }
                        else
                        {
                            recorderRack.MicrophoneOffStatus = false;
                            _producerMixers[x].EnableMicrophone = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Playing from the show builder is allowed only in the same idle states as selection. It
        /// shows the play controls and reuses recorderRack_PlayClicked, passing the
        /// ShowBuilderRackEventArgs as plain EventArgs.
        /// </summary>
        private void recorderRack_PlayClipClicked(object sender, ShowBuilderRackEventArgs e)
        {
            if (recorderRack.Activity == RecorderRackActivity.NothingPlaying || recorderRack.Activity == RecorderRackActivity.ReadyToPlay)
            {
                recorderRack.PlayControlsVisible = true;
                recorderRack_PlayClicked(sender, e);
                recorderRack.PlayButtonsEnabled = true;
            }
        }

        /// <summary>
        /// Adds each non-empty file chosen in the studio open dialog as a ShowBuilderClip to the
        /// show and the rack. No extension filter is applied here. A wait cursor is shown during
        /// the loop. The show is marked dirty and saved once when at least one name was returned.
        /// </summary>
        private void recorderRack_AddClipClicked(object sender, ShowBuilderRackEventArgs e)
        {
            OpenFileDialog opendialog = Utils.StudioOpenFileDialog(Utils.OpenFileDialogType.SHOWITEM_FILE, true);
            if (opendialog.FileNames.Length > 0)
            {
                string[] choosenfiles = opendialog.FileNames;
                this.Cursor = Cursors.WaitCursor;
                foreach (string filename in choosenfiles)
                {
                    if (filename.Length > 0)
                    {

                        AudioFileInfo clipInfo = new AudioFileInfo(filename);
                        Clip c = new Clip();
                        c.FileName = filename;
                        c.Type = ClipType.ShowBuilderClip;
                        _currentShow.AddClip(c);
                        recorderRack.AddItem(c.ClipId, c.FileName, clipInfo.LengthAsSeconds, ShowBuilderClipIcon.Clip);
                    }

                }
                this.Cursor = Cursors.Default;
                SetAsDirty();
                SaveShowFile();
            }
        }

        /// <summary>
        /// Overload for show-builder drops. It uses the same extension filter as the recorder-rack
        /// version, but skips empty names and saves the show after each accepted file instead of
        /// once at the end.
        /// </summary>
        private void recorderRack_ClipDragDropFile(object sender, ShowBuilderRackEventArgs e)
        {
            List<string> dropFiles = e.DragDropFilenames;
            if (dropFiles.Count > 0)
            {

                foreach (string fileName in dropFiles)
                {
                    if (fileName.Length > 0)
                    {
                        string extension = System.IO.Path.GetExtension(fileName).ToLower();
                        if (extension == ".wav" || extension == ".mp3" || extension == ".mp2" || extension == ".mp1" || extension == ".ogg" || extension == ".aiff")
                        {
                            AudioFileInfo clipInfo = new AudioFileInfo(fileName);
                            Clip c = new Clip();
                            c.FileName = fileName;
                            c.Type = ClipType.ShowBuilderClip;
                            _currentShow.AddClip(c);
                            recorderRack.AddItem(c.ClipId, c.FileName, clipInfo.LengthAsSeconds, ShowBuilderClipIcon.Clip);

                            SaveShowFile();
                            SetAsDirty();
                        }
                    }

                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// When the rack is idle, a newly added item fills the play area with the selected clip's
        /// title and duration.
        /// </summary>
        private void recorderRack_ClipItemAdded(object sender, ShowBuilderRackEventArgs e)
        {
            if (recorderRack.Activity == RecorderRackActivity.NothingPlaying)
            {
                recorderRack.PlayControlsVisible = true;
                recorderRack.ClipTitle = recorderRack.SelectedClip.Description;
                recorderRack.ClipLength = recorderRack.SelectedClip.Duration;
            }
        }

        /// <summary>
        /// Opens Windows Explorer with the clip's file highlighted by the /select switch. This runs
        /// only when RecorderClipFree allows it.
        /// </summary>
        private void recorderRack_OpenClipFolderClicked(object sender, ShowBuilderRackEventArgs e)
        {
            if (RecorderClipFree())
            {
                Process myProcess = new Process();
                myProcess.StartInfo.FileName = "explorer.exe";
                myProcess.StartInfo.Arguments = "/select,\"" + e.FileName + "\"";
                myProcess.Start();
            }
        }

        /// <summary>
        /// Exports a clip to a path the user picks. Only .wav sources are accepted; any other
        /// source returns without a dialog. The timer is suspended on entry and resumed on every
        /// exit path, including both early returns.
        /// </summary>
        private void recorderRack_ExportClipClicked(object sender, ShowBuilderRackEventArgs e)
        {
            SuspendTimer();

            if (Path.GetExtension(e.FileName).ToLower() != ".wav")
            {
                ResumeTimer();
                return;
            }

            if (RecorderClipFree() == false)
            {
                ResumeTimer();
                return;
            }

            SaveFileDialog savedialog = new SaveFileDialog();
            savedialog.InitialDirectory = QuareLinApplication.LastExportClipPath;
            // The filter offers both formats, and the branches below choose the export method from
            // the extension the user ends up with.
            savedialog.Filter = "WAV (*.wav)|*.wav|MP3 (*.mp3)|*.mp3";
            // The suggested name is the clip's own name without its extension.
            savedialog.FileName = Path.GetFileNameWithoutExtension(e.FileName);

            if (savedialog.ShowDialog() == DialogResult.OK)
            {
                if (Path.GetExtension(savedialog.FileName).ToLower() == ".wav")
                {
                    // WAV is copied byte for byte, overwriting any existing target. MP3 goes
                    // through frmExportProgress. The last export folder is remembered only after
                    // one of these runs. A failed copy is shown, and the timer is resumed below.
                    try
                    {
                        File.Copy(e.FileName, savedialog.FileName, true);
                        this.Cursor = Cursors.Default;
                        QuareLinApplication.LastExportClipPath = Path.GetDirectoryName(savedialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message, "QuareLin Studio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // An extension that is neither .wav nor .mp3 matches no branch, so nothing is
                // written and the last export folder stays the same.
                if (Path.GetExtension(savedialog.FileName).ToLower() == ".mp3")
                {
                    frmExportProgress frmExport = new frmExportProgress(e.FileName, savedialog.FileName);
                    frmExport.ShowDialog();

                    QuareLinApplication.LastExportClipPath = Path.GetDirectoryName(savedialog.FileName);
                }
            }

            ResumeTimer();

        }

        /// <summary>
        /// Deletes the show clip whose ClipId matches. If that clip is open in the player, playback
        /// is stopped first and the player area cleared. PauseInClip clips can also delete the file
        /// on disk, depending on DeleteActivity; other types are only removed from the show and the
        /// rack. SetAsDirty runs even when no clip matched.
        /// </summary>
        private void recorderRack_DeleteClipClicked(object sender, ShowBuilderRackEventArgs e)
        {
            foreach (Clip c in _currentShow.Clips)
            {
                if (c.ClipId == e.ClipId)
                {
                    if (_recordersoundfile != null)
                    {
                        if (_recordersoundfile.FileName == c.FileName)
                        {
                            // The file is stopped and closed only while the player is active, but
                            // the rack's player area is cleared in either case.
                            if (_recordersoundfile.Active)
                            {
                                _recordersoundfile.PlayStop();
                                _recordersoundfile.Close();
                            }
                            recorderRack.ClearRecorderRack();
                        }
                    }
                    if (c.Type == ClipType.PauseInClip)
                    {
                        // This mode asks the user first. Cancel leaves the clip in place; any
                        // other result removes it, and the file is deleted only if DeleteAll was
                        // chosen.
                        if (e.DeleteActivity == DELETEACTIVITY.DELETECLIPFILECLIP)
                        {
                            frmConfirmDeleteClip confirm = new frmConfirmDeleteClip();
                            DialogResult confirmResult = confirm.ShowDialog();
                            if (confirmResult != DialogResult.Cancel)
                            {
                                if (confirm.DeleteAll)
                                {
                                    if (File.Exists(c.FileName))
                                        File.Delete(c.FileName);
                                }
                                _currentShow.RemoveClip(c);
                                recorderRack.DeleteClip(e.ClipId);
                                SaveShowFile();
                            }

                        }
                        else if (e.DeleteActivity == DELETEACTIVITY.DELETECLIPFILEONLY)
                        {
                            if (File.Exists(c.FileName))
                                File.Delete(c.FileName);

                            _currentShow.RemoveClip(c);
                            recorderRack.DeleteClip(e.ClipId);
                            SaveShowFile();
                        }
                        else if (e.DeleteActivity == DELETEACTIVITY.KEEPCLIPFILE)
                        {
                            _currentShow.RemoveClip(c);
                            recorderRack.DeleteClip(e.ClipId);
                            SaveShowFile();
                        }
                    }
                    else
                    {
                        _currentShow.RemoveClip(c);
                        recorderRack.DeleteClip(e.ClipId);
                        SaveShowFile();
                    }
                    // The break stops the enumeration right after RemoveClip changes
                    // _currentShow.Clips.
                    break;
                }
            }
            SetAsDirty();
        }

        /// <summary>
        /// The rack has already reordered its items, so the show's list is rebuilt from the rack
        /// order.
        /// </summary>
        private void recorderRack_MoveDownClicked(object sender, ShowBuilderRackEventArgs e)
        {
            SetAsDirty();
            SaveShowbuilderClipsToShowFile();
        }

        private void recorderRack_MoveUpClicked(object sender, ShowBuilderRackEventArgs e)
        {
            SetAsDirty();
            SaveShowbuilderClipsToShowFile();
        }

        /// <summary>
        /// Replaces _currentShow.Clips with new Clip objects built from the rack items in display
        /// order. Only ClipId, FileName and Type are copied. It changes only the in-memory show and
        /// does not call SaveShowFile.
        /// </summary>
        private void SaveShowbuilderClipsToShowFile()
        {
            _currentShow.Clips.Clear();
            for (int x = 0; x < recorderRack.Clips.Count; x++)
            {
                Clip c = new Clip();
                c.ClipId = recorderRack.Clips[x].ClipId;
                c.FileName = recorderRack.Clips[x].FileName;
                // The rack's icon type is cast straight to ClipType, so the two enums must keep
                // matching numeric values.
                c.Type = (ClipType)recorderRack.Clips[x].IconType;
                _currentShow.Clips.Add(c);
            }
        }

        private void recorderRack_ShowTitleChanged(object sender, ShowBuilderRackEventArgs e)
        {
            SetTitleBar();       
        }

        private void recorderRack_ShowInfoClicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Renames the clip's file to the typed clip name in the same folder, keeping the old
        /// extension; for example, "Show\a.wav" with name "intro" becomes "Show\intro.wav". An
        /// existing target, a missing source or any exception reverts the item with Undo, and only
        /// the missing-source case shows no message.
        /// </summary>
        private void recorderRack_ClipNameChanged(object sender, ShowBuilderRackEventArgs e)
        {
            try
            {
                string newfilename = Path.Combine(Path.GetDirectoryName(e.FileName), e.ClipName) + Path.GetExtension(e.FileName);

                if (File.Exists(newfilename))
                {
                    System.Windows.Forms.MessageBox.Show("Cannot rename " + e.ClipName + ": A file with the clip name you specified already exists. Specify a different name.", "QuareLin Studio: Error Renaming Clip", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.ClipItem.Undo();
                    return;
                }
                else
                {
                    if (File.Exists(e.FileName))
                    {
                        // If the clip is loaded in the player, it is stopped and closed before the
                        // move, and the player area is cleared.
                        if (_recordersoundfile != null)
                        {
                            if (_recordersoundfile.FileName == e.FileName)
                            {
                                if (_recordersoundfile.Active)
                                {
                                    _recordersoundfile.PlayStop();
                                    _recordersoundfile.Close();
                                }
                                recorderRack.ClearRecorderRack();
                            }
                        }
                        File.Move(e.FileName, newfilename);
                        // The rack item and every show clip with the same ClipId are given the new
                        // path, and then the show is saved.
                        e.ClipItem.FileName = newfilename;
                        foreach (Clip c in _currentShow.Clips)
                        {
                            if (c.ClipId == e.ClipArgs.ClipId)
                            {
                                c.FileName = newfilename;
                            }
                        }
                        SaveShowFile();
                    }
                    else
                        e.ClipItem.Undo();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "QuareLin Studio", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.ClipItem.Undo();
            }
        }


        #endregion

        #region CartRack events
        private void cartRack_CartExpandButtonClicked(object sender, CartRackCartEventArgs e)
        {
        }

        /// <summary>
        /// Stops a cart: resets speed to 1x, clears both Paused and Playing, then stops and closes
        /// its file. The Cart object stays attached to the rack item, so it can be played again.
        /// </summary>
        private void cartRack_CartStopButtonClicked(object sender, CartRackCartEventArgs e)
        {
            Cart c = e.CartRackItem.CartData;

            if (e.CartRackItem.PlaySpeed != 1f)
            {
                c.CartFile.Speed = 1f;
                e.CartRackItem.PlaySpeed = 1f;
            }

            c.Paused = false;
            c.Playing = false;
            c.CartFile.PlayStop();
            c.CartFile.Close();

            e.CartRackItem.StopWaveForm();
            ShowStopCartMenuItem(e.CartRackItem);

        }


        private void cartRack_TitleOptionsClicked(object sender, EventArgs e)
        {
            LoadOptionsForm(OptionsTab.SHOWBUILDER);
        }


        /// <summary>
        /// If the cart is Playing and Paused, playback resumes from the paused file. If it is
        /// Playing but not paused, only the speed reset happens. If it is not Playing, the file is
        /// opened (failure offers removal from both the cart rack and the show), then playback and
        /// the waveform start.
        /// </summary>
        private void cartRack_CartPlayButtonClicked(object sender, CartRackCartEventArgs e)
        {
            Cart c = e.CartRackItem.CartData;
            if (c != null)
            {
                ShowPlayingCartMenuItem(e.CartRackItem);
                if (c.Playing)
                {
                    if (e.CartRackItem.PlaySpeed != 1f)
                    {
                        c.CartFile.Speed = 1f;
                        e.CartRackItem.PlaySpeed = 1f;
                    }

                    if (c.Paused)
                    {
                        c.Paused = false;
                        // When resuming, the waveform restarts only if the item is expanded, but a
                        // fresh start always calls PlayWaveForm.
                        e.CartRackItem.SetAsPlaying(c.CartFile.FileStream);

                        if (c.CartFile.FileName != null)
                        {
                            c.CartFile.PlayStart(e.CartRackItem.ProgressStatus);

                            if (e.CartRackItem.Expanded)
                            {
                                e.CartRackItem.PlayWaveForm(c.CartFile.FileStream);
                            }
                        }
                    }
                }
                else
                {
                    // The check uses CartFile.FileName, but the file that is opened is c.FileName.
                    if (c.CartFile.FileName != null)
                    {
                        if (c.CartFile.Open(c.FileName.ToString(), true) == false)
                        {
                            if (System.Windows.Forms.MessageBox.Show("File '" + c.FileName + "' not found.\n\rRemove file from Cart Rack?", "QuareLin Studio", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                cartRack.DeleteCart(c.CartId);
                                _currentShow.DeleteCart(c.CartId);
                            }
                        }
                        else
                        {
                            c.Playing = true;
                            e.CartRackItem.SetAsPlaying(c.CartFile.FileStream);
                            c.CartFile.PlayStart(e.CartRackItem.ProgressStatus);
                            // Volume is taken from the item's slider only when playback starts
                            // fresh, not when resuming.
                            c.Volume = e.CartRackItem.Volume;

                            e.CartRackItem.PlayWaveForm(c.CartFile.FileStream);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Pauses only a cart that is Playing. It resets the speed to 1x, sets Paused, which
        /// recorderRack's play handler checks to resume, and pauses the waveform when the cart is
        /// expanded.
        /// </summary>
        private void cartRack_CartPauseButtonClicked(object sender, CartRackCartEventArgs e)
        {
            Cart c = e.CartRackItem.CartData;
            if (c != null)
            {
                ShowStopCartMenuItem(e.CartRackItem);

                if (c.Playing)
                {
                    if (e.CartRackItem.PlaySpeed != 1f)
                    {
                        c.CartFile.Speed = 1f;
                        e.CartRackItem.PlaySpeed = 1f;
                    }

                    c.Paused = true;
                    e.CartRackItem.SetAsPaused();
                    c.CartFile.PlayPause();

                    if (c.Expanded)
                    {
                        e.CartRackItem.PauseWaveForm();
                    }
                }
            }
        }


        private void cartRack_CartSelectCartClicked(object sender, CartRackCartEventArgs e)
        {

        }

        /// <summary>
        /// The slider value is applied to the cart's position unchanged, without the division by 10
        /// used for the recorder player.
        /// </summary>
        private void cartRack_CartProgressSliderValueChanged(object sender, CartRackCartEventArgs e)
        {
            Cart c = e.CartRackItem.CartData;
            if (c != null)
            {
                c.CartFile.Position = (float)e.CartRackItem.ProgressSliderValue;
            }
        }

        /// <summary>
        /// The new volume marks the show dirty but is not saved here.
        /// </summary>
        private void cartRack_CartVolumeSliderValueChanged(object sender, CartRackCartEventArgs e)
        {
            Cart c = e.CartRackItem.CartData;
            if (c != null)
            {
                c.Volume = e.CartRackItem.Volume;
                SetAsDirty();
            }
        }

        /// <summary>
        /// Starts a fade-out on the cart's file; the cart's Playing and Paused flags are left as
        /// they are.
        /// </summary>
        private void cartRack_CartFadeOutClicked(object sender, CartRackCartEventArgs e)
        {
            Cart c = e.CartRackItem.CartData;
            if (c != null)
            {
                c.CartFile.FadeOut();
            }
        }
        #endregion

    }
}
