/*
 * Describes one sound effect: the paths to its audio file and its icon, a title, a loop flag and a
 * volume, with the SoundFile that plays it. The loop and volume setters pass the new value on to
 * the attached SoundFile. The two path setters expand a leading placeholder into a folder from
 * WvsConfiguration.
 */
using System;
using SolveTix.Audio;
using System.Xml.Serialization;

namespace QuareLin.Library
{
    [Serializable()]
    public class SoundEffect
    {
        #region Private Members

        private string _filePath;
        private string _title;
        private string _iconfilePath;
        private bool _loop;
        /// <summary>
        /// Not written to XML. XmlSerializer builds objects through the parameterless constructor,
        /// so each loaded effect gets a fresh Guid.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        private Guid _sfxId;
        private SoundFile _soundFile;
        /// <summary>
        /// -1 marks an unset volume, and SfxVolume's getter turns it into 75 on the first read.
        /// </summary>
        private int _volume = -1;

        #endregion

        #region Constructors/Destructors

        public SoundEffect()
        {
            _filePath = string.Empty;
            _title = string.Empty;
            _iconfilePath = string.Empty;
            _sfxId = Guid.NewGuid();
            _soundFile = new SoundFile();
        }

        /// <summary>
        /// Stores the paths as given, without the prefix expansion that the property setters do;
        /// loop and volume are not passed on to the new SoundFile.
        /// </summary>
        public SoundEffect(string newFileName, string newFriendlyName, string newIcon, Guid newEffectId)
        {
            _filePath = newFileName;
            _title = newFriendlyName;
            _iconfilePath = newIcon;
            _sfxId = newEffectId;
            _soundFile = new SoundFile(newFileName.ToString());
        }

        #endregion

        #region Public Properties

        [System.Xml.Serialization.XmlIgnore()]
        public System.Guid SfxId
        {
            get { return _sfxId; }
            set { _sfxId = value; }
        }

        public string SfxFilePath
        {
            get { return _filePath; }
            set {
                // A leading %WVSFXPATH%, in any case, is replaced by the default folder:
                // %wvsfxpath%\boom.wav becomes DefaultSoundEffectsPath + \boom.wav. The getter
                // returns the expanded path, so the expanded path is what gets saved.
                string prefix = "%WVSFXPATH%";
                if (value.StartsWith(prefix, true, null)) {
                    _filePath = WvsConfiguration.DefaultSoundEffectsPath + value.Substring(prefix.Length);
                }
                else {
                    _filePath = value;
                } 
                }
        }

        public string SfxTitle
        {
            get { return _title; }
            set { _title = value; }
        }

        public string SfxIconFilePath
        {
            get { return _iconfilePath; }
            set {
                string prefix = "%WVSFXICONPATH%";
                if (value.StartsWith(prefix, true, null)) {
                    _iconfilePath = WvsConfiguration.DefaultSoundEffectIconsPath + value.Substring(prefix.Length);
                }
                else {
                    _iconfilePath = value;
                } 
            }
        }

        public bool SfxLoop
        {
            get { return _loop; }
            set { 
                _loop = value;
                if (_soundFile != null)
                    _soundFile.Loop = value;
            }
        }

        public int SfxVolume
        {
            get {
                if (_volume == -1)
                    _volume = 75;
                return _volume; 
            }
            set { 
                _volume = value;
                if (_soundFile != null)
                    _soundFile.Volume = (int)value; 
            }
        }

        public SoundFile SfxSoundFile
        {
            get { return _soundFile; }
            set { _soundFile = value; }
        }

        #endregion

    }
}
