/*
 * Holds the studio's audio settings as static state: playback device, record device and label
 * strings for two producers, a flag for the second producer, and arrays of the playback and record
 * devices the BASS library reports. Initialize fills the device arrays, which stay null until it
 * runs. The obsolete properties read and write the same static fields, so a change through either
 * is seen by both.
 */
using System;
using System.Windows.Forms;
using QuareLin.Library;
using Un4seen.Bass;

namespace SolveTix.QuareLinStudio
{
    static class AppConfig
    {
        public static string configPlaybackDevice1;
        public static string configRecordDevice1;
        public static string configLabel1;
        public static bool configProducer2Enabled;
        public static string configPlaybackDevice2;
        public static string configRecordDevice2;
        public static string configLabel2;
        /// <summary>
        /// Slot x holds the description of BASS playback device x, so a position in this array is
        /// also a device number.
        /// </summary>
        public static String[] audioPlaybackDevices;
        /// <summary>
        /// Filled the same way for recording devices, so slot x is BASS record device x.
        /// </summary>
        public static String[] audioRecordDevices;

        /// <summary>
        /// Uses of these wrappers compile with a warning pointing to WvsConfiguration, but the
        /// values still live in the static fields above.
        /// </summary>
        [Obsolete("This will be eliminated soon.  Please use the WvsConfiguration object instead")]
        public static string PlaybackDevice1 { get { return configPlaybackDevice1; } set { configPlaybackDevice1 = value; } }

        [Obsolete("This will be eliminated soon.  Please use the WvsConfiguration object instead")]
        public static string RecordDevice1 { get { return configRecordDevice1; } set { configRecordDevice1 = value; } }

        [Obsolete("This will be eliminated soon.  Please use the WvsConfiguration object instead")]
        public static string Label1 { get { return configLabel1; } set { configLabel1 = value; } }
        [Obsolete("This will be eliminated soon.  Please use the WvsConfiguration object instead")]
        public static string PlaybackDevice2 { get { return configPlaybackDevice2; } set { configPlaybackDevice2 = value; } }

        [Obsolete("This will be eliminated soon.  Please use the WvsConfiguration object instead")]
        public static string RecordDevice2 { get { return configRecordDevice2; } set { configRecordDevice2 = value; } }

        [Obsolete("This will be eliminated soon.  Please use the WvsConfiguration object instead")]
        public static string Label2 { get { return configLabel2; } set { configLabel2 = value; } }

        [Obsolete("This will be eliminated soon.  Please use the WvsConfiguration object instead")]
        public static bool Producer2Enabled { get { return configProducer2Enabled; } set { configProducer2Enabled = value; } }

        public static void Initialize()
        {
            string CartRackPath = WvsConfiguration.QuareLinApplication.LastCartRackPath;


            //Get all audio devices installed in the system
            audioPlaybackDevices = new String[Bass.BASS_GetDeviceCount()];
            audioRecordDevices = new String[Bass.BASS_RecordGetDeviceCount()];

            // BASS numbers devices from zero, so x serves as both device number and array slot;
            // each call builds new arrays, so running Initialize again refreshes both lists.
            for (int x = 0; x < Bass.BASS_GetDeviceCount(); x++)
            {
                audioPlaybackDevices[x] = Bass.BASS_GetDeviceDescription(x);
            }

            for (int x = 0; x < Bass.BASS_RecordGetDeviceCount(); x++)
            {
                audioRecordDevices[x] = Bass.BASS_RecordGetDeviceDescription(x);
            }
        }

        /// <summary>
        /// Has no body, so the device arrays and settings keep their values after it is called.
        /// </summary>
        public static void DeInitialize()
        {

        }

        /// <summary>
        /// Returns true without checking anything.
        /// </summary>
        public static bool CheckMachineConfig()
        {
            return (true);
        }

        [Obsolete("This will be eliminated soon.  Please use the WvsConfiguration object instead")]
        public static void SaveMixerSettings()
        {
        }
    }
}
