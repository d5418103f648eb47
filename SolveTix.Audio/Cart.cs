using System;
using System.IO;
using System.Xml.Serialization;
using SolveTix.Library;

namespace SolveTix.Audio
{
    /// <summary> Record for Cart information source. </summary>
    /// <remarks>
    ///     The Cart class manages data about sound files that have been assigned
    ///     to the cart object. The cart may contain any sound file that has been brought to
    ///     memory. Pointer links are listed here to provide access to the sound file and
    ///     a playset collection object for cue point handling.
    /// </remarks>
    [Serializable()]
    public class Cart
    {
        #region FIELDS

        /// <summary>
        /// XmlSerializer writes the public _comment field plus CartId, FileName, StartPoint,
        /// StopPoint, Title, Expanded and Volume; the tag and duration properties marked XmlIgnore
        /// are rebuilt by ResetCartFile from the file.
        /// </summary>
        private string _fileName;
        private string _startPoint;
        private string _stopPoint;
        private string _title;
        private string _artist;
        private string _album;
        private string _genre;
        public string _comment;
        private string _year;
        private string _track;
        private float _length;
        private string _durationtimestring;
        private bool _expanded;
        private bool _selected;
        private Guid _cartId;
        private int _volume;
        private bool _playing;
        private bool _paused;
        /// <summary>
        /// CartFile is XmlIgnore, so after XML deserialization this is null until ResetCartFile
        /// runs.
        /// </summary>
        private SoundFile _cartFile;

        #endregion FIELDS

        #region CONSTRUCTORS

        /// <summary> Constructor that does nothing. </summary>
        public Cart()
        {
            // Used by XmlSerializer before it assigns saved values. _durationtimestring stays null
            // and _volume 0 until they are set.
            _fileName = string.Empty;
            _startPoint = string.Empty;
            _stopPoint = string.Empty;
            _title = string.Empty;
            _artist = string.Empty;
            _album = string.Empty;
            _genre = string.Empty;
            _comment = string.Empty;
            _year = string.Empty;
            _track = string.Empty;
            _length = 0;
            _expanded = false;
            _selected = false;
            _cartId = Guid.NewGuid();
            _playing = false;
            _paused = false;
            _cartFile = null;
        }

        /// <summary> Constructor that populates class members from a track file. </summary>
        public Cart(string filename)
        {
            // Loads the sound file at once; the tag values below are copied from it rather than
            // read again from disk.
            _cartFile = new SoundFile(filename, true);
            _cartFile.LoadID3V1();
            _fileName = filename;
            _startPoint = string.Empty;
            _stopPoint = string.Empty;
            _title = _cartFile.id3tag.Title;
            _artist = _cartFile.id3tag.Artist;
            _album = _cartFile.id3tag.Album;
            _genre = _cartFile.id3tag.Genre;
            // The comment is blanked whatever the file's tags hold.
            _comment = string.Empty;
            _year = _cartFile.id3tag.Year;
            _track = _cartFile.id3tag.Track;
            // Assigned through Duration so DurationTimeString is computed at the same time.
            Duration = _cartFile.TrackLength;
            _expanded = false;
            _selected = false;
            // Each constructed cart gets a fresh id; a deserialized cart has it replaced through
            // the CartId setter.
            _cartId = Guid.NewGuid();
            _playing = false;
            _paused = false;
        }

        #endregion CONSTRUCTORS

        #region PROPERTIES

        /// <summary> Contains the GUID of the track object. </summary>
        public Guid CartId
        {
            get { return _cartId; }
            set { _cartId = value; }
        }

        /// <summary> Contains the filename of the track object. </summary>
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary> Start point of the track object. </summary>
        public string StartPoint
        {
            get { return _startPoint; }
            set { _startPoint = value; }
        }

        /// <summary> Stop point of the track object. </summary>
        public string StopPoint
        {
            get { return _stopPoint; }
            set { _stopPoint = value; }
        }

        /// <summary> Track title. </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        /// <summary> Artist name. </summary>
        [XmlIgnore()]
        public string Artist
        {
            get { return _artist; }
            set { _artist = value; }
        }

        /// <summary> Album name. </summary>
        [XmlIgnore()]
        public string Album
        {
            get { return _album; }
            set { _album = value; }
        }

        /// <summary> Genre. </summary>
        [XmlIgnore()]
        public string Genre
        {
            get { return _genre; }
            set { _genre = value; }
        }

        /// <summary> Comment. </summary>
        [XmlIgnore()]
        public string Comment
        {
            get { return string.Empty; }
            set { _comment = string.Empty; }
        }

        /// <summary> Year the music was recorded. </summary>
        [XmlIgnore()]
        public string Year
        {
            get { return _year; }
            set { _year = value; }
        }

        /// <summary> Album's track number. </summary>
        [XmlIgnore()]
        public string Track
        {
            get { return _track; }
            set { _track = value; }
        }

        /// <summary> Length of the track in hh:mm:ss:ttt format </summary>
        [XmlIgnore()]
        public float Duration
        {
            get { return _length; }
            set
            {
                // This setter is the only place DurationTimeString is filled, so the two stay in
                // step when set through here.
                _length = value;
                _durationtimestring= TimeUtil.GetTimeString(value);
            }
        }

        /// <summary> Length of the track in hh:mm:ss:ttt format </summary>
        [XmlIgnore()]
        public string DurationTimeString
        {
            get { return _durationtimestring; }
        }

        /// <summary> Expanded programscript display. </summary>
        /// <value> The expanded. </value>
        public bool Expanded
        {
            get { return _expanded; }
            set { _expanded = value; }
        }

        /// <summary> True if selected by the user in the cart list. </summary>
        [XmlIgnore()]
        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        /// <summary> Volume </summary>
        /// <remarks> <para>Set this property when the cart has a value for this property,</para>
        /// <para>in which case notice the hardware mixer volume control will be synchronized to </para>
        /// <para> the value. The cart volume gets saved in the audiodabase XML .wvd file</para>
        /// </remarks>
        public int Volume
        {
            get { return _volume; }
            set
            {
                // With no sound file attached, such as right after deserialization, the value is
                // only stored.
                _volume = value;
                if (_cartFile != null)
                    _cartFile.Volume = value;
            }
        }

        /// <summary> True if the track is playing. </summary>
        [XmlIgnore()]
        public bool Playing
        {
            get { return _playing; }
            set { _playing = value; }
        }

        /// <summary> True if the track is in pause state. </summary>
        [XmlIgnore()]
        public bool Paused
        {
            get { return _paused; }
            set { _paused = value; }
        }

        #endregion PROPERTIES

        #region PUBLIC METHODS

        /// <summary> Re-establishes the sound file within the cart. </summary>
        /// <remarks>
        ///     After deserializing a cart, the sound file cannot be instantiated until this method is called.
        /// </remarks>
        /// <returns name="bool">True if the reset stuck.</returns>
        public bool ResetCartFile()
        {
            // An attached sound file is kept as is, so repeated calls neither reload the file nor
            // overwrite tags.
            if (_cartFile == null)
            {
                // True is returned in every case, including a missing file; CartFile then stays
                // null.
                if (File.Exists(_fileName))
                {
                    _cartFile = new SoundFile(_fileName, true);
                    _cartFile.LoadID3V1();

                    // Tag values from the file replace any Title loaded from XML.
                    _title = _cartFile.id3tag.Title;
                    _artist = _cartFile.id3tag.Artist;
                    _album = _cartFile.id3tag.Album;
                    _genre = _cartFile.id3tag.Genre;
                    _comment = string.Empty;
                    _year = _cartFile.id3tag.Year;
                    _track = _cartFile.id3tag.Track;
                    Duration = _cartFile.TrackLength;
                    _playing = false;
                    _paused = false;
                }
            }
            return true;
        }

        /// <summary> Contains the sound file of this track. </summary>
        [XmlIgnore()]
        public SoundFile CartFile
        {
            get { return _cartFile; }
            set { _cartFile = value; }
        }
        #endregion PUBLIC METHODS
    }
}
