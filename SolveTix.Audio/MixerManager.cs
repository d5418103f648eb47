using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Un4seen.Bass;
using Un4seen.Bass.Misc;
using Un4seen.Bass.AddOn.Mix;
using SolveTix.Library;
using NSpring.Logging;

namespace SolveTix.Audio
{
    /// <summary> MixerManager class static instance that manages all mixers. </summary>
    public static class MixerManager
    {
        #region fields

        /// <summary> Static Wave Mixer. </summary>
        public static WaveMixer waveMixer;	// mixes all the playback streams together

        /// <summary> Static Master Mixer. </summary>
        public static MasterMixer masterMixer;	// mixes all the playback, recording and microphone streams together

        /// <summary>
        /// Every handle returned by WaveStreamCreateFile, including 0 from failed creates. Entries
        /// are never removed, so freed handles stay listed; Shutdown frees every entry.
        /// </summary>
        private static List<int> _debugWaveFileStreamsTotal = new List<int>();
        /// <summary>
        /// Counts WaveStreamFree calls, successful or not; compare with the total list count to see
        /// unreleased streams.
        /// </summary>
        private static int _debugWaveFileStreamsFree = 0;
        /// <summary>
        /// Per-state tallies of BASS_ChannelIsActive over the tracked file streams.
        /// </summary>
        public struct StreamStatus
        {
            public int Stopped;
            public int Playing;
            public int Stalled;
            public int Paused;
        }
        private static List<int> _debugWaveMixerStreamsTotal = new List<int>();
        /// <summary>
        /// Raised per add call and lowered per remove call whatever BASSmix returns, so it is a
        /// call balance, not a live channel count.
        /// </summary>
        private static int _debugWaveMixerChannelsAdded = 0;

        // A list of the input devices
        private static List<Device> _inputdevices = new List<Device>();
        // A list of the output devices
        private static List<Device> _outputdevices = new List<Device>();
        // A List of producer mixers
        private static List<ProducerMixer> producerMixers = new List<ProducerMixer>();
        private static DSPPROC _myDSPAddr1 = null;
        private static DSPPROC _myDSPAddr2 = null;

        private static int chunk1;
        private static int chunk2;

        /// <summary>
        /// Assumes 44100 Hz, 2 channels, 16-bit: 44100 × 2 × 2 = 176400 bytes per second, so 10 ms
        /// is 1764 bytes.
        /// </summary>
        private static int _bufferPlaybackPerformanceSize = 1764;       // 1764 bytes = 10ms of audio

        private static bool _paused = false;

        private static List<SoundFile> _soundfiles = new List<SoundFile>();

        #endregion fields

        #region Manager Wrapper Methods

        /// <summary>
        /// Returns the information of the current device.
        /// info   = the BASS_INFO structure to write the info to
        /// </summary>
        [DllImport("bass.dll", EntryPoint = "BASS_GetInfo")]
        public static extern bool BASS_GetInfo(ref BASS_INFO info);

        /// <summary>  Debugging total of all sound file streams created. </summary>
        public static List<int> DebugWaveFileStreamsTotal
        {
            get { return MixerManager._debugWaveFileStreamsTotal; }
        }

        /// <summary> Informational report of the read/write, playing or stopped status </summary>
        public static StreamStatus DebugWaveFileStreamsActive
        {
            get
            { 
                StreamStatus _tempStatus = new StreamStatus();
                // Freed handles remain in the list; BASS reports an invalid handle as stopped (0),
                // so they add to Stopped.
                foreach (int sfile in MixerManager._debugWaveFileStreamsTotal)
                    switch (Bass.BASS_ChannelIsActive(sfile))
                    { 
                        case 0:
                            _tempStatus.Stopped++;
                            break;
                        case 1:
                            _tempStatus.Playing++;
                            break;
                        case 2:
                            _tempStatus.Stalled++;
                            break;
                        case 3:
                            _tempStatus.Paused++;
                            break;
                    }
                return _tempStatus;
            }
        }


        /// <summary>  Debugging total of all WAVE mixer streams created. </summary>
        public static List<int> DebugWaveMixerStreamsTotal
        {
            get { return MixerManager._debugWaveMixerStreamsTotal; }
        }

        /// <summary> Returns the balance of file streams created and files released. </summary>
        public static int DebugWaveFileStreamsFree
        {
            get { return MixerManager._debugWaveFileStreamsFree; }
        }

        /// <summary> Debugging tally of wave mixer channels added and removed. </summary>
        public static int DebugWaveMixerChannelsAdded
        {
            get { return _debugWaveMixerChannelsAdded; }
            set { _debugWaveMixerChannelsAdded = value; }
        }

        /// <summary>
        /// Records the handle so the debug tallies and Shutdown can reach every file stream
        /// created.
        /// </summary>
        public static int WaveStreamCreateFile(string file, int offset, int length, BASSStream flags)
        {
            // A failed create yields 0, which is still recorded.
            int tempStr = Bass.BASS_StreamCreateFile(file, offset, length, flags);
            MixerManager._debugWaveFileStreamsTotal.Add(tempStr);
            return tempStr;
        }

        public static bool WaveStreamFree(int stream)
        {
            // Counted before the call, so a failed free also raises the tally.
            MixerManager._debugWaveFileStreamsFree++;
            return Bass.BASS_StreamFree(stream);
        }

        /// <summary>
        /// Mixer handles recorded here are freed by Shutdown after the file streams.
        /// </summary>
        public static int WaveMixerStreamCreate(int freq, int chans, BASSStream flags)
        {
            int tempStr = BassMix.BASS_Mixer_StreamCreate(freq, chans, flags);
            MixerManager._debugWaveMixerStreamsTotal.Add(tempStr);
            return tempStr;
        }

        public static bool WaveMixerStreamAddChannel(int mixerhandle, int pluginchannel, BASSStream flags)
        {
            bool retval = BassMix.BASS_Mixer_StreamAddChannel(mixerhandle, pluginchannel, flags);
            MixerManager._debugWaveMixerChannelsAdded++;
            return retval;
        }

        public static bool WaveMixerChannelRemove(int channel)
        {
            bool retval = BassMix.BASS_Mixer_ChannelRemove(channel);
            MixerManager._debugWaveMixerChannelsAdded--;
            return retval;
        }

        #endregion Manager Wrapper Methods

        #region METHODS

        /// <summary>Initialize all the sound devices.</summary>
        /// <remarks>Pre-requisite: At least one playback and one recording device must be present and working</remarks>
        /// <returns name="bool">True if the mixer started from scratch successfully.</returns>
        public static bool InitializeSoundDevices()
        {
            bool retval = true;
            Util.Log(Level.Debug, "(MixMan) InitializeSoundDevices: Start");

            //Get number of BASS sound playback devices in the machine.
            int devCount = Bass.BASS_GetDeviceCount();
            // Without playback devices the user is told and the device lists are left untouched.
            if (devCount == 0)
            {
                MessageBox.Show("QuareLin Studio cannot run without a playback sound device installed",
                "QuareLin Studio", MessageBoxButtons.OK);
                Util.Log(Level.Warning, "(MixMan) InitializeSoundDevices: QuareLin Studio cannot run without a playback sound device installed error");
                return false;
            }
            Util.Log(Level.Info, "(MixMan) InitializeSoundDevices: Playback Device count = " + devCount.ToString());

            //Insert a default placeholder output device in position 0
            Device _defaultDevice = new Device(1);
            _defaultDevice.DeviceName = "Default device";
            // Placeholder at list index 0, ahead of the real devices. The lists are appended to,
            // never cleared, so calling this method again adds a second placeholder and duplicate
            // devices.
            _outputdevices.Add(_defaultDevice);
            Util.Log(Level.Info, "(MixMan) InitializeSoundDevices: Add Default Device:" +  _defaultDevice.DeviceName);

            //Enable floating-point DSP processing
            bool cf;
            cf = Bass.BASS_SetConfig(BASSConfig.BASS_CONFIG_FLOATDSP, true);

            //Instantiate each valid (lets you init and not currently in use) playback device
            for (int i = 1; i <= devCount; i++)
            {
                Device _d = new Device(i);
                int index = i - 1;
                // The name suffix is i - 1, so BASS device 1 shows as "...(0)";
                // GetOutputDeviceByName matches on this full string.
                _d.DeviceName = Bass.BASS_GetDeviceDescription(i) + "(" + index.ToString() + ")";
                // A device that fails to initialize is logged with its BASS error code and left
                // out, so list positions match BASS device numbers only while every device
                // succeeds.
                if (Bass.BASS_Init(i, 44100, BASSInit.BASS_DEVICE_LATENCY, 0, null))
                {
                    _outputdevices.Add(_d);
                    Util.Log(Level.Info, "(MixMan) InitializeSoundDevices: Init Playback Device:" 
                        + _d.DeviceName + "(" + i.ToString() + ")");
                }
                else
                {
                    int err = Bass.BASS_ErrorGetCode();
                    Util.Log(Level.Warning, "(MixMan) InitializeSoundDevices: Init Playback Device " + _d.DeviceName 
                        + "(" + i.ToString() + ") Failed. Error:" + err.ToString());
                }
            }

            //Assign record devices
            devCount = Bass.BASS_RecordGetDeviceCount();
            if (devCount == 0)
            {
                MessageBox.Show("QuareLin Studio cannot run without a recording sound device installed",
                "QuareLin Studio", MessageBoxButtons.OK);
                Util.Log(Level.Warning, "(MixMan) InitializeSoundDevices: QuareLin Studio cannot run without a recording sound device installed");
                return false;
            }
            Util.Log(Level.Info, "(MixMan) InitializeSoundDevices: Recording Device count = " + devCount.ToString());

            // Recording devices are numbered from 0, unlike the playback loop above.
            for (int i = 0; i < devCount; i++)
            {
                Device _d = new Device(i);
                _d.DeviceName = Bass.BASS_RecordGetDeviceDescription(i) + "(" + i.ToString() + ")";
                if (Bass.BASS_RecordInit(i))
                {

                    Util.Log(Level.Info, "(MixMan) InitializeSoundDevices: Init Recording Device:"
                    + _d.DeviceName + "(" + i.ToString() + ")");

                    //Create a phantom recording device as a default selection
                    if (i == 0)
                    {
                        // Created only when recording device 0 initializes, and added before it,
                        // so the default entry sits at _inputdevices[0] with DeviceID 0 and device
                        // 0's input names.
                        Device _def = new Device(0);
                        _def.DeviceName = "Default device";
                        MixerManager.AssignRecordInputs(_def);
                        _inputdevices.Add(_def);
                        Util.Log(Level.Debug, "(MixMan) InitializeSoundDevices: Init Default Record Device:"
                        + _def.DeviceName + "(" + i.ToString() + ")");
                    };
                    
                    // For device 0 this adds a second entry after the default one, so both carry
                    // the same DeviceID.
                    if (AssignRecordInputs(_d)) _inputdevices.Add(_d);
                }
                else
                {
                    int err = Bass.BASS_ErrorGetCode();
                    Util.Log(Level.Warning, "(MixMan) InitializeSoundDevices: Init Recording Device " + _d.DeviceName 
                        + "(" + i.ToString() + ") Failed. Initialize Error:" + err.ToString());
                }
            }

            // A count below 2 means only the placeholder was added, i.e. no playback device
            // initialized.
            if (_outputdevices.Count<2 || _inputdevices.Count <0) 
            { 
                retval = false;
                Util.Log(Level.Warning, "(MixMan) InitializeSoundDevices: Sound Device hardware support inadaquate error.");
            }
            Util.Log(Level.Debug, "(MixMan) InitializeSoundDevices: InitializeSoundDevices End");
            return retval;
        }

        /// <summary>Collects the record input names of a device.</summary>
        /// <returns name="bool">
        /// True if the input names were collected.
        /// The device must have been initialized for recording prior to calling this method.
        /// </returns>
        private static bool AssignRecordInputs(Device device)
        {
            // Stays true even when no input names are found, so every initialized recording device
            // is listed.
            bool retval = true;
            Util.Log(Level.Debug, "(MixMan) AssignRecordInputs: AssignRecordInputs Start");

            //Before assigning inputs, set device id property so inputname is correct.
            Bass.BASS_RecordSetDevice(device.DeviceID);

            BASS_RECORDINFO _recinfo = new BASS_RECORDINFO();

            if (_recinfo == null)
            {
                Util.Log(Level.Info, "(MixMan) AssignRecordInputs: Memory allocation error");
                MessageBox.Show("boogie");
                return false;
            }

            // Upper bound on the scan: at most 20 input names are collected; the loop ends sooner
            // at the first null name.
            _recinfo.inputs = 20;  //You must set this to the max number of hardware defined inputs needed.

            int i = 0;
            while (i < _recinfo.inputs)
            {
                string r = Bass.BASS_RecordGetInputName(i);
                //An input index beyond the last input returns null.
                if (r == null) break;
                Util.Log(Level.Info, "(MixMan) AssignRecordInputs*******: (" + device.DeviceName +
                    "): Add input name (" + r + ")");
                // Names are appended, so calling this twice for one Device duplicates its
                // RecordInputs.
                device.RecordInputs.Add(r);
                i++;
            }

            Util.Log(Level.Debug, "(MixMan) AssignRecordInputs: AssignRecordInputs End");
            return retval;
        }

        /// <summary> Determines which input hardware source is active </summary>
        /// <param name="device">The device currently open.</param>
        /// <returns name="int">The index of the input currently active</returns>
        public static int GetCurrentRecordInput(Device device)
        {
            return MixerManager.GetCurrentRecordInput(device.DeviceID);
        }

        /// <summary>  Determines which input hardware source is active </summary>
        /// <param name="deviceId">The device indexed by where it was put on the BASS device list index.</param>
        /// <returns name="int">The index of the input currently active</returns>
        public static int GetCurrentRecordInput(int deviceId)
        {
            // Changes the current BASS recording device as a side effect; later record calls use
            // deviceId.
            Bass.BASS_RecordSetDevice(deviceId);

            int i = 0;
            string inputName = string.Empty;

            // Returns the first input without the BASS_INPUT_OFF flag; -1 when every input is off
            // or the device reports none.
            while (inputName != null)
            {
                inputName = Bass.BASS_RecordGetInputName(i);
                if (inputName != null)
                {
                    //Check to see if the input is active by querying the device record input state.
                    int v = Bass.BASS_RecordGetInput(i);
                    if ((v & (int)BASSInput.BASS_INPUT_OFF) == 0)
                        return i;
                }
                i++;
            }
            return -1;
        }

        /// <summary> Determines the index of the input name </summary>
        /// <param name="device">The device to fetch the source for</param>
        /// <returns name="int">The index of the input detective , if successfull, else -1.</returns>
        public static int GetRecordInput(Device device)
        {
            // Also changes the current BASS recording device.
            Bass.BASS_RecordSetDevice(device.DeviceID);
            BASS_RECORDINFO _recinfo = new BASS_RECORDINFO();

            _recinfo.inputs = 20;  //You must set this to the max number of hardware defined inputs you need

            // Exact, case-sensitive comparison with RecordInputname over at most 20 indices; the
            // first match wins if two inputs share a name.
            for (int i = 0; i < _recinfo.inputs; i++)
                if (Bass.BASS_RecordGetInputName(i) == device.RecordInputname) return i;
            return -1;
        }

        /// <summary>Initializes the playback mixers and subtracks to the mixers.</summary>
        /// <returns name="bool">true if the mixer initializes properly, else false</returns>
        public static bool InitializeMixers()
        {
            Util.Log(Level.Debug, "(MixMan) InitializeMixers: InitializeMixers Start");
            waveMixer = new WaveMixer();
            // Order: wave mixer, master mixer, then the link between them. Any later failure
            // returns false with waveMixer and masterMixer already assigned.
            waveMixer.Initialize();

            masterMixer = new MasterMixer();

            if (masterMixer == null)
            {
                Util.Log(Level.Warning, "(MixMan) InitializeMixers: InitializeMixers MasterMixer failed");
                return false;
            }

            if (!masterMixer.Initialize())
            {
                Util.Log(Level.Warning, "(MixMan) InitializeMixers: InitializeMixers MasterMixer Initialize failed");
                return false;
            }

            if (!waveMixer.AddWaveMixerToMasterMixer(masterMixer))
            {
                Util.Log(Level.Warning, "(MixMan) InitializeMixers: InitializeMixers AddWaveMixerToMasterMixer failed");
                return false;
            }
            Util.Log(Level.Debug, "(MixMan) InitializeMixers: InitializeMixers End");
            return true;
        }

        public static void Register(SoundFile soundfile)
        {
            // No duplicate check; List.Remove in DeRegister drops one occurrence, so each Register
            // needs its own DeRegister.
            _soundfiles.Add(soundfile);
        }

        public static void DeRegister(SoundFile soundfile)
        {
                _soundfiles.Remove(soundfile);
        }

        /// <summary>Register a producer mixer/recorder </summary>
        /// <remarks>
        ///     This method (redundant) register resources in a list.  But no exclusivity is determined by
        ///     the register process.  Call this first to create playback subtracks to the core mixer, and
        ///     before calling any other methods in the mixer object.
        /// 
        ///     More methods/Explanation/Dependencies:
        ///     Note that each mixer must be registered prior to being used in the
        ///     Middleware. Each registration sets up two playback mixer tracks and the producer, master
        ///     and (as needed) peer producer finalization processes.
        /// </remarks>
        /// <param name="producermixer">Reference to a producer mixer object</param>
        /// <returns name="bool">True if the registration was successful.</returns>
        public static bool Register(ProducerMixer producermixer)
        {
            Util.Log(Level.Debug, "(MixerManager) Register Producer Mixer: Start");
            // Needs InitializeMixers first, since waveMixer and masterMixer are used here.
            // Failures are only logged; the producer is still listed and true is returned.
            if (!waveMixer.AddWaveMixerToProducerOutput(producermixer))
            {
                Util.Log(Level.Warning, "(MixerManager) Register Producer Mixer: Add WAV mixer to producer output error.");
            }

            //Add the producers main mixer channel to the master mixer
            if (!masterMixer.AddChannelToMasterMixer(producermixer.RecChannelMasterMixer))
            {
                Util.Log(Level.Warning, "(MixerManager) Register Producer Mixer: Add channel to master mixer error.");
            }
            // No duplicate check; registering a producer twice lists it twice for Pause and
            // buffer-size updates.
            producerMixers.Add(producermixer);
            Util.Log(Level.Debug, "(MixerManager) Register Producer Mixer: End");
            return true;
        }

        /// <summary>Register a WAV Mixer.</summary>
        /// <param name="wavemixer">A pointer to the WAV mixer to add.</param>
        /// <returns name="bool">True if the registration was successful.</returns>
        public static bool Register(WaveMixer wavemixer)
        {
            Util.Log(Level.Debug, "(MixerManager) Register WAV Mixer: Start");
            // Replaces the static reference only; nothing is linked to the master mixer or
            // producers here.
            waveMixer = wavemixer;
            Util.Log(Level.Debug, "(MixerManager) Register WAV Mixer: End");
            return true;
        }

        /// <summary>Unregister a producer mixer and release its peer producer streams.</summary>
        /// <param name="producermixer">Reference to a producer mixer object</param>
        /// <returns name="bool">True when done.</returns>
        public static bool DeRegister(ProducerMixer producermixer)
        {
            // Leaving the list first stops Pause and BufferPlaybackPerformanceSize from reaching
            // this producer.
            producerMixers.Remove(producermixer);
            masterMixer.RemoveChannelFromMasterMixer(producermixer.RecChannelMasterMixer);
            waveMixer.RemoveWaveMixerFromProducerOutput(producermixer);

            // The handle lists are not cleared, so they still hold the freed handles afterwards.
            for (int i = 0; i < producermixer.RecChannelPeerProducerOutputs.Count; i++)
            {
                Bass.BASS_StreamFree(producermixer.RecChannelPeerProducerOutputs[i]);
            }

            for (int i = 0; i < producermixer.RecChannelPeerProducerInputs.Count; i++)
            {
                // Each peer input is unplugged from its mixer before its stream is freed.
                BassMix.BASS_Mixer_ChannelRemove(producermixer.RecChannelPeerProducerInputs[i]);
                Bass.BASS_StreamFree(producermixer.RecChannelPeerProducerInputs[i]);
            }
            return true;
        }

        /// <summary>Each mixer is created with a master mixer output channel but no peer producer monitoring inputs.</summary>
        /// <remarks>This method is used to setup the connections beteen producers such that individual producers can monitor each other.</remarks>
        /// <returns name="bool">True if connections to the other non-changing producers listed are made.</returns>
        public static bool PeerProducerMonitorEnable(ProducerMixer producermixer)
        {
            // For every other registered producer, a peer output is created on that producer and
            // plugged into this producer's output mixer, so this producer hears each peer.
            // Producers are told apart by Guid, not by reference.
            for (int i = 0; i < MixerManager.producerMixers.Count; i++)
            {
                //Do not add a connection to this mixers collection
                if (MixerManager.producerMixers[i].Guid != producermixer.Guid)
                {
                    // Create a peer producer output stream (a "duplicator") from the perspective of
                    // each producer in the producers collection
                    int outputToPeerStream = MixerManager.producerMixers[i].CreateRecChannelPeerProducerOutput(i);
                    // Returns false at the first failed create; peers connected before it stay
                    // connected.
                    if (outputToPeerStream == 0) return false;

                    //Add the newly created peer output to the provider input peer provider
                    int active = Bass.BASS_ChannelIsActive(producermixer.MixerChannelProducerOutput);
                    // BASS_MIXER_DOWNMIX fits the peer stream to the mixer's channel count. flag
                    // is not inspected, so the method still returns true after a failed add.
                    bool flag = BassMix.BASS_Mixer_StreamAddChannel(producermixer.MixerChannelProducerOutput,
                    outputToPeerStream, BASSStream.BASS_MIXER_DOWNMIX);
                }
            }
            return true;
        }

        public static bool PeerProducerMonitorDisable(ProducerMixer producermixer)
        {
            return true;
        }

        /// <summary>Shutdown the audio device resources.</summary>
        /// <remarks>This subroutine clears up any resources that are held for
        /// registered mixers and playback devices.
        /// 
        /// Please don't assume that any above listed references are all of the
        /// ones that should be checked for completeness.
        /// </remarks>
        public static void Shutdown()
        {
            bool flag;

            //Stop and clean up all status sound file streams
            foreach (int soundfile in DebugWaveFileStreamsTotal)
            {
                int tempStream = soundfile;
                // Playing channels are stopped before their stream is freed. Handles already freed
                // through WaveStreamFree are still listed, and their free calls just fail.
                if (Bass.BASS_ChannelIsActive(tempStream) != (int)BASSActive.BASS_ACTIVE_STOPPED)
                {
                    flag = Bass.BASS_ChannelStop(tempStream);
                }
                flag = Bass.BASS_StreamFree(tempStream);
            }

            //Cleanup all out of stream mixer streams.  These will also be flagged as stopped
            foreach (int mixerstream in DebugWaveMixerStreamsTotal)
            {
                int tempStream = mixerstream;
                // Mixer streams are freed after all file streams.
                flag = Bass.BASS_StreamFree(tempStream);
            }

            // Devices are released only after every stream; playback numbers run from 1 and
            // recording numbers from 0, as in InitializeSoundDevices.
            for (int i = 1; i <= Bass.BASS_GetDeviceCount(); i++)
            {
                // BASS_Stop and BASS_Free act on the current device, so each device is selected
                // first.
                flag = Bass.BASS_SetDevice(i);
                flag = Bass.BASS_Stop();
                flag = Bass.BASS_Free();
            }

            for (int j = 0; j < Bass.BASS_RecordGetDeviceCount(); j++)
            {
                flag = Bass.BASS_RecordSetDevice(j);
                flag = Bass.BASS_RecordSetDevice(j);
                flag = Bass.BASS_RecordFree();
            }
        }

        #endregion METHODS

        #region PROPERTIES


        /// <summary>Pauses or resumes all playback devices and producer mixers.</summary>
        /// <remarks>
        ///     True pauses output, false resumes it.
        /// </remarks>
        public static bool Pause
        {
            get { return _paused; }
            set
            {
                // The flag is stored first; setting the same value again repeats all pause or
                // start calls.
                _paused = value;
                if (value)
                {
                    //Pause output to the audio hardware for all devices that let you open and are not in use
                    for (int i = 1; i <= Bass.BASS_GetDeviceCount(); i++)
                    {
                        // BASS_Pause acts on the current device, so each device is selected before
                        // pausing.
                        Bass.BASS_SetDevice(i);
                        Bass.BASS_Pause();
                    }
                    //Pause all the producer I/O pipes
                    for (int j = 0; j < producerMixers.Count; j++)
                    {
                        // Hardware output is paused before the producers, and on resume it is
                        // started before them.
                        producerMixers[j].Pause = true;
                    }
                }
                else
                {
                    //Resume output to the audio hardware for all devices that let you open and are not in use
                    for (int i = 1; i <= Bass.BASS_GetDeviceCount(); i++)
                    {
                        Bass.BASS_SetDevice(i);
                        Bass.BASS_Start();
                    }
                    //Resume playing the producers
                    for (int j = 0; j < producerMixers.Count; j++)
                    {
                        producerMixers[j].Pause = false;
                    }
                }
            }
        }


        /// <summary> List of sound devices enabled to allow for record initialization</summary>
        public static List<Device> InputDevices
        {
            get { return _inputdevices; }
            set { _inputdevices = value; }
        }

        /// <summary> List of sound devices enabled to allow for playback initialization</summary>
        public static List<Device> OutputDevices
        {
            get { return _outputdevices; }
            set { _outputdevices = value; }
        }

        /// <summary> A simple string array containing the device name values (same as List without medata)</summary>
        public static string[] AudioPlaybackDevicesArray
        {
            get
            {
                string[] strarray = new string[_outputdevices.Count];
                for (int i = 0; i < _outputdevices.Count; i++)
                {
                    // Positions match OutputDevices, with the placeholder at 0, so an index chosen
                    // here can index OutputDevices.
                    strarray[i] = _outputdevices[i].DeviceName;
                }
                return strarray;
            }
        }

        public static string[] AudioRecordingDevicesArray
        {
            get
            {
                string[] strarray = new string[_inputdevices.Count];
                for (int i = 0; i < _inputdevices.Count; i++)
                {
                    strarray[i] = _inputdevices[i].DeviceName;
                }
                return strarray;
            }
        }

        /// <summary>List of producer mixers.</summary>
        public static List<ProducerMixer> ProducerMixers
        {
            get { return MixerManager.producerMixers; }
            set { MixerManager.producerMixers = value; }
        }

        /// <summary> Buffer for simulating chunk buffer size units other than default seconds. </summary>
        public static int BufferPlaybackPerformanceSize
        {
            get { return _bufferPlaybackPerformanceSize; }
            set
            {
                _bufferPlaybackPerformanceSize = value;
                for (int i = 0; i < producerMixers.Count; i++)
                {
                    // Only producers registered now get the value; Register does not pass it to
                    // later ones.
                    producerMixers[i].BufferPlaybackPerformanceSize = value;
                }
            }
        }

        #endregion PROPERTIES

        #region OBJECT PATH METHODS

        /// <summary> Returns a producer mixer based on the producer mixer list collection index.</summary>
        public static ProducerMixer GetProducerMixer(int index)
        {
            // An index outside the list throws ArgumentOutOfRangeException.
            return producerMixers[index];
        }

        /// <summary>Gets a pointer to an instantiated sound device object based on its full name</summary>
        /// <remarks>
        ///     if device is not found, it returns a device with id -1.
        /// </remarks>
        /// <param name="qualifieddevicename">The qualified name of the sound device to retrieve</param>
        public static Device GetOutputDeviceByName(string qualifieddevicename)
        {
            foreach (Device d in _outputdevices)
                if (d.DeviceName == qualifieddevicename) return d;
            // A miss returns a new Device with DeviceID -1, never null, and it is not added to the
            // list.
            return new Device(-1);
        }

        /// <summary>Gets a pointer to an instantiated sound device object based on its full name</summary>
        /// <remarks>
        ///     if device is not found, it returns a device with id -1.
        /// </remarks>
        /// <param name="qualifieddevicename">The qualified name of the sound device to retrieve</param>
        public static Device GetInputDeviceByName(string qualifieddevicename)
        {
            foreach (Device d in _inputdevices)
                if (d.DeviceName == qualifieddevicename) return d;
            // A miss returns a new Device with DeviceID -1, never null. "Default device" matches
            // the phantom entry with DeviceID 0.
            return new Device(-1);
        }

        #endregion OBJECT PATH METHODS
    }
}
