/*
 * Holds the user's preferences in one object: the app, mixer, publish and sound-effect settings,
 * the sound-effect list, recent show files, a set of last-used folders and the publish account
 * fields. The parameterless constructor fills in default folders under the user's Personal folder.
 * The parameterized constructor takes objects from the caller and pads the sound-effect list to
 * the rows-times-columns size of the effects settings. Most folder properties check on every read
 * that the stored folder still exists, and otherwise return a default from WvsConfiguration
 * without changing the stored value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace QuareLin.Library
{
    /// <summary>
    /// Marked Serializable so the whole preference set, including the lists, the last-used folders
    /// and the publish account fields but the password, is persisted together. Renaming or removing
    /// a field can break settings that were saved earlier.
    /// </summary>
    [Serializable()]
    public class WvsApplication
    {
        private AppSettings appSettings;
        private MixerSettings mixerSettings;
        private PublishSettings publishSettings;
        private List<SoundEffect> soundEffects;
        private List<string> recentShowFiles;
        /// <summary>
        /// The last-used folder fields keep whatever value was assigned; the matching properties
        /// decide on every read whether to return that value or a default.
        /// </summary>
        private string lastCartRackPath;
        private string lastSoundEffectsPath;
        private string lastSoundEffectsIconPath;
        private string lastID3PicturePath;
        private string _lastShowsPath;
        private string _lastImportShowItemPath;
        private string _lastExternalAudioFileEditorFullFilePath;
        private string _lastExportClipPath;
        private bool _UiAcceleration;
        private string _publishsite;
        private string _publishserverURL;
        private string _publishusername;
        private string _publishpassword;        
        /// <summary>
        /// Plain stored value that is 0 until set; nothing here limits its range.
        /// </summary>
        private int _lastRecordingRackDisplay;
        /// <summary>
        /// Starts as true under both constructors, because the field initializer runs before either
        /// constructor body.
        /// </summary>
        private bool _enableMicrophonesOnRecord = true;

        /// <summary>
        /// Has no access modifier, so it is private; its row and column counts set the minimum
        /// length of soundEffects in the second constructor.
        /// </summary>
        SoundEffectsSettings effectsSettings;

        public WvsApplication()
        {
            appSettings = new AppSettings();
            mixerSettings = new MixerSettings();
            publishSettings = new PublishSettings();
            soundEffects = new List<SoundEffect>();
            recentShowFiles = new List<string>();
            // Each default folder is the Personal special folder joined to a backslash-separated
            // subpath. lastID3PicturePath and the export clip, import show item and external
            // editor paths stay null here.
            lastCartRackPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\My QuareLin\Carts";
            lastSoundEffectsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\My QuareLin\Sound Effects";
            lastSoundEffectsIconPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\My QuareLin\Sound Effect Icons";
            _lastShowsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\My QuareLin\Shows";
            effectsSettings = new SoundEffectsSettings();
        }

        /// <summary>
        /// This method will updated the setting object in core 
        /// </summary>
        /// <param name="initialAppSettings"></param>
        /// <param name="initialMixerSettings"></param>
        /// <param name="initialPublishSettings"></param>
        /// <param name="initialSoundEffects"></param>
        /// <param name="initialRecentShowFiles"></param>
        /// <param name="initialLastCartRackPath"></param>
        /// <param name="initialLastSoundEffectsPath"></param>
        public WvsApplication(AppSettings initialAppSettings
                , MixerSettings initialMixerSettings
                , PublishSettings initialPublishSettings
                , List<SoundEffect> initialSoundEffects
                , List<string> initialRecentShowFiles
                , string initialLastCartRackPath
                , string initialLastSoundEffectsPath
                , string lastShowsPath
                , SoundEffectsSettings initialEffectsSettings)               
        {
            // The settings objects and the list are stored by reference, not copied, so the
            // padding below also changes the list the caller passed in.
            this.appSettings = initialAppSettings;
            this.mixerSettings = initialMixerSettings;
            this.publishSettings = initialPublishSettings;
            this.soundEffects = initialSoundEffects;

            // Ensures there is one non-null SoundEffect for every grid cell. Example: 3 rows by 4
            // columns gives 12 cells; a list of 10 items with null at index 5 has index 5 replaced
            // and two new entries appended. Entries past index 11 are left alone, and a product of
            // zero or less skips the loop. A null initialEffectsSettings fails here, as does a
            // null initialSoundEffects when the loop runs.
            for (int i = 0; i < initialEffectsSettings.NumberOfRows * initialEffectsSettings.NumberOfColumns; i++)
            {
                if (i >= this.soundEffects.Count)
                    this.soundEffects.Add(new SoundEffect());
                else if (this.soundEffects[i] == null)
                    this.soundEffects[i] = new SoundEffect();
            }

            // lastSoundEffectsIconPath is not taken here, so it stays null and
            // LastSoundEffectsIconPath returns the default icons folder until it is set.
            this.recentShowFiles = initialRecentShowFiles;
            this.lastCartRackPath = initialLastCartRackPath;
            this.lastSoundEffectsPath = initialLastSoundEffectsPath;
            this._lastShowsPath = lastShowsPath;
            this.effectsSettings = initialEffectsSettings;
        }

        public int LastRecordingRackDisplay
        {
            get { return this._lastRecordingRackDisplay; }
            set { this._lastRecordingRackDisplay = value; }
        }

        public PublishSettings PublishConfiguration
        {
            get
            {
                return this.publishSettings;
            }
            set
            {
                this.publishSettings = value;
            }
        }

        public MixerSettings MixerConfiguration
        {
            get
            {
                return this.mixerSettings;
            }
            set
            {
                this.mixerSettings = value;
            }
        }

        public AppSettings AppConfiguration
        {
            get
            {
                return this.appSettings;
            }
            set
            {
                this.appSettings = value;
            }
        }

        /// <summary>
        /// Returns the live list, so adding or replacing entries through it changes the stored
        /// preferences; the setter accepts any list, including null, and does no padding.
        /// </summary>
        public List<SoundEffect> SoundEffects
        {
            get
            {
                return this.soundEffects;
            }
            set
            {
                this.soundEffects = value;
            }
        }

        /// <summary>
        /// Like SoundEffects, this exposes the live list and not a copy.
        /// </summary>
        public List<string> RecentShowFiles
        {
            get
            {
                return this.recentShowFiles;
            }
            set
            {
                this.recentShowFiles = value;
            }
        }

        /// <summary>
        /// Existence is checked on every read: if the saved cart rack folder has been deleted or
        /// renamed, callers get WvsConfiguration.DefaultCartRackPath, while the field keeps the old
        /// path.
        /// </summary>
        public string LastCartRackPath
        {
            get
            {
                if (Directory.Exists(this.lastCartRackPath))
                    return this.lastCartRackPath;
                else
                    return WvsConfiguration.DefaultCartRackPath;
            }

            set
            {
                this.lastCartRackPath = value;
            }
        }

        /// <summary>
        /// Follows the same fallback rule as LastCartRackPath, using the default sound effects
        /// folder.
        /// </summary>
        public string LastSoundEffectsPath
        {
            get
            {
                if (Directory.Exists(this.lastSoundEffectsPath))
                    return this.lastSoundEffectsPath;
                else
                    return WvsConfiguration.DefaultSoundEffectsPath;
            }

            set
            {
                this.lastSoundEffectsPath = value;
            }
        }

        public string LastSoundEffectsIconPath
        {
            get
            {
                if (Directory.Exists(this.lastSoundEffectsIconPath))
                    return this.lastSoundEffectsIconPath;
                else
                    return WvsConfiguration.DefaultSoundEffectIconsPath;
            }
            set
            {
                this.lastSoundEffectsIconPath = value;
            }
        }

        /// <summary>
        /// sets/gets the last ID3 picture path.
        /// 
        /// If last ID3Picture does not exist, will return the default path for the QuareLin
        /// </summary>
        public string LastID3PicturePath
        {
            get
            {
                // lastID3PicturePath gets no value in either constructor, so until it is set this
                // always returns the default QuareLin folder.
                if (Directory.Exists(this.lastID3PicturePath))
                    return this.lastID3PicturePath;
                else
                    return WvsConfiguration.DefaultMyQuareLinPath;
            }
            set
            {
                this.lastID3PicturePath = value;
            }
        }

        /// <summary>
        /// Follows the same fallback rule, using the default shows folder, even though the
        /// parameterless constructor already points at a Shows subfolder that may not exist yet.
        /// </summary>
        public string LastShowsPath
        {
            get
            {
                if (Directory.Exists(this._lastShowsPath))
                    return this._lastShowsPath;
                else
                    return WvsConfiguration.DefaultShowsPath;
            }

            set
            {
                this._lastShowsPath = value;
            }
        }

        public string LastExportClipPath
        {
            get
            {
                // The export clip and import show item paths start unset, so they fall back to the
                // default QuareLin folder until assigned.
                if (Directory.Exists(this._lastExportClipPath))
                    return this._lastExportClipPath;
                else
                    return WvsConfiguration.DefaultMyQuareLinPath;
            }

            set
            {
                this._lastExportClipPath = value;
            }
        }

        public string LastImportShowItemPath
        {
            get
            {
                if (Directory.Exists(this._lastImportShowItemPath))
                    return this._lastImportShowItemPath;
                else
                    return WvsConfiguration.DefaultMyQuareLinPath;
            }

            set
            {
                this._lastImportShowItemPath = value;
            }
        }

        /// <summary>
        /// Shares its field with LastExternalAudioFileEditorFullFilePath, but returns the value
        /// only when Directory.Exists finds a directory at it. A null, missing or non-directory
        /// path gives an empty string rather than a default folder.
        /// </summary>
        public string LastExternalAudioFileEditorFullFilePathDefault
        {
            get
            {
                if (Directory.Exists(this._lastExternalAudioFileEditorFullFilePath))
                    return this._lastExternalAudioFileEditorFullFilePath;
                else
                    return string.Empty;
            }

            set
            {
                this._lastExternalAudioFileEditorFullFilePath = value;
            }
        }

        /// <summary>
        /// Gives raw access to the same field with no existence check, so it can return null or a
        /// path that no longer exists.
        /// </summary>
        public string LastExternalAudioFileEditorFullFilePath
        {
            get { return _lastExternalAudioFileEditorFullFilePath; }
            set { _lastExternalAudioFileEditorFullFilePath = value; }
        }

        /// <summary>
        /// Replacing the effects settings here does not resize SoundEffects; the padding happens
        /// only in the second constructor.
        /// </summary>
        public SoundEffectsSettings EffectsSettings
        {
            get{ return effectsSettings; }
            set{ effectsSettings = value; }
        }

        public bool EnableMicrophonesOnRecord
        {
            get { return this._enableMicrophonesOnRecord; }
            set { this._enableMicrophonesOnRecord = value; }
        }

        public bool UIAcceleration
        {
            get { return _UiAcceleration; }
            set { _UiAcceleration = value; }
        }

        /// <summary>
        /// The publish site, server and user name are plain pass-through fields with no validation,
        /// and they start as null under both constructors.
        /// </summary>
        public string PublishSite
        {
            get { return _publishsite; }
            set { _publishsite = value; }
        }

        public string PublishServer
        {
            get { return _publishserverURL; }
            set { _publishserverURL = value; }
        }

        public string PublishUsername
        {
            get { return _publishusername; }
            set { _publishusername = value; }
        }

        /// <summary>
        /// This property holds the publish password as a plain string field and hands it back
        /// exactly as it was stored. It is not written to the settings file.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string PublishPassword
        {
            get { return _publishpassword; }
            set { _publishpassword = value; }
        }
    }
}
