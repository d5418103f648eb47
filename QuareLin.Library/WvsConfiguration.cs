/*
 * Keeps the program's persistent state in two XML files and a set of folders under Documents\My
 * QuareLin. The application settings and the waveform cache descriptors each load on first access
 * to their property, and they fall back to fresh defaults when the file is missing or unreadable.
 * SaveSettings writes both of them. Initialize should run before the first save, because the files
 * go to the Configuration folder it creates unless a copy already sits in the application folder.
 * The class also clears leftover temporary show files and checks the channel devices stored in the
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using SolveTix.Audio;

namespace QuareLin.Library
{
    public static class WvsConfiguration
    {
        // **********************************************************************************
        // ****************** NEVER CHANGE THESE CONSTANTS, EVER! 
        // ****************** CHANGING THESE *WILL* FORCE ALL USERS TO RE-CONFIGURE THEIR OWN
        // ******************
        private const string configurationFileName     = "QuareLinStudio.wvc";
        private const string waveformcachedescriptorsFileName = "WaveFormCache.wvc";
        // ****************** OH, WE REALLY MEAN IT!
        // **********************************************************************************

        private static WvsApplication   wvsApplication;
        /// <summary>
        /// Set from outside through CurrentShow; ClearTemporaryShowFiles reads it to decide which
        /// temporary files to keep.
        /// </summary>
        private static QuareLinShow    _currentshow;
        private static WvsWaveformCache wvsWaveformcache;

        /// <summary>
        /// Shared with DevicesMatch, which FindAll takes as a predicate and which can take no extra
        /// argument, so CheckMachineConfig must set this before each FindAll call.
        /// </summary>
        private static string deviceToFind = string.Empty;

        public static QuareLinShow CurrentShow {
            get { return _currentshow; }
            set { _currentshow = value; }
        }

        /// <summary>
        /// A configuration file in the application folder takes precedence over the one in My
        /// QuareLin\Configuration. ApplicationBase normally ends with a separator, which is why
        /// nothing is inserted before the name. Once the local file is absent, saving goes to the
        /// Configuration folder.
        /// </summary>
        private static string ConfigurationFileName
        {
            // Use a local configuration file if it is there in the app folder
            get {
                if (File.Exists(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + configurationFileName))
                    return AppDomain.CurrentDomain.SetupInformation.ApplicationBase + configurationFileName; 
                return DefaultConfigurationPath + "\\" + configurationFileName; }
        }

        /// <summary>
        /// Same lookup rule as ConfigurationFileName, applied to the waveform cache descriptor
        /// file.
        /// </summary>
        private static string WaveformCacheDescriptorsFileName {
            get {
                if (File.Exists(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + waveformcachedescriptorsFileName))
                    return AppDomain.CurrentDomain.SetupInformation.ApplicationBase + waveformcachedescriptorsFileName; 
                return DefaultConfigurationPath + "\\" + waveformcachedescriptorsFileName; }
        
        }


        /// <summary>
        /// Use this method to perform lazy initialization of any objects in this
        /// class, e.g. to create whatever folders do not exist yet
        /// </summary>
        public static void Initialize()
        {
            // Only creates folders; the settings themselves still load on first access to
            // QuareLinApplication or WaveformCache.
            InitializeFolderStructure();
        }

        private static XmlReader CreateSafeReader(Stream stream)
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            // With DTDs prohibited and no resolver, a file that contains a DOCTYPE throws while it
            // is read, and the loaders treat that like a corrupt file.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            return XmlReader.Create(stream, settings);
        }

        public static WvsApplication QuareLinApplication
        {
            get
            {
                // Only the first access reads the file; later calls return the same object, even
                // after the file changes on disk.
                if (wvsApplication == null)
                {
                    // - Attempt to load the configuration
                    if (File.Exists(ConfigurationFileName))
                    {
                        try
                        {
                            FileStream confStream = File.OpenRead(ConfigurationFileName);
                            // This list of extra types is repeated in SaveSettings; both
                            // serializers need the same types for a saved file to load back.
                            XmlSerializer deserializer =
                                new XmlSerializer(typeof(WvsApplication), 
                                    new Type[8] { typeof(List<SoundEffect>),
                                    typeof(SoundEffect), typeof(string), typeof(List<string>), 
                                    typeof(MixerSettings), typeof(List<ChannelSettings>), typeof(ChannelSettings),
                                        typeof(SoundEffectsSettings)});
                            wvsApplication = (WvsApplication)deserializer.Deserialize(CreateSafeReader(confStream));
                            confStream.Close();

                        }
                        catch (Exception)
                        {
                            // A failed load carries on with defaults but does not save, so the
                            // unreadable file stays on disk until the next SaveSettings overwrites
                            // it.
                            MessageBox.Show("QuareLin Studio Configuration file corrupt.", "QuareLin Studio",
                            MessageBoxButtons.OK);

                            wvsApplication = new WvsApplication();
                        }
                    }
                    else
                    {
                        // - Using the default initial settings
                        wvsApplication = new WvsApplication();
                        // wvsApplication is assigned first because SaveSettings skips a null
                        // object; the cache may still be null here, and that only logs a warning.
                        SaveSettings();
                    }

                }
                return wvsApplication;
            }

        }

        /// <summary>
        /// This is loaded lazily, the same way as QuareLinApplication. A missing descriptor file
        /// triggers SaveSettings, which also writes the application settings if they are already
        /// loaded.
        /// </summary>
        public static WvsWaveformCache WaveformCache {
            get {
                if (wvsWaveformcache == null) {
                    // - Attempt to load the configuration
                    if (File.Exists(WaveformCacheDescriptorsFileName)) {
                        try {
                            FileStream confStream = File.OpenRead(WaveformCacheDescriptorsFileName);
                            XmlSerializer deserializer =
                                new XmlSerializer(typeof(WvsWaveformCache),
                                    new Type[1] {
                                       typeof(List<WaveformCacheDescriptor>)});
                            wvsWaveformcache = (WvsWaveformCache)deserializer.Deserialize(CreateSafeReader(confStream));
                            confStream.Close();

                        } catch (Exception) {
                            MessageBox.Show("QuareLin Studio Waveform Cache Descriptor file corrupt.", "QuareLin Studio",
                            MessageBoxButtons.OK);

                            wvsWaveformcache = new WvsWaveformCache();
                        }
                    } else {
                        // - Using the default initial settings
                        wvsWaveformcache = new WvsWaveformCache();
                        SaveSettings();
                    }

                }
                return wvsWaveformcache;
            }
        }

        /// <summary>
        /// Writes each of the two objects that is already loaded, to the path its file-name
        /// property gives at this moment, and only logs a warning for one that is not.
        /// FileMode.Create replaces any existing file. Failures while opening or writing are not
        /// caught here and reach the caller.
        /// </summary>
        public static void SaveSettings()
        {
            if (wvsApplication != null)
            {
                // - Save wvsApplication
                XmlSerializer serializer =
                    new XmlSerializer(typeof(WvsApplication),
                        new Type[8] { typeof(List<SoundEffect>),
                            typeof(SoundEffect), typeof(string), typeof(List<string>), 
                            typeof(MixerSettings), typeof(List<ChannelSettings>), typeof(ChannelSettings),
                            typeof(SoundEffectsSettings)});
                FileStream fileStream = new FileStream(WvsConfiguration.ConfigurationFileName, FileMode.Create,
                    FileAccess.Write, FileShare.None);
                serializer.Serialize(fileStream, wvsApplication);
                fileStream.Close();
            }
            else
            {
                SolveTix.Library.Util.Log(NSpring.Logging.Level.Warning, "(WvsConfiguration) SaveSettings: WvsApplication settings object does not exist");
            }

            if (wvsWaveformcache != null) {
                // - Save wvsWaveformcache
                XmlSerializer serializer =
                    new XmlSerializer(typeof(WvsWaveformCache),
                        new Type[1] {
                            typeof(List<WaveformCacheDescriptor>)});
                FileStream fileStream = new FileStream(WvsConfiguration.WaveformCacheDescriptorsFileName, FileMode.Create,
                    FileAccess.Write, FileShare.None);
                serializer.Serialize(fileStream, wvsWaveformcache);
                fileStream.Close();
            }
            else {
                SolveTix.Library.Util.Log(NSpring.Logging.Level.Warning, "(WvsConfiguration) SaveSettings: wvsWaveformcache settings object does not exist");
            }
        }

        /// <summary>
        /// Deletes the files and subfolders in Shows\temp except those that belong to the current
        /// show. Delete failures are ignored, so one locked entry does not stop the rest. With no
        /// current show, reading _currentshow.FileName throws inside each try, so every entry is
        /// skipped.
        /// </summary>
        public static void ClearTemporaryShowFiles()
        {
            if (Directory.Exists(DefaultShowsPath + "\\temp")) {
                DirectoryInfo dirInfo = new DirectoryInfo(DefaultShowsPath + "\\temp");
                FileInfo[] fileInfos = dirInfo.GetFiles();
                foreach (FileInfo fileInfo in fileInfos) {
                    try {
                        // The comparison ignores case. The show file is only spared if it lies
                        // directly in Shows\temp.
                        if (fileInfo.FullName.ToLower() != _currentshow.FileName.ToLower()) {
                            fileInfo.Delete();
                        }
                    } catch (Exception) {
                    }
                }
                string[] directories = Directory.GetDirectories(DefaultShowsPath + "\\temp");
                foreach (string dirname in directories) {
                    try {
                        // The kept folder sits next to the show file and takes its name without
                        // the extension: for ...\Shows\temp\Gig.wvs it is ...\Shows\temp\Gig.
                        string currentshowtemppath = Path.GetDirectoryName(_currentshow.FileName) + "\\" + Path.GetFileNameWithoutExtension(_currentshow.FileName);
                        if(dirname.ToLower() != currentshowtemppath.ToLower())
                            Directory.Delete(dirname,true);

                    } catch (Exception) {
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only if every selected playback and recording device of every channel is
        /// among MixerManager's device names, every selected recording input exists on its device,
        /// and no output or input device name is selected by more than one channel. Empty names and
        /// the placeholders "No Device Selected" and "No Input Selected" are skipped. Names are
        /// compared exactly, case included.
        /// </summary>
        public static bool CheckMachineConfig()
        {
            // devicenotfound is set by the duplicate check, nodevicefound by a missing device and
            // noinputfound by a missing input line.
            bool devicenotfound = false;
            bool nodevicefound = false;
            bool noinputfound = false;
            List<string> inputdevices = new List<string>();
            List<string> outputdevices = new List<string>();
                        
            // QuareLinApplication may load or create the settings on this first access.
            foreach (ChannelSettings cs in QuareLinApplication.MixerConfiguration.ChannelsSettings)
            {
                // Each lookup of this channel has its own flag, so a later lookup or channel does
                // not clear a device or input that was not found.
                bool playbacknotfound = false, recordingnotfound = false, inputnotfound = false;
                // check output device
                if (cs.PlaybackDevice != string.Empty)
                {
                    if (cs.PlaybackDevice != "No Device Selected")
                    {
                        // Only selected devices are collected for the duplicate check, so two
                        // unused channels with the same placeholder do not count as duplicates.
                        outputdevices.Add(cs.PlaybackDevice);
                        // An empty device list leaves the flag unchanged.
                        for (int x = 0; x < MixerManager.OutputDevices.Count; x++)
                        {
                            // The flag turns true on each mismatch and back to false at a match,
                            // so it ends true only when no listed device has this name.
                            if (MixerManager.OutputDevices[x].DeviceName == cs.PlaybackDevice)
                            { 
                                playbacknotfound = false;
                                break;
                            }
                            else
                                playbacknotfound = true;
                        }
                    }
                }
                // check input device
                if (cs.RecordingDevice != string.Empty)
                {
                    if (cs.RecordingDevice != "No Device Selected")
                    {
                        // Recording devices go into their own list, so one name used once for
                        // playback and once for recording is not counted as a duplicate.
                        inputdevices.Add(cs.RecordingDevice);
                        for (int x = 0; x < MixerManager.InputDevices.Count; x++)
                        {
                            if (MixerManager.InputDevices[x].DeviceName == cs.RecordingDevice)
                            { 
                                recordingnotfound = false;
                                break;
                            }
                            else
                                recordingnotfound = true;
                        }

                    }
                }

                // check input line
                if (cs.RecordingInput != string.Empty)
                {
                    if (cs.RecordingInput != "No Input Selected")
                    {
                        // First finds the device named by RecordingDevice, then looks for the
                        // input among its RecordInputs. Example: a device present with inputs
                        // {"Line","Mic"} and the input "Aux" sets the flag; a device absent from
                        // the list also sets it; a matching device with no inputs leaves it false.
                        for (int x = 0; x < MixerManager.InputDevices.Count; x++)
                        {
                            if (MixerManager.InputDevices[x].DeviceName == cs.RecordingDevice)
                            {
                                for (int y = 0; y < MixerManager.InputDevices[x].RecordInputs.Count; y++)
                                {
                                    if (MixerManager.InputDevices[x].RecordInputs[y] == cs.RecordingInput)
                                    {
                                        inputnotfound = false;
                                        break;
                                    }
                                    else
                                        inputnotfound = true;
                                }
                                // Stops after the matching device, so later devices in the list
                                // cannot overwrite its result.
                                break;
                            }
                            else
                            {
                                inputnotfound = true;
                            }
                        }

                    }
                }



                if (playbacknotfound || recordingnotfound)
                    nodevicefound = true;
                if (inputnotfound)
                    noinputfound = true;
                        
            }

            // check for duplicate output and input devices
            foreach (string dev in outputdevices)
            {
                deviceToFind = dev;
                // Example: channels that select the outputs "Speakers", "Speakers" and "Phones"
                // give FindAll a count of 2 for "Speakers", so the method returns false.
                if (outputdevices.FindAll(DevicesMatch  ).Count > 1)
                {
                    devicenotfound = true;
                }
            }
            foreach (string dev in inputdevices)
            {
                deviceToFind = dev;
                if (inputdevices.FindAll(DevicesMatch).Count > 1)
                {
                    devicenotfound = true;
                }
            }




            return (!devicenotfound && !nodevicefound && !noinputfound);
        }

        /// <summary>
        /// Ordinal, case-sensitive comparison against the device name that CheckMachineConfig
        /// stored last.
        /// </summary>
        private static bool DevicesMatch(string s)
        {
            return deviceToFind.Equals(s);
        }

        /// <summary>
        /// All of the default folders sit under the user's Documents folder, in "My QuareLin".
        /// </summary>
        public static string DefaultCartRackPath
        {
            get
            {
                return string.Format(@"{0}\{1}",
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                    @"My QuareLin\Carts");
            }
        }

        /// <summary>
        /// Target folder of the %WVSFXPATH% prefix in SoundEffect.SfxFilePath.
        /// </summary>
        public static string DefaultSoundEffectsPath
        {
            get
            {
                return string.Format(@"{0}\{1}",
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                    @"My QuareLin\Sound Effects");
            }
        }

        /// <summary>
        /// Target folder of the %WVSFXICONPATH% prefix in SoundEffect.SfxIconFilePath.
        /// </summary>
        public static string DefaultSoundEffectIconsPath
        {
            get
            {
                return string.Format(@"{0}\{1}",
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                    @"My QuareLin\Sound Effect Icons");
            }
        }

        /// <summary>
        /// Holds the two configuration files unless copies exist in the application folder.
        /// </summary>
        public static string DefaultConfigurationPath
        {
            get
            {
                return string.Format(@"{0}\{1}",
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                    @"My QuareLin\Configuration");
            }
        }

        /// <summary>
        /// ClearTemporaryShowFiles works in the temp subfolder of this path.
        /// </summary>
        public static string DefaultShowsPath
        {
            get
            {
                return string.Format(@"{0}\{1}",
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                    @"My QuareLin\Shows");
            }
        }

        public static string DefaultMyQuareLinPath
        {
            get
            {
                return string.Format(@"{0}\{1}",
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                    @"My QuareLin");
            }
        }

        /// <summary>
        /// WvsWaveformCache names its image files in this folder, and its Clear deletes every file
        /// here.
        /// </summary>
        public static string DefaultWaveformCachePath {
            get {
                return string.Format(@"{0}\{1}",
                    System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                    @"My QuareLin\Configuration\waveformcache");
            }
        }

        /// <summary>
        /// Builds the same paths as the Default...Path properties, parent first, and leaves
        /// existing folders as they are. A missing folder matters later: a FileStream or
        /// DirectoryInfo.GetFiles on a missing folder throws DirectoryNotFoundException, as in
        /// SaveSettings and WvsWaveformCache.Clear.
        /// </summary>
        private static void InitializeFolderStructure()
        {
            string myquarelinFolder = string.Format(@"{0}\{1}",
                System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),
                @"My QuareLin");
            CreateDirectoryIfNecessary(myquarelinFolder);
            
            string cartsFolder = string.Format(@"{0}\{1}", myquarelinFolder, "Carts");
            CreateDirectoryIfNecessary(cartsFolder);
            
            string sfxFolder = string.Format(@"{0}\{1}", myquarelinFolder, "Sound Effects");
            CreateDirectoryIfNecessary(sfxFolder);
            
            string showFolder = string.Format(@"{0}\{1}", myquarelinFolder, "Shows");
            CreateDirectoryIfNecessary(showFolder);

            string sfxIconFolder = string.Format(@"{0}\{1}", myquarelinFolder, "Sound Effect Icons");
            CreateDirectoryIfNecessary(sfxIconFolder);
            
            string configFolder = string.Format(@"{0}\{1}", myquarelinFolder, "Configuration");
            CreateDirectoryIfNecessary(configFolder);

            string waveformcachefolder = string.Format(@"{0}\{1}", myquarelinFolder, "Configuration\\waveformcache");
            CreateDirectoryIfNecessary(waveformcachefolder);

        }

        /// <summary>
        /// Creation errors are swallowed, so the method returns normally even when the folder still
        /// does not exist; the failure only shows up when a later call uses the folder.
        /// </summary>
        private static void CreateDirectoryIfNecessary(string path)
        {
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch
                {
                }
            }
        }
    }
}
