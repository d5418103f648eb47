using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using SolveTix.Library;
using SolveTix.Audio;

namespace QuareLin.Library
{
    /// <summary>
    /// A QuareLin Show is an abstraction around a list of carts and metadata
    /// This class aggregates a list of carts but is really for serialization purposes
    /// So we have to contract (aggregate) to serialize and expand (deaggregate) to run in the app
    /// </summary>
    [Serializable()]
    public class QuareLinShow {
        private List <Cart> _carts;
        private List<Clip> _clips;
        private List<Clip> _unsavedclips;
        private string _fileName;
        private string _showName;
        private bool _dirty;

        // Meta data properties (ID3)
        private string _id3ShowTitle;
        private string _id3Artist;
        private string _id3ChannelTitle;
        private string _id3Genre;
        private short _id3ShowNumber;
        private short _id3Year;
        private string _id3PicturePath;

        private string _id3Comments;

        // Publish Settings
        private string _publishFileSaveAs;          // Path and Filename With Extension
        private string _publishAudioFormat;         // eg. "MPLAYER_MP3"
        private uint _publishQuality;               // % ranges from 0 to 100
        private bool _publishChannelOutputMono;     // true or false

        // Temporary data members (NOT serialized)
        [NonSerialized()]
        private string _temporaryShowDirectory;
        [NonSerialized()]
        private string _temporaryShowFileName;
        [NonSerialized()]
        private bool _temporaryShow;

        // Public constructor
        /// <summary>
        /// Create a new Show
        /// </summary>
        public QuareLinShow () {
            _showName = string.Empty;
            _carts = new List<Cart> ();
            _clips = new List<Clip>();
            _unsavedclips = new List<Clip> ();
            _dirty = false;
            _temporaryShow = true;
            InitializeTempShow ();
        }

        /// <summary>
        ///  Create a Show from an existing show
        /// </summary>
        /// <param name="fileName">Filename with path and wvs extension</param>
        /// <param name="showname">showname</param>
        /// <param name="carts">list of carts</param>
        public QuareLinShow (string fileName, string showName, List <Cart> carts) {
            _fileName = fileName;
            _showName = showName;
            _carts = carts;
            _clips = new List<Clip>();
            _unsavedclips = new List <Clip> ();
            _dirty = false;
        }

        /// <summary>
        /// Runs on the garbage collector's finalizer thread at an unpredictable time, so the temp
        /// folder can outlive the show for a while. Each delete is wrapped in its own try/catch
        /// because an exception escaping a finalizer ends the process. Shows built with the file
        /// constructor have null temp fields and delete nothing here.
        /// </summary>
        ~QuareLinShow () {
            // Currently removes temp wvs file (this is a bad temporary behavior)
            // TemporaryShowFileName will be null if a temporary show has been saved and recast (saved as)
            if (_temporaryShowFileName != null) {
                if (File.Exists(_temporaryShowFileName)) {
                    try {
                        File.Delete (_temporaryShowFileName);
                    } catch (Exception ex) {
                        Util.Log (NSpring.Logging.Level.Debug, "(QuareLinShow) Destructor: Delete Temporary Show File Cleanup error (" + ex.Message + ")");
                    }
                }
            }
            if (_temporaryShowDirectory != null) {
                if (Directory.Exists(_temporaryShowDirectory)) {
                    try {
                        Directory.Delete (_temporaryShowDirectory, true);
                    } catch (Exception ex) {
                        Util.Log (NSpring.Logging.Level.Debug, "(QuareLinShow) Destructor: Delete Temporary Show Directory Cleanup error (" + ex.Message + ")");
                    }
                }
            }
        }

        /// <summary>
        ///  Fixes illegal chars in strings
        /// </summary>
        public void NormalizeStrings () {
            foreach (Cart c in _carts) {
                // Each field is tested for null because Regex.Replace throws ArgumentNullException
                // on a null input.
                if (c.Album != null)
                    c.Album = Regex.Replace (c.Album, @"[\u0000-\u001f\ufffe-\uffff]", string.Empty);
                if (c.Artist != null)
                    c.Artist = Regex.Replace (c.Artist, @"[\u0000-\u001f\ufffe-\uffff]", string.Empty);
                if (c.Comment != null)
                    c.Comment = Regex.Replace (c.Comment, @"[\u0000-\u001f\ufffe-\uffff]", string.Empty);
                if (c.Genre != null)
                    c.Genre = Regex.Replace (c.Genre, @"[\u0000-\u001f\ufffe-\uffff]", string.Empty);
                if (c.Title != null)
                    c.Title = Regex.Replace (c.Title, @"[\u0000-\u001f\ufffe-\uffff]", string.Empty);
                if (c.Track != null)
                    c.Track = Regex.Replace (c.Track, @"[\u0000-\u001f\ufffe-\uffff]", string.Empty);
                if (c.Year != null)
                    c.Year = Regex.Replace (c.Year, @"[\u0000-\u001f\ufffe-\uffff]", string.Empty);
            }
            // Only the cart fields and the show's name and tag fields are cleaned. Publish
            // settings are left as they are, and the dirty flag is not set.
            if (_showName != null)
                _showName = Regex.Replace (_showName, @"[\u0000-\u001f\ufffe-\uffff]", string.Empty);
            if (_id3ShowTitle != null)
                _id3ShowTitle = Regex.Replace (_id3ShowTitle, @"[\u0000-\u001f\ufffe-\uffff]", string.Empty);
            if (_id3Artist != null)
                _id3Artist = Regex.Replace (_id3Artist, @"[\u0000-\u001f\ufffe-\uffff]", string.Empty);
            if (_id3ChannelTitle != null)
                _id3ChannelTitle = Regex.Replace (_id3ChannelTitle, @"[\u0000-\u001f\ufffe-\uffff]", string.Empty);
            if (_id3Genre != null)
                _id3Genre = Regex.Replace (_id3Genre, @"[\u0000-\u001f\ufffe-\uffff]", string.Empty);
            if (_id3PicturePath != null)
                _id3PicturePath = Regex.Replace (_id3PicturePath, @"[\u0000-\u001f\ufffe-\uffff]", string.Empty);
            if (_id3Comments != null)
                _id3Comments = Regex.Replace (_id3Comments, @"[\u0000-\u001f\ufffe-\uffff]", string.Empty);
        }

        /// <summary>
        /// Deletes a clip from show
        /// </summary>
        /// <param name="clipid">Clip Id as a GUID</param>
        /// <returns>true if found and deleted</returns>
        public bool DeleteClip(Guid clipid) {
            bool returnvalue = false; // initially not found

            foreach (Clip c in _clips) {
                if (c.ClipId == clipid) {
                    // Removing from the list being enumerated invalidates the enumerator, so the
                    // break is needed. Without it the next iteration throws
                    // InvalidOperationException. Only the first clip with this id is removed.
                    _clips.Remove(c);
                    _dirty = true;
                    returnvalue = true;
                    break;
                }
            }
            
            return returnvalue;
        }
        /// <summary>
        /// Deletes a cart from show
        /// </summary>
        /// <param name="cartid">Cart Id as a GUID</param>
        /// <returns>true if found and deleted</returns>
        public bool DeleteCart(Guid cartid) {
            bool returnvalue = false; // initially not found

            foreach (Cart c in _carts) {
                if (c.CartId == cartid) {
                    // The break right after Remove is required for the same reason as in
                    // DeleteClip. Only the first matching cart is removed.
                    _carts.Remove (c);
                    _dirty = true;
                    returnvalue = true;
                    break;
                }
            }

            return returnvalue;
        }
        /// <summary>
        /// Return the directory path for this show
        /// Temporary shows will be in the QuareLin\Temp folder
        /// Permanent shows will have a directory that is the filename minus the wvs extension
        /// </summary>
        public string ShowDirectory {
            get {
                // Example: FileName "C:\Shows\Morning.wvs" gives "C:\Shows\Morning". For a new
                // temp show, _fileName already holds the temp .wvs path, so the else branch gives
                // the temp folder too.
                if (_fileName == string.Empty) {
                    return TemporaryShowDirectory;
                } else {
                    return Path.GetDirectoryName(_fileName) + @"\" + Path.GetFileNameWithoutExtension(_fileName);
                }
            }
        }

        // Create the temporary directory and file names

        private void InitializeTempShow () {
            // GetRandomFileName returns an 8.3-style name such as "k3fj2x9q.ab1". The extension is
            // stripped so the folder and the .wvs file share one base name: Temp\k3fj2x9q and
            // Temp\k3fj2x9q.wvs.
            string name = Path.GetRandomFileName();     // generates a random file name
            _temporaryShowDirectory = Environment.GetFolderPath (Environment.SpecialFolder.Personal) + @"\My QuareLin\Shows\Temp\" + Path.GetFileNameWithoutExtension(name);
            // The .wvs file sits beside its folder, not inside it. This matches the ShowDirectory
            // rule, so ShowDirectory gives the same folder path as TemporaryShowDirectory.
            _fileName = _temporaryShowFileName = Environment.GetFolderPath (Environment.SpecialFolder.Personal) + @"\My QuareLin\Shows\Temp\" + Path.GetFileNameWithoutExtension(name) + ".wvs";
            try {
                // CreateDirectory also creates any missing parent folders. A failure is swallowed,
                // so the constructor never throws from here.
                Directory.CreateDirectory (_temporaryShowDirectory);
            } catch {}
        }

        /////////////////////////////////
        ///// Public Accessor Methods
        /////////////////////////////////

        // XmlIgnore to keep from serializing these temporary variables

        /// <summary>
        /// Full temporary directory path for the current temp show
        /// </summary>
        [XmlIgnore ()]
        public string TemporaryShowDirectory {
            get { return _temporaryShowDirectory; }
        }
        /// <summary>
        /// Full filename of the current temp show
        /// </summary>
        [XmlIgnore ()]
        public string TemporaryShowFileName {
            get { return _temporaryShowFileName; }
        }
        /// <summary>
        /// Temporary Show State
        /// Assume any new show is temporary until a user initiates a Save As (not Save)
        /// </summary>
        [XmlIgnore ()]
        public bool TemporaryShow {
            get { return _temporaryShow; }
            set { _temporaryShow = value; }
        }
        /// <summary>
        /// Full path and filename of show as xml serialized file
        /// </summary>
        public string FileName {
            get { return _fileName; }
            set { _fileName = value; }
        }
        
        /// <summary>
        /// Name of show as entered by user
        /// </summary>
        public string ShowName {
            get { return _showName; }
            set { _showName = value; _dirty = true; }
        }
        /// <summary>
        /// List of carts in show
        /// </summary>
        public List<Cart> Carts {
            get { return _carts; }
            set { _carts = value; }
        }
        /// <summary>
        /// List of clips in show
        /// </summary>
        public List<Clip> Clips {
            get { return _clips; }
            set { _clips = value; }
        }

        /// <summary>
        /// List of Clips not saved (NOTE: also used to contain recorded audio clips to be written during a save)
        /// </summary>
        [XmlIgnore ()]
        public List <Clip> UnSavedClips {
            get { return _unsavedclips; }
            set { _unsavedclips = value; }
        }
        /// <summary>
        /// Convert a list of clips to the path and filenames
        /// </summary>
        /// <returns>list of clip path and filenames</returns>
        public List<string> ClipsToStringList () {
            List<string> clipstrings = new List<string>();
            for (int i = 0; i < this.Clips.Count; i++) {
                clipstrings.Add (Clips[i].FileName);
            }
            return clipstrings;
        }

        /// <summary>
        /// Unsaved changes flag
        /// </summary>
        [XmlIgnore ()]
        public bool Dirty {
            get { return _dirty; }
            set { _dirty = value; }
        }
        /// <summary>
        /// Title of show
        /// </summary>
        public string Id3ShowTitle {
            get { return _id3ShowTitle; }
            set { _id3ShowTitle = value; }
        }
        /// <summary>
        /// Artist of show content
        /// </summary>
        public string Id3Artist {
            get { return _id3Artist; }
            set { _id3Artist = value; }
        }
        /// <summary>
        /// Channel Title of show
        /// </summary>
        public string Id3ChannelTitle {
            get { return _id3ChannelTitle; }
            set { _id3ChannelTitle = value; }
        }
        /// <summary>
        /// Genre of show
        /// </summary>
        public string Id3Genre {
            get { return _id3Genre; }
            set { _id3Genre = value; }
        }
        /// <summary>
        /// Show number
        /// </summary>
        public short Id3ShowNumber {
            get { return _id3ShowNumber; }
            set { _id3ShowNumber = value; }
        }
        /// <summary>
        /// Year of show
        /// </summary>
        public short Id3Year {
            get { return _id3Year; }
            set { _id3Year = value; }
        }
        /// <summary>
        /// Picture of show, the path and filename.
        /// </summary>
        public string Id3PicturePath {
            get { return _id3PicturePath; }
            set { _id3PicturePath = value; }
        }
        /// <summary>
        /// Show comments
        /// </summary>
        public string Id3Comments {
            get { return _id3Comments; }
            set { _id3Comments = value; }
        }

        // Publish Settings
        /// <summary>
        /// Published file (overrides ShowPath/Name)
        /// </summary>
        public string PublishFileSaveAs {
            get { return _publishFileSaveAs; }
            set { _publishFileSaveAs = value; }
        }
        /// <summary>
        /// Audio format enum MPLAYER_MP3, OGGV_OGG, WMV2_WMA
        /// </summary>
        public string PublishAudioFormat {
            get { return _publishAudioFormat; }
            set { _publishAudioFormat = value; }
        }
        /// <summary>
        /// Quality as a percent (0 to 100)
        /// </summary>
        public uint PublishQuality {
            get { return _publishQuality; }
            set { _publishQuality = value; }
        }
        /// <summary>
        /// Output fanned from input channels to mono output
        /// </summary>
        public bool PublishChannelOutputMono {
            get { return _publishChannelOutputMono; }
            set { _publishChannelOutputMono = value; }
        }
        /// <summary>
        /// Save this show and clear the dirty flags
        /// </summary>
        /// <returns>true if saved or false</returns>
        public bool SaveShow () {
            // Serialize Manually (contracts list)
            Type t = typeof (QuareLinShow);
            // XmlSerializer writes the public read/write properties. Anything marked XmlIgnore
            // stays out of the file. The extra types let the serializer handle the Cart list.
            XmlSerializer s = new XmlSerializer (t, new Type [] { typeof (List<Cart>), typeof (Cart) });

            // While the show is temporary it is always written to TemporaryShowFileName, whatever
            // FileName holds.
            if (_temporaryShow) {
                // FileMode.Create overwrites an existing file. FileShare.None makes the open fail
                // if another handle already has the file.
                FileStream fs = new FileStream(TemporaryShowFileName, FileMode.Create, FileAccess.Write, FileShare.None);
                s.Serialize (fs, this);
                fs.Close();
            } else {
                FileStream fs = new FileStream(FileName, FileMode.Create, FileAccess.Write, FileShare.None);
                s.Serialize (fs, this);
                fs.Close();
            }

            Dirty = false;
            // Clear this list since it is also the list of new recordings that need to be cast to wav files
            UnSavedClips.Clear ();

            // Success always returns true; failures come out as exceptions from the stream or the
            // serializer.
            return true;
        }
        /// <summary>
        /// Add a new clip to show
        /// </summary>
        /// <param name="clip">Clip to copy in</param>
        /// <returns>true</returns>
        public bool AddClip (Clip clip) {
            //adds the clip to existing lists, these will be inert later when save is complete
            _clips.Add (clip);
            // The same instance goes into both lists, so RemoveClip can take it out of both by
            // reference.
            _unsavedclips.Add (clip);
            return true;
        }

        /// <summary>
        /// removes a clip from the show (as an undo)
        /// Does not delete the file
        /// </summary>
        /// <param name="clip">Clip to remove</param>
        /// <returns>true</returns>
        public bool RemoveClip(Clip clip) {
            // List.Remove returns false when the clip is absent; that result is ignored, so
            // removing a clip twice does nothing.
            _clips.Remove(clip);
            _unsavedclips.Remove(clip);
            return true;
        }
    }
	
    /// <summary>
    /// ChannelSettings: This serializable class is intended to store the
    ///  audio/voice-talent settings so user changes will be saved.
    /// </summary>
    [Serializable()]
    public class ChannelSettings
    {
        private bool enabled;
        private bool micEnabled;
        private int micLevel;
        private bool micEnhance;
        private bool micFX;
        private bool phonesEnabled;
        private int phonesLevel;
        private bool phonesMaster;
        private string channelName;
        private string playbackDevice;
        private string recordingDevice;
        private string recordingInput;
        private bool monitorHearMyself;
        private bool monitorHardware;
        private bool monitorSoftware;
        private bool monitorOtherProducers;
        private int monitorPlaybackQuality;

        /* ############################ Properties ############################  */
        /// <summary>
        /// MonitorHearMyself
        /// </summary>
        public bool MonitorHearMyself
        {
            get { return monitorHearMyself; }
            set { monitorHearMyself = value; }
        }
        
        /// <summary>
        /// MonitorHardware
        /// </summary>
        public bool MonitorHardware
        {
            get { return monitorHardware; }
            set { monitorHardware = value; }
        }
        
        /// <summary>
        /// MonitorSoftware
        /// </summary>
        public bool MonitorSoftware
        {
            get { return monitorSoftware; }
            set { monitorSoftware = value; }
        }
        
        /// <summary>
        /// MonitorOtherProducers
        /// </summary>
        public bool MonitorOtherProducers
        {
            get { return monitorOtherProducers; }
            set { monitorOtherProducers = value; }
        }
        
        /// <summary>
        /// MonitorPlaybackQuality
        /// </summary>
        public int MonitorPlaybackQuality
        {
            get { return monitorPlaybackQuality; }
            set { monitorPlaybackQuality = value; }
        }
        

        /* ############################ Methods ############################  */
        /// <summary>
        /// Empty Constructor
        /// </summary>
        public ChannelSettings()
        {
            enabled = false;
            micEnabled = false;
            micLevel = 0;
            micEnhance = false;
            micFX = false;
            phonesEnabled = false;
            phonesLevel = 0;
            phonesMaster = false;
            // These placeholder strings are the values a new channel is stored with until the user
            // picks real devices.
            channelName = "Not Set";
            playbackDevice = "No Device Selected";
            recordingDevice = "No Device Selected";
            recordingInput = "No Input Selected";
        }

        /// <summary>
        /// Parameterized Constructor
        /// </summary>
        public ChannelSettings(bool channelEnabled, bool newMicEnabled, int newMicLevel, bool newMicEnhance, bool newMicFX,
            bool newPhonesEnabled, int newPhonesLevel, bool newPhonesMaster, string newChannelName,
            string newPlaybackDevice, string newRecordingDevice, string newRecordingInput)
        {
            this.enabled = channelEnabled;
            this.micEnabled = newMicEnabled;
            this.micLevel = newMicLevel;
            this.micEnhance = newMicEnhance;
            this.micFX = newMicFX;
            this.phonesEnabled = newPhonesEnabled;
            this.phonesLevel = newPhonesLevel;
            this.phonesMaster = newPhonesMaster;
            this.channelName = newChannelName;
            this.playbackDevice = newPlaybackDevice;
            this.recordingDevice = newRecordingDevice;
            this.recordingInput = newRecordingInput;
        }

        /// <summary>
        /// Enabled
        /// </summary>
        public bool Enabled
        {
            get{ return this.enabled; }
            set{ this.enabled = value; }
        }
        
        /// <summary>
        /// MicEnabled
        /// </summary>
        public bool MicEnabled
        {
            get{ return this.micEnabled; }
            set{ this.micEnabled = value; }
        }

        /// <summary>
        /// MicLevel
        /// </summary>
        public int MicLevel
        {
            get{ return this.micLevel; }
            set{ this.micLevel = value; }
        }

        /// <summary>
        /// MicEnhance
        /// </summary>
        public bool MicEnhance
        {
            get{ return this.micEnhance; }
            set{ this.micEnhance = value; }
        }

        /// <summary>
        /// MicFX
        /// </summary>
        public bool MicFX
        {
            get{ return this.micFX; }
            set{ this.micFX = value; }
        }

        /// <summary>
        /// PhonesEnabled
        /// </summary>
        public bool PhonesEnabled
        {
            get{ return this.phonesEnabled; }
            set{ this.phonesEnabled = value; }
        }

        /// <summary>
        /// PhonesLevel
        /// </summary>
        public int PhonesLevel
        {
            get{ return this.phonesLevel; }
            set{ this.phonesLevel = value; }
        }

        /// <summary>
        /// PhonesMaster
        /// </summary>
        public bool PhonesMaster
        {
            get{ return this.phonesMaster; }
            set{ this.phonesMaster = value; }
        }

        /// <summary>
        /// ChannelName
        /// </summary>
        public string ChannelName
        {
            get{ return channelName; }
            set{ channelName = value; }
        }

        /// <summary>
        /// PlaybackDevice
        /// </summary>
        public string PlaybackDevice
        {
            get{ return playbackDevice; }
            set{ playbackDevice = value; }
        }

        /// <summary>
        /// RecordingDevice
        /// </summary>
        public string RecordingDevice
        {
            get{ return recordingDevice; }
            set{ recordingDevice = value; }
        }

        /// <summary>
        /// RecordingInput
        /// </summary>
        public string RecordingInput
        {
            get{ return recordingInput; }
            set{ recordingInput = value; }
        }


    }

    /// <summary>
    /// SoundEffectsSettings:	This serializable class is intended to store the 
    ///  user-adjustable sound effects settings (examples: Number of rows and
    ///  columns of wall controls) so user changes will be saved.
    /// </summary>
    public class SoundEffectsSettings
    {
        private int numberOfRows;
        private int numberOfColumns;
        private bool showPropertiesOnDrop;

        /* ############################ Methods ############################  */
        /// <summary>
        /// Empty Constructor
        /// </summary>
        public SoundEffectsSettings()
        {
            // The default grid is 7 rows by 4 columns, which gives 28 cells.
            numberOfRows = 7;
            numberOfColumns = 4;
            showPropertiesOnDrop = false;
        }// =======> End SoundEffectsSettings Constructor

        /// <summary>
        /// Parameterized Constructor
        /// </summary>
        /// <param name="initialNumberOfRows">number of rows</param>
        /// <param name="initialNumberOfColumns">number of columns</param>
        /// <param name="initialShowPropertiesOnDrop">show properties on drop</param>
        public SoundEffectsSettings(int initialNumberOfRows, int initialNumberOfColumns, bool initialShowPropertiesOnDrop)
        {
            // Values are stored as given. Zero or negative counts are not rejected here.
            this.numberOfRows = initialNumberOfRows;
            this.numberOfColumns = initialNumberOfColumns;
            this.showPropertiesOnDrop = initialShowPropertiesOnDrop;
        }// =======> End SoundEffectsSettings Parameterized Constructor

        /// <summary>
        /// NumberOfRows
        /// </summary>
        public int NumberOfRows
        {
            get { return this.numberOfRows; }
            set { this.numberOfRows = value; }
        }
        /// <summary>
        /// NumberOfColumns
        /// </summary>
        public int NumberOfColumns
        {
            get { return this.numberOfColumns; }
            set { this.numberOfColumns = value; }
        }
        /// <summary>
        /// ShowPropertiesOnDrop
        /// </summary>
        public bool ShowPropertiesOnDrop
        {
            get { return this.showPropertiesOnDrop; }
            set { this.showPropertiesOnDrop = value; }
        }
    } // =======> End SoundEffectsSettings Class
}
