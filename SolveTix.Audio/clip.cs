/*
 * Describes one playable audio item by file, title, id, volume and type, and owns a SoundFile that
 * does the actual playback. FileName, Title, ClipId, Volume and Type are the settable properties
 * left for XML serialization; the runtime state and the SoundFile are marked ignored. Duration and
 * Length are measured lazily by opening a short-lived stream on the file and freeing it, apart
 * from the SoundFile's own channels.
 */
using System;
using Un4seen.Bass;
using System.Timers;
using System.Xml.Serialization;

namespace SolveTix.Audio
{
    [Serializable]
    public class Clip
    {
        private string _fileName;
        private string _title;
        private Guid _clipId;
        private int _volume;
        private bool _playing;
        private bool _paused;
        private float _duration;
        private long _length;
        /// <summary>
        /// Playback object for this clip; constructing a SoundFile registers it with MixerManager,
        /// so each Clip adds one registration.
        /// </summary>
        private SoundFile _clipFile;
        private ClipType _type;

        /// <summary>
        /// Makes a clip with a fresh Guid and a SoundFile with no file open, so its stream-based
        /// members report zero or empty until a file is opened.
        /// </summary>
        public Clip()
        {
            _fileName = string.Empty;
            _title = string.Empty;
            _clipId = Guid.NewGuid();
            _volume = 0;
            _playing = false;
            _paused = false;
            _clipFile = new SoundFile();
            _type = ClipType.NATIVE;
        }

        /// <summary>
        /// Opens fileName at once through SoundFile with setdefaultvolume true; a new SoundFile
        /// holds volume 0, so its channels start silent until CartFile.Volume is set. A null
        /// fileName throws on the ToString call.
        /// </summary>
        public Clip(string fileName,string title,Guid clipId, int volume, bool playing, bool paused,ClipType type)
        {
            _fileName = fileName;
            _title = title;
            _clipId = clipId;
            _volume = volume;
            _playing = playing;
            _paused = false;
            _clipFile = new SoundFile(fileName.ToString(), true);
            _type = type;
        }

        public ClipType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public Guid ClipId
        {
            get { return _clipId; }
            set { _clipId = value; }
        }

        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        [XmlIgnore]
        public float Duration
        {
            get
            {
                // Zero means not yet measured. If the stream cannot be created, the value stays zero
                // and every later read tries again.
                if (this._duration == 0)
                {
                    // The decode and prescan flags ask the library to scan the whole file without
                    // playing it; the stream is freed once byte length and seconds are cached.
                    int _filestream = Bass.BASS_StreamCreateFile(_fileName, 0, 0, BASSStream.BASS_STREAM_DECODE | BASSStream.BASS_STREAM_PRESCAN);
                    if (_filestream != 0)
                    {
                        _length = Bass.BASS_ChannelGetLength(_filestream);
                        _duration = Bass.BASS_ChannelBytes2Seconds(_filestream, _length);
                        Bass.BASS_StreamFree(_filestream);
                    }
                }
                return this._duration;
            }
        }

        [XmlIgnore]
        public long Length
        {
            get
            {
                // Zero means not yet measured; a successful read also fills the cached Duration,
                // so the Duration getter then skips its own measurement.
                if (this._length == 0)
                {
                    int _filestream = Bass.BASS_StreamCreateFile(_fileName, 0, 0, 0);
                    if (_filestream != 0)
                    {
                        this._length = Bass.BASS_ChannelGetLength(_filestream);
                        this._duration = Bass.BASS_ChannelBytes2Seconds(_filestream, this._length);
                    }
                    Bass.BASS_StreamFree(_filestream);
                }
                return this._length;
            }
        }

        public int Volume
        {
            get { return _volume; }
            set { _volume = value; }
        }

        [XmlIgnore]
        public bool Playing
        {
            get { return _playing; }
            set { _playing = value; }
        }

        [XmlIgnore]
        public bool Paused
        {
            get { return _paused; }
            set { _paused = value; }
        }

        [XmlIgnore]
        public SoundFile CartFile
        {
            get { return _clipFile; }
            set { _clipFile = value; }
        }

        public bool SplitClip()
        {
            return true;
        }
    }
}
