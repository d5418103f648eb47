/*
 * Main window of a show-recording studio: it runs the life cycle of a show document and passes
 * mixer rack control changes on to the audio mixers. Every file operation first checks
 * RecorderClipFree. Closing a show goes through SaveShow's Yes/No/Cancel prompt, and opening one
 * reads a QuareLinShow from XML with XmlSerializer. The result is assigned through the CurrentShow
 * setter, which also publishes it as WvsConfiguration.CurrentShow, and then the recorder, cart and
 * show-builder racks are reloaded. Saving either writes straight to the show's existing file or
 * runs a save dialog that moves or copies the show's folder and rewrites clip paths. Mixer
 * handlers copy rack values into MixerManager mixers and the per-channel _producerMixers, and keep
 * menu check marks matching the rack toggles.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Timers;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Mix;
using Un4seen.Bass.Misc;
using SolveTix.Library;
using SolveTix.Audio;
using SolveTix.Windows.Forms;
using SolveTix.Windows.Forms.Controls;
using QuareLin.Library;
using Xheo.Licensing;

namespace SolveTix.QuareLinStudio
{
    [LicenseProviderAttribute(typeof(ExtendedLicenseProvider))]
    public partial class frmMainApp : Form
    {
        #region Members
        private License _license = null;
        private QuareLinShow _currentShow;
        private int specIdx = 0;
        private int voicePrintIdx = 0;
        private int _spectrumWidth = 0;
        private int _spectrumHeight = 0;
        private string _commandline;
        public System.Windows.Forms.Timer _maintimer;

        /// <summary>
        /// One mixer per producer channel, indexed directly by the ChannelID carried in mixer rack
        /// events. Entries may be null, and each handler below skips a null entry, but the channel
        /// ID must still fall inside the array.
        /// </summary>
        private ProducerMixer[] _producerMixers;
        private static System.Timers.Timer filewritingTimer;

        Un4seen.Bass.Misc.WaveForm WF = null;
        Visuals _vis = new Visuals();
        protected MruStripMenuInline mruMenu;
        private int MAX_VISUALIZATIONS = 24;
        private const int collapsedPanelSize = 26;
        private int _lastSpectrumWidth = 0;
        private int _lastSpectrumHeight = 0;

        /// <summary>
        /// Refreshed from the master mixer's GainAmplification each time the master slider moves,
        /// read after the new gain level has been applied.
        /// </summary>
        private float _gainMasterMixerAmplification;
        private static int _stream;

        #region Zoom Members

        private int _zoomStart;
        private long _zoomStartBytes;
        private int _zoomEnd;
        private float _zoomDistance; // length in zoomEnd - zoomStart
        private bool _zoomed;
        private bool[] _lastMixerMicrophoneEnabledState = new bool[2];
        private SolveTix.Windows.Forms.Controls.WaveForm _waveform = null;
        private SoundFile _recordersoundfile;
        private System.Windows.Forms.Timer _playfiletimer;
        private static RecorderPlayerRack recorderRackPtr;
        private ShowBuilderClipItem _currentPlayingClip;
        private Clip _recordstopClip;
        private string[] _menuShortcuts = new String[] { "1", "2", "3", "4", "5", "6", "7", "8", "9",
                                                          "A", "B", "C", "D", "E", "F", "G", "H", "I","J",
                                                          "I", "K", "L", "M", "N", "O", "P", "Q", "R",
                                                          "S", "T", "U","V", "W", "X", "Y", "Z"};

        private frmDebug _frmdebug;

        #endregion Zoom Members

        #region Control Members
        private StatusStrip stbStrip;
        private MenuStrip mmStrip;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripButton fileNewToolStripButton;
        private ToolStripButton fileOpenToolStripButton;
        private ToolStripButton fileSaveToolStripButton;
        private MixerRack mixerRack;
        private System.Windows.Forms.Timer timerMain;
        private SoundEffectsRack soundEffectsRack;
        private ToolStripMenuItem exitToolStripMenuItem;
        private SplitContainer leftRightSplit;
        private IContainer components = null;
        private OpenFileDialog openFileDialog1;
        private ToolStripMenuItem newShowToolStripMenuItem;
        private ToolStripMenuItem openShowToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem saveShowToolStripMenuItem;
        private ToolStripMenuItem saveShowAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem recentShowsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private SaveFileDialog saveFileDialog1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem publishToMP3FileToolStripMenuItem;
        private ToolStripMenuItem optionsToolsToolStripMenuItem;
        private RecorderPlayerRack recorderRack;
        private CartRack cartRack;
        private ToolStripMenuItem aboutQuareLinStudioHelpToolStripMenuItem;
        private Splitter splitterCartSfx;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton savepublishToolStripButton;
        private Splitter splitterShowBuilderMixer;
        private BackgroundWorker backgroundWorkerThread;
        private ToolStripMenuItem visitQuareLincomHelpToolStripMenuItem;
        private ToolStripMenuItem quareLinGuideHelpToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem recorderToolStripMenuItem;
        private ToolStripMenuItem micInputPreviewToolStripMenuItem;
        private ToolStripMenuItem mixerToolStripMenuItem;
        private ToolStripMenuItem backgroundTracksToolStripMenuItem;
        private ToolStripMenuItem soundFXToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem freezeToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem helpTopicsHelpToolStripMenuItem;
        private ToolStripMenuItem checkForUpdatesHelpToolStripMenuItem;
        private ToolStripMenuItem supportForumsHelpToolStripMenuItem;
        private ToolStripMenuItem frequentlyAskedQuestionsFAQHelpToolStripMenuItem;
        private ToolStripMenuItem addClipToolStripMenuItem;
        private System.Windows.Forms.Timer timerSuspend;
        private System.Windows.Forms.Timer mainTimer;
        private BackgroundWorker backgroundWorkerCheckForNewerVersion;
        private ToolStripButton publishexistingfileToolStripButton;
        private ToolStripMenuItem publishToWebToolStripMenuItem;
        protected ToolStripMenuItem recordToolStripMenuItem;
        protected ToolStripMenuItem playToolStripMenuItem;
        protected ToolStripMenuItem pauseToolStripMenuItem;
        protected ToolStripMenuItem stopToolStripMenuItem;
        protected ToolStripMenuItem splitClipToolStripMenuItem;
        protected ToolStripMenuItem fastForwardToolStripMenuItem;
        protected ToolStripMenuItem rewindToolStripMenuItem;
        private ToolStripMenuItem addTrackBackgroundTracksToolStripMenuItem;
        private ToolStripMenuItem pauseAllPlayingBackgroundTracksToolStripMenuItem;
        private ToolStripMenuItem stopAllPlayingBackgroundTracksToolStripMenuItem;
        private ToolStripSeparator backgroundTracksToolStripSeparator1;
        private ToolStripSeparator backgroundTracksToolStripSeparator2;
        private ToolStripMenuItem masterDynamicMixerToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem producerMicrophoneMixerToolStripMenuItem;
        private ToolStripMenuItem producerHeadsetMixerToolStripMenuItem;
        private ToolStripMenuItem producerHeadsetSettingsMixerToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem backgroundsSfxMixerToolStripMenuItem;
        private ToutPanel toutPanel;
        #endregion Control Members
        #endregion Members

        /// <summary>
        /// Layout is suspended while the designer controls are built and the optional transparency
        /// is set, so the form lays itself out only once at ResumeLayout.
        /// </summary>
        public frmMainApp(string commandline)
        {
            this.SuspendLayout();
            _commandline = commandline;
            InitializeComponent();

            if (WvsConfiguration.QuareLinApplication.UIAcceleration)
            {
                TransparencyKey = Color.Empty;
                AllowTransparency = true;
            }

            // Application.Idle is raised each time the message loop runs out of messages, not just
            // once, so OnLoaded first runs only after the form's message loop has started.
            Application.Idle += new EventHandler(OnLoaded);
            // The recent-shows list hangs off the File menu's Recent Shows item and is keyed by
            // mruRegKey plus \MRU. Clicking an entry calls OnMruFile with that entry's index and
            // path.
            mruMenu = new MruStripMenuInline(fileToolStripMenuItem, recentShowsToolStripMenuItem,
                new MruStripMenu.ClickedHandler(OnMruFile), mruRegKey + "\\MRU");
            this.ResumeLayout();
        }

        #region Functions
        /// <summary>
        /// Opens a show picked from the recent list. The bool returned by OpenExistingShow is not
        /// used, so a busy recorder or a cancelled close simply leaves the current show open.
        /// </summary>
        private void OnMruFile(int number, String filename)
        {
            if (File.Exists(filename))
            {
                OpenExistingShow(filename);
            }
            else
            {
                MessageBox.Show("File " + filename + " does not exist.", "QuareLin Studio", MessageBoxButtons.OK);
                // A path that no longer exists is dropped from the list by its index, so the stale
                // entry is not offered again.
                mruMenu.RemoveFile(number);
            }
        }

        /// <summary>
        /// Asks whether to keep the current show and acts on the answer. It returns false only when
        /// the user cancels or a chosen save fails; callers such as CloseFile and CreateNewShow
        /// then stop what they were doing.
        /// </summary>
        public bool SaveShow()
        {
            if (_currentShow != null)
            {
                // A prompt is shown only for a dirty show, or for a temporary show that holds at
                // least one clip or cart. For example, a clean temporary show with 0 clips and 0
                // carts is passed over silently and the method returns true.
                if (_currentShow.Dirty ||
                    (_currentShow.TemporaryShow &&
                     ((_currentShow.Clips.Count > 0) || (_currentShow.Carts.Count > 0))))
                {
                    string message;

                    if (_currentShow.TemporaryShow)
                    {
                        message = string.Format("Save current show??");
                    }
                    else
                    {
                        message = string.Format("Do you want to save the changes to {0}?", _currentShow.ShowName);
                    }

                    DialogResult result = MessageBox.Show(this,
                        message,
                        "QuareLin Studio",
                        MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Warning);

                    switch (result)
                    {
                        case DialogResult.Yes:
                            // The unsaved-clip list is emptied before saving because those clips
                            // become part of the saved show. For a temporary show, SaveFile opens
                            // the Save As dialog, and cancelling it returns false here.
                            _currentShow.UnSavedClips.Clear();
                            if (!SaveFile())
                                return false;
                            break;
                        case DialogResult.No:
                            // Discarding a temporary show removes its whole folder through
                            // DeleteShow. For a named show, only the files of external clips
                            // recorded since the last save are deleted, and the saved show file is
                            // left as it was.
                            if (_currentShow.TemporaryShow)
                                DeleteShow();
                            else
                            {
                                foreach (Clip clip in _currentShow.UnSavedClips)
                                {
                                    // Each deletion is tried on its own and its error is
                                    // swallowed, so one locked or missing file does not stop the
                                    // remaining clips from being deleted.
                                    try
                                    {
                                        if (clip.Type == ClipType.EXTERNAL)
                                            File.Delete(clip.FileName);
                                    }
                                    catch (Exception e)
                                    {
                                    }
                                }
                            }
                            break;
                        case DialogResult.Cancel:
                            return false;
                    }
                }
            }

            // Reached with no current show, with nothing worth saving, or after a Yes or No answer
            // that completed.
            return true;
        }

        /// <summary>
        /// Lets the user pick a .wvs file, closes the current show, and loads the picked one.
        /// Nothing happens when the recorder is busy, the dialog is cancelled, or closing the
        /// current show is cancelled.
        /// </summary>
        private void OpenFile()
        {
            if (!RecorderClipFree())
                return;

            this.openFileDialog1.FileName = string.Empty;
            this.openFileDialog1.InitialDirectory = WvsConfiguration.QuareLinApplication.LastShowsPath;
            this.openFileDialog1.Multiselect = false;
            this.openFileDialog1.Filter = "QuareLin Studio Files (*.wvs)|*.wvs";
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The current show is closed before the new one is read; cancelling the save
                // prompt keeps it open.
                if (!CloseFile())
                    return;

                if (openFileDialog1.FileName.Length > 0)
                {
                    mruMenu.AddFile(openFileDialog1.FileName);
                    string lastsource = openFileDialog1.FileName;
                    // The folder of the chosen file is remembered as the starting folder for the
                    // next open or save dialog. The path must contain a folder separator or
                    // Substring throws.
                    lastsource = lastsource.Substring(0, lastsource.LastIndexOf(Path.DirectorySeparatorChar));
                    WvsConfiguration.QuareLinApplication.LastShowsPath = lastsource;

                    FileStream fs = File.OpenRead(openFileDialog1.FileName);
                    // The generic cart and clip lists and their element types are registered as
                    // extra types so the serializer can read those collections inside the show.
                    XmlSerializer s = new XmlSerializer(typeof(QuareLinShow), new Type[] {
                        typeof(List<Cart>), 
                        typeof(Cart), 
                        typeof(List<Clip>), 
                        typeof(Clip)});
                    CurrentShow = (QuareLinShow)s.Deserialize(fs);
                    fs.Close();

                    // A show just read from disk starts clean and counts as a named file, so
                    // closing it without edits asks nothing and later saves skip the dialog.
                    _currentShow.Dirty = false;
                    _currentShow.TemporaryShow = false;
                }
                // The UI and all three racks are rebuilt from the newly loaded show; this order
                // assumes CurrentShow has already been replaced.
                UpdateShowTitle();
                EnableDisableFileButtons();
                LoadRecorderRack();
                LoadCarts();
                LoadShowBuilderRack();
            }
        }

        /// <summary>
        /// Returns false when the recorder is busy or the user cancels closing the current show.
        /// </summary>
        private bool OpenExistingShow(string fullfilepath)
        {
            // Unlike OpenFile, the current show is closed before the path is checked. If the path
            // is empty or missing, the racks are reloaded with no show and the method still
            // returns true.
            if (!RecorderClipFree())
                return false;

            if (!CloseFile())
                return false;

            if (fullfilepath.Length > 0 && File.Exists(fullfilepath))
            {
                mruMenu.AddFile(fullfilepath);
                string lastsource = fullfilepath;
                // Keeps the folder part of the path, e.g. C:\Shows\Morning.wvs has its last
                // separator at index 8, which gives C:\Shows. This becomes the starting folder of
                // the next dialog.
                lastsource = lastsource.Substring(0, lastsource.LastIndexOf(Path.DirectorySeparatorChar));
                WvsConfiguration.QuareLinApplication.LastShowsPath = lastsource;

                FileStream fs = File.OpenRead(fullfilepath);
                // Only the cart list and Cart are passed as extra types here, whereas OpenFile
                // also passes the clip list and Clip.
                XmlSerializer s = new XmlSerializer(typeof(QuareLinShow), new Type[] {
                    typeof(List<Cart>), 
                    typeof(Cart)});

                CurrentShow = (QuareLinShow)s.Deserialize(fs);
                fs.Close();

                _currentShow.Dirty = false;
                _currentShow.TemporaryShow = false;
            }
            UpdateShowTitle();
            EnableDisableFileButtons();
            LoadRecorderRack();
            LoadCarts();
            LoadShowBuilderRack();

            return true;
        }

        private QuareLinShow CurrentShow
        {
            // Writes both the form's field and the shared WvsConfiguration.CurrentShow so other
            // code reading the configuration sees the same show. Assigning _currentShow directly,
            // as CloseFile does, leaves the shared value unchanged.
            set
            {
                _currentShow = value;
                WvsConfiguration.CurrentShow = value;
            }
        }

        /// <summary>
        /// Closes the current show and empties the racks. It returns false only when the recorder
        /// is busy or the save prompt is cancelled or its save fails; with no show open it just
        /// refreshes the title and buttons.
        /// </summary>
        private bool CloseFile()
        {
            if (!RecorderClipFree())
            {
                return false;
            }

            if (_currentShow != null)
            {
                // A temporary show also reaches SaveShow here, but SaveShow itself still skips the
                // prompt when that show has no clips and no carts.
                if (_currentShow.Dirty || _currentShow.TemporaryShow)
                {
                    if (!SaveShow())
                        return false;
                }

                _currentShow = null;

                cartRack.ClearRack();
                recorderRack.ClearShowBuilderRack();
                recorderRack.ClearRecorderRack();
                soundEffectsRack.ResetRack();
                // Every sound effect that is still playing is stopped, so no audio from the closed
                // show keeps running after its racks are cleared.
                foreach (SoundEffect effect in WvsConfiguration.QuareLinApplication.SoundEffects)
                {
                    if (effect.SfxSoundFile != null)
                        if (effect.SfxSoundFile.Active)
                            effect.SfxSoundFile.PlayStop();
                }
            }

            UpdateShowTitle();
            EnableDisableFileButtons();

            return true;
        }

        /// <summary>
        /// Plain Save: a temporary show has no chosen name yet, so it goes through the Save As path
        /// and its dialog. A named show is written in place. With no show it returns false.
        /// </summary>
        private bool SaveFile()
        {
            if (_currentShow != null)
            {
                if (_currentShow.TemporaryShow)
                    return SaveAsFile();
                else
                    return this.SaveFile(ShowSaveAction.SAVE);
            }
            else
                return false;
        }

        /// <summary>
        /// On success, the new file name is pushed to the recent list. _currentShow is dereferenced
        /// only after a successful save, which needs a show.
        /// </summary>
        private bool SaveAsFile()
        {
            bool saveresult = SaveFile(ShowSaveAction.SAVEAS);

            if (saveresult)
            {
                mruMenu.AddFile(_currentShow.FileName);
            }

            return saveresult;
        }

        /// <summary>
        /// Saves without any dialog: TEMPSAVE writes a temporary show to its existing file name.
        /// The caller must ensure a show is open, because _currentShow is read without a null
        /// check.
        /// </summary>
        private bool SaveShowFile()
        {
            bool saveresult;

            if (!_currentShow.TemporaryShow)
                saveresult = SaveFile(ShowSaveAction.SAVE);
            else
            {
                saveresult = SaveFile(ShowSaveAction.TEMPSAVE);
            }

            return saveresult;
        }

        /// <summary>
        /// Writes the show and, when a new name is needed, runs the save dialog and relocates the
        /// show's folder. It returns true after writing and false if there is no show, the recorder
        /// is busy, or the dialog is cancelled.
        /// </summary>
        private bool SaveFile(ShowSaveAction showsaveaction)
        {
            if (!RecorderClipFree())
                return false;

            if (_currentShow != null)
            {
                string originalshowdirectory;
                string newshowdirectory;
                string showname;

                // Fast path without a dialog: the show already has a file name and this is not
                // Save As, or the action is TEMPSAVE. SaveNamedFile throws when FileName is empty,
                // so TEMPSAVE needs a show whose FileName is already set.
                if ((_currentShow.FileName != string.Empty && showsaveaction != ShowSaveAction.SAVEAS) ||
                    showsaveaction == ShowSaveAction.TEMPSAVE)
                {
                    SaveNamedFile();
                    _currentShow.Dirty = false;
                    return true;
                }
                else
                {
                    this.saveFileDialog1.InitialDirectory = WvsConfiguration.QuareLinApplication.LastShowsPath;
                    this.saveFileDialog1.Filter = "QuareLin Studio Files (*.wvs)|*.wvs";
                    this.saveFileDialog1.FileName = _currentShow.ShowName + ".wvs";
                    // The dialog is shown again after each rejected name and reset to the show's
                    // name each time. The loop ends only by a completed save or by cancelling,
                    // which returns false.
                    while (true)
                    {
                        if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // A file named temp is refused in any letter case, e.g. Temp.wvs or
                            // TEMP.wvs, because the name is compared after ToLower.
                            if (Path.GetFileNameWithoutExtension(this.saveFileDialog1.FileName.ToLower()) == "temp")
                            {
                                MessageBox.Show("Invalid filename.  Please choose another file name.", "QuareLin Studio");
                                this.saveFileDialog1.FileName = _currentShow.ShowName + ".wvs";
                                continue;
                            }
                            string lastsource = this.saveFileDialog1.FileName;
                            lastsource = lastsource.Substring(0, lastsource.LastIndexOf(Path.DirectorySeparatorChar));
                            // A show keeps its audio in a folder named after the .wvs file beside
                            // it, e.g. D:\Shows\Ep1.wvs uses D:\Shows\Ep1. If such a folder exists
                            // without its .wvs file, the user must confirm before it is reused.
                            if (Directory.Exists(lastsource + "\\" + Path.GetFileNameWithoutExtension(this.saveFileDialog1.FileName)) &&
                                !File.Exists(this.saveFileDialog1.FileName))
                            {
                                if (MessageBox.Show("Show directory already exists.  Overwrite?", "QuareLin Studio", MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    this.saveFileDialog1.FileName = _currentShow.ShowName + ".wvs";
                                    continue;
                                }
                            }
                            // Picking the show's own current file is treated as a plain save, with
                            // no folder move and no change to LastShowsPath.
                            if (this.saveFileDialog1.FileName == _currentShow.FileName)
                            {
                                SaveNamedFile();
                                return true;
                            }

                            WvsConfiguration.QuareLinApplication.LastShowsPath = lastsource;

                            // Takes the file name and then cuts it at .wvs, e.g. D:\Shows\Ep1.wvs
                            // gives Ep1.wvs and then Ep1. LastIndexOf is case-sensitive here, so
                            // the name must contain the lowercase .wvs.
                            showname = this.saveFileDialog1.FileName.Substring(this.saveFileDialog1.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                            showname = showname.Substring(0, showname.LastIndexOf(".wvs"));
                            _currentShow.ShowName = showname;

                            // The source folder is the one beside the current file only for Save
                            // As of a named show. In every other case reaching here, it is the
                            // temporary show directory.
                            if (showsaveaction == ShowSaveAction.SAVEAS && !_currentShow.TemporaryShow)
                            {
                                originalshowdirectory = Path.GetDirectoryName(_currentShow.FileName) + "\\" + Path.GetFileNameWithoutExtension(_currentShow.FileName);
                            }
                            else
                            {
                                originalshowdirectory = _currentShow.TemporaryShowDirectory;
                            }

                            // FileName changes only after originalshowdirectory has been worked
                            // out from the old name, since that step reads the old FileName.
                            _currentShow.FileName = this.saveFileDialog1.FileName;

                            newshowdirectory = Path.GetDirectoryName(this.saveFileDialog1.FileName) + "\\" + showname;

                            // For SAVE, a folder on the same root is moved, and across roots it is
                            // copied with overwrite. Example: C:\ and D:\ roots differ, so the
                            // files are copied. A temporary source folder is deleted only after
                            // the copy reports success.
                            if (showsaveaction == ShowSaveAction.SAVE)
                            {
                                if (Path.GetPathRoot(originalshowdirectory) == Path.GetPathRoot(newshowdirectory))
                                {
                                    FileUtil.MoveDirectory(originalshowdirectory, newshowdirectory);
                                }
                                else
                                {
                                    if (FileUtil.CopyDirectory(originalshowdirectory, newshowdirectory, true))
                                    {
                                        if (_currentShow.TemporaryShow)
                                            Directory.Delete(originalshowdirectory, true);
                                    }
                                }
                            }
                            else
                            {
                                // For Save As of a named show, the old folder is moved when the
                                // roots match and copied otherwise.
                                if (!_currentShow.TemporaryShow)
                                {
                                    if (Path.GetPathRoot(originalshowdirectory) == Path.GetPathRoot(newshowdirectory))
                                    {
                                        FileUtil.MoveDirectory(originalshowdirectory, newshowdirectory);
                                    }
                                    else
                                    {
                                        if (FileUtil.CopyDirectory(originalshowdirectory, newshowdirectory, true))
                                        {
                                            if (_currentShow.TemporaryShow)
                                                Directory.Delete(originalshowdirectory, true);
                                        }
                                    }
                                }
                                else
                                {
                                    // Save As of a temporary show copies its folder and leaves the
                                    // temporary folder in place.
                                    FileUtil.CopyDirectory(originalshowdirectory, newshowdirectory, true);
                                }
                            }

                            // External clip paths are pointed into the new folder with their file
                            // names kept, e.g. C:\Tmp\x\clip1.wav becomes D:\Shows\Ep1\clip1.wav.
                            foreach (Clip clip in _currentShow.Clips)
                            {
                                if (clip.Type == ClipType.EXTERNAL)
                                {
                                    clip.FileName = newshowdirectory + "\\" + Path.GetFileName(clip.FileName);
                                }
                            }

                            // Audio items already in the recorder rack get the same path rewrite,
                            // so the rack and the show still refer to the same files.
                            foreach (ShowBuilderClipItem clip in recorderRack.Clips)
                            {
                                if (clip.IconType == ShowBuilderClipIcon.AUDIO)
                                {
                                    clip.FileName = newshowdirectory + "\\" + Path.GetFileName(clip.FileName);
                                }
                            }

                            // Cleared before SaveNamedFile so that it adds the file to the recent
                            // list, and later closes no longer treat the show as temporary.
                            _currentShow.TemporaryShow = false;

                            SaveNamedFile();
                            _currentShow.Dirty = false;

                            return true;
                        }
                        // Cancelling the dialog leaves the show's name, file name and folder
                        // untouched.
                        return false;
                    }
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Writes the current show through QuareLinShow.SaveShow to its set FileName and refreshes
        /// the title. Temporary shows are written but kept out of the recent list.
        /// </summary>
        private void SaveNamedFile()
        {
            // A busy recorder returns without writing or reporting it, so callers that go on to
            // mark the show clean do so anyway.
            if (!RecorderClipFree())
                return;

            if (_currentShow != null && _currentShow.FileName != string.Empty)
            {
                if (!_currentShow.TemporaryShow)
                    mruMenu.AddFile(_currentShow.FileName);
                _currentShow.SaveShow();

                UpdateShowTitle();
            }
            else
            {
                // Callers must have an open show with a file name; otherwise this exception is
                // thrown instead of writing.
                throw new NullReferenceException("The show does not exist or the file name has not been set.");
            }
        }

        /// <summary>
        /// Replaces the current show with an empty temporary one titled Untitled. A busy recorder
        /// or a cancelled save prompt leaves the current show in place.
        /// </summary>
        private void CreateNewShow()
        {
            Util.Log(NSpring.Logging.Level.Debug, "(FileMan) Create new show: Start");

            if (!RecorderClipFree())
                return;

            // Only a dirty show is offered for saving here, whereas CloseFile also offers
            // temporary shows.
            if (_currentShow != null && _currentShow.Dirty)
            {
                if (!SaveShow())
                    return;
            }

            try
            {
                // A failure in the constructor is only logged; the setter then never runs and
                // _currentShow still holds whatever it held before.
                CurrentShow = new QuareLinShow();
            }
            catch (Exception e)
            {
                Util.Log(NSpring.Logging.Level.Debug, "(FileMan) Create new show: new show");
            }

            if (_currentShow == null)
                Util.Log(NSpring.Logging.Level.Debug, "(FileMan) Create new show: current show is null");

            // A new show starts clean and temporary, so its first plain Save goes through the Save
            // As dialog in SaveFile.
            _currentShow.ShowName = "Untitled";
            _currentShow.Dirty = false;
            _currentShow.TemporaryShow = true;

            UpdateShowTitle();
            // Both recorder views are emptied before being reloaded from the new show; the cart
            // rack is not reloaded here.
            recorderRack.ClearRecorderRack();
            recorderRack.ClearShowBuilderRack();
            LoadRecorderRack();
            LoadShowBuilderRack();
            EnableDisableFileButtons();

            Util.Log(NSpring.Logging.Level.Debug, "(FileMan) Create new show: End");
        }

        /// <summary>
        /// Removes the folder of a temporary show. A named show, or no show, is left alone and
        /// reported as true; a failure while deleting returns false.
        /// </summary>
        private bool DeleteShow()
        {
            if (!RecorderClipFree())
                return false;

            if (_currentShow != null)
            {
                if (_currentShow.TemporaryShow)
                {
                    try
                    {
                        FileUtil.DeleteDirectory(_currentShow.ShowDirectory);
                    }
                    catch (Exception e)
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        #endregion Functions
        #region Mixer Rack

        /// <summary>
        /// Mixer settings are saved before the options form opens on the mixer tab so that the form
        /// starts from the current values.
        /// </summary>
        private void mixerRack_OptionsClicked()
        {
            SaveMixerSettings();
            LoadOptionsForm(OptionsTab.MIXER);
        }

        private void mixerRack_TitleOptionsClicked(object sender, EventArgs e)
        {
            SaveMixerSettings();
            LoadOptionsForm(OptionsTab.MIXER);
        }

        private void mixerRack_TitleExpandClicked(object sender, EventArgs e)
        {
            if (mixerRack.TitleExpanded)
            {
            }
            else
            {
            }
        }

        #region Master Level
        /// <summary>
        /// The slider value is stored in the configuration and applied as the master gain level;
        /// the resulting amplification is then read back.
        /// </summary>
        private void mixerRack_MasterSliderValueChanged(object sender, EventArgs e)
        {
            WvsConfiguration.QuareLinApplication.MixerConfiguration.MasterVolumeLevel = mixerRack.MasterSliderValue;

            MixerManager.masterMixer.GainLevel = mixerRack.MasterSliderValue;
            _gainMasterMixerAmplification = MixerManager.masterMixer.GainAmplification;
        }

        private void mixerRack_MasterAutoLevelChanged(object sender, EventArgs e)
        {
            MasterMixerAutoLevel = mixerRack.MasterAutoLevel;
        }

        /// <summary>
        /// Stores the auto-level choice, applies it to the master mixer, and keeps the rack toggle
        /// and the menu item's check mark in step with it.
        /// </summary>
        private bool MasterMixerAutoLevel
        {
            set
            {
                WvsConfiguration.QuareLinApplication.MixerConfiguration.MasterAutoLevel = value;
                MixerManager.masterMixer.AutoLevel = value;
                if (value)
                {
                    // Turning auto level on resets both the slider and the master gain to a fixed
                    // level of 6; turning it off leaves the level where it was.
                    mixerRack.MasterSliderValue = 6;
                    MixerManager.masterMixer.GainLevel = 6;
                }
                mixerRack.MasterAutoLevel = masterDynamicMixerToolStripMenuItem.Checked = value;
            }
        }
        #endregion Master Level

        #region Channel Input Level
        /// <summary>
        /// Copies the channel's input slider into that producer's mixer; a channel with no mixer is
        /// ignored.
        /// </summary>
        private void mixerRack_ChannelInputSliderValueChanged(object sender, MixerRackChannelEventArgs e)
        {
            if (_producerMixers[e.ChannelID] != null)
            {
                _producerMixers[e.ChannelID].InputLevel = mixerRack.Channels[e.ChannelID].InputSliderValue;
            }
        }
        #endregion Channel Input Level

        #region Channel Output Volume
        private void mixerRack_ChannelOutputSliderValueChanged(object sender, MixerRackChannelEventArgs e)
        {
            if (_producerMixers[e.ChannelID] != null)
            {
                _producerMixers[e.ChannelID].OutputLevel = mixerRack.Channels[e.ChannelID].OutputSliderValue;
            }
        }
        #endregion Channel Output Volume

        #region Channel Headphone Enable
        private void mixerRack_ChannelHeadphoneEnabledChanged(object sender, MixerRackChannelEventArgs e)
        {
            ChannelHeadphoneEnable(e.ChannelID, mixerRack.Channels[e.ChannelID].MonitorEnabled);
        }

        /// <summary>
        /// Sets headphone output for one channel and mirrors it on the rack toggle. The single
        /// headset menu item shows whichever channel changed last, and nothing changes for a
        /// channel with no mixer.
        /// </summary>
        private void ChannelHeadphoneEnable(int channelId, bool headphoneOn)
        {
            if (_producerMixers[channelId] != null)
            {
                _producerMixers[channelId].EnableHeadphone = headphoneOn;
                mixerRack.Channels[channelId].MonitorEnabled =
                    producerHeadsetMixerToolStripMenuItem.Checked =
                        headphoneOn;
            }
        }
        #endregion Channel Headphone Enable

        #region Channel Microphone Enable
        private void mixerRack_ChannelMicEnabledChanged(object sender, MixerRackChannelEventArgs e)
        {
            ChannelMicrophoneEnable(e.ChannelID, mixerRack.Channels[e.ChannelID].MicEnabled);
        }

        /// <summary>
        /// Turns one channel's microphone on or off, mirrors it on the rack, the menu item and the
        /// recorder's mic-off status, and then updates the monitoring paths chosen in that
        /// channel's settings.
        /// </summary>
        private void ChannelMicrophoneEnable(int channelId, bool microphoneOn)
        {
            MixerSettings mixerSettings;

            if (_producerMixers[channelId] != null)
            {
                _producerMixers[channelId].EnableMicrophone = microphoneOn;
                recorderRack.MicrophoneOffStatus = !microphoneOn;
                mixerRack.Channels[channelId].MicEnabled =
                    producerMicrophoneMixerToolStripMenuItem.Checked =
                        microphoneOn;

                mixerSettings = WvsConfiguration.QuareLinApplication.MixerConfiguration;

                // With hear-myself monitoring, software monitoring takes precedence: if both
                // software and hardware flags are set, only the software path follows the
                // microphone.
                if (mixerSettings.ChannelsSettings[channelId].MonitorHearMyself)
                {
                    if (mixerSettings.ChannelsSettings[channelId].MonitorSoftware)
                        _producerMixers[channelId].SoftwareMixerMicrophoneEnabled = microphoneOn;
                    else if (mixerSettings.ChannelsSettings[channelId].MonitorHardware)
                        _producerMixers[channelId].HardwareMixerMicrophoneEnabled = microphoneOn;
                }

                // Other producers hear this microphone only when that option is on, and their path
                // is switched together with it.
                if (mixerSettings.ChannelsSettings[channelId].MonitorOtherProducers)
                    _producerMixers[channelId].PeerProducerMicrophoneEnabled = microphoneOn;
            }
        }
        #endregion Channel Microphone Enable

        #region Monitor Settings

        private void mixerRack_ChannelMonitorButtonClicked(object sender, MixerRackChannelEventArgs e)
        {
            ShowProducerMonitorSettingsDlg(e.ChannelID);
        }

        /// <summary>
        /// Opens the modal monitor settings dialog for the channel, giving it the rack, the
        /// channel's mixer and its ID; a channel with no mixer opens nothing.
        /// </summary>
        private void ShowProducerMonitorSettingsDlg(int channelId)
        {
            if (_producerMixers[channelId] != null)
            {
                frmMonitorSettings dlgMonitorSettings = new frmMonitorSettings(mixerRack, _producerMixers[channelId], channelId);
                dlgMonitorSettings.ShowDialog();
            }
        }
        #endregion Monitor Settings

        #region Wave Background Track
        private void mixerRack_WaveSliderValueChanged(object sender, EventArgs e)
        {
            MixerManager.waveMixer.GainLevel = mixerRack.WaveSliderValue;
        }
        #endregion

        #region Wave Background Track Mute
        private void mixerRack_WaveEnabledChanged(object sender, EventArgs e)
        {
            BackgroundSfxMixerEnable(mixerRack.WaveEnabled);
        }

        /// <summary>
        /// Enables or mutes the background and sound-effect mixer and keeps the rack toggle and its
        /// menu item's check mark matching.
        /// </summary>
        private void BackgroundSfxMixerEnable(bool enabled)
        {
            MixerManager.waveMixer.Enable = enabled;
            mixerRack.WaveEnabled = backgroundsSfxMixerToolStripMenuItem.Checked = enabled;
        }
        #endregion Wave Background Track Mute
        #endregion Mixer Rack
    }
}
