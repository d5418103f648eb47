/*
 * Holds default values for publishing: MP3 bitrate, a mono-output flag, ID3 tag fields, and two
 * flags for appending to the title. The constructor sets the bitrate to 96, turns square image
 * cropping on and sets the track number to 1. All other fields keep their type defaults: false for
 * the flags and null for the strings. Two getters clean values on read rather than on write. The
 * bitrate falls back to 96 unless it is one of five allowed values, and the track number never
 * reads below 1, while the stored fields keep whatever was assigned.
 */
using System;

namespace QuareLin.Library
{
    [Serializable()]
    public class PublishSettings
    {
        private uint _defaultPublishMP3Bitrate;
        private bool _defaultPublishChannelOutputMono;

        private bool _defaultID3CropSquareImage;
        /// <summary>
        /// The constructor does not set the string fields, so they read as null until assigned.
        /// </summary>
        private string _defaultID3ImagePath;
        private string _defaultID3Title;
        private string _defaultID3Artist;
        private string _defaultID3Album;
        private string _defaultID3Genre;
        private int _defaultID3TrackNumber;

        private bool _defaultAppendDateToTitle;
        private bool _defaultAppendShowNumberToTitle;

        public PublishSettings()
        {
            _defaultPublishMP3Bitrate = 96;
            _defaultID3CropSquareImage = true;
            _defaultID3TrackNumber = 1;
        }

        public bool DefaultPublishChannelOutputMono
        {
            get { return _defaultPublishChannelOutputMono; }
            set { _defaultPublishChannelOutputMono = value; }
        }

        public uint DefaultPublishMP3Bitrate
        {
            get
            {
                // Only 56, 64, 96, 128 and 192 pass through. For example, a stored 320 or 0 reads
                // as 96, while the field itself still holds 320 or 0.
                if (_defaultPublishMP3Bitrate == 56 || 
                    _defaultPublishMP3Bitrate == 64 || 
                    _defaultPublishMP3Bitrate == 96 || 
                    _defaultPublishMP3Bitrate == 128 || 
                    _defaultPublishMP3Bitrate == 192)
                {
                    return _defaultPublishMP3Bitrate;
                }
                else
                    return 96;
            }
            set {
                
                // Any value is accepted here; invalid bitrates are replaced only when the getter
                // runs.
                _defaultPublishMP3Bitrate = value; 
            }
        }

        public bool DefaultID3CropSquareImage
        {
            get { return _defaultID3CropSquareImage; }
            set { _defaultID3CropSquareImage = value; }
        }

        public string DefaultID3ImagePath
        {
            get { return _defaultID3ImagePath; }
            set { _defaultID3ImagePath = value; }
        }

        public string DefaultID3Title
        {
            get { return _defaultID3Title; }
            set { _defaultID3Title = value; }
        }

        public string DefaultID3Artist
        {
            get { return _defaultID3Artist; }
            set { _defaultID3Artist = value; }
        }

        public string DefaultID3Album
        {
            get { return _defaultID3Album; }
            set { _defaultID3Album = value; }
        }

        public string DefaultID3Genre
        {
            get { return _defaultID3Genre; }
            set { _defaultID3Genre = value; }
        }

        public int DefaultID3TrackNumber
        {
            get {
                // Zero or a negative value reads as 1, so a stored -3 returns 1, while values from
                // 1 upward are returned unchanged.
                if (_defaultID3TrackNumber < 1)
                    return 1;
                else
                return _defaultID3TrackNumber;
            }
            // No check is made on write, so the field can hold 0 or less even though the getter
            // never returns such a value.
            set { _defaultID3TrackNumber = value; }
        }

        public bool DefaultAppendDateToTitle
        {
            get { return _defaultAppendDateToTitle; }
            set { _defaultAppendDateToTitle = value; }
        }

        public bool DefaultAppendShowNumberToTitle
        {
            get { return _defaultAppendShowNumberToTitle; }
            set { _defaultAppendShowNumberToTitle = value; }
        }
    }
}
