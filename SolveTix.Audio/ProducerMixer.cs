using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Un4seen.Bass;

using NSpring.Logging;
using SolveTix.Library;
using Un4seen.Bass.AddOn.Mix;
using Un4seen.Bass.AddOn.Fx;

using WaveLib.AudioMixer;

namespace SolveTix.Audio
{
    /// <summary>
    /// SolveTix:  This class replaces the default BASS_Init function, as the 
    /// SolveTix software needs an expanded control over the BASS library. BASS_INIT
    /// can only load one playback device, but the SolveTix application will simultaniously
    /// manipulate one or more playback devices, as well as one or more recording devices (if available).
    /// The basic device model for this module is:
    /// 
    /// AudioDevice (typically a sound card which has a playback volume control of WAVE and  MIXERLINE_COMPONENTTYPE_DST_SPEAKERS).
    /// 
    /// RecDevice (typically a microphone, or a source such as another sound card's playback)	
    /// 
    /// </summary> 
    public class ProducerMixer
    {
        System.Guid _guid;

        Device _inputDevice;
        Device _outputDevice;

        string _producerName;

        int _inputlevel;
        bool _enableMicrophone;
        bool _previewMicrophone;
        bool _enableMonitor;

        // Phase 1:  Microphone is always mixed into playback
        //  You can get away with this if the BASS_SpeakerSetOutputClock is left at 100% sample rate in the mixer
        bool _hardwareMixerMicrophoneEnabled = false; 
        int _mixerChannelProducerOutput = 0;

        // Phase 2:  
        bool _softwareMixerMicrophoneEnabled = false;
        int _recChannelProducerOutput = 0;

        // Phase 3:  
        bool _peerProducerMicrophoneEnabled = false;
        List<int> _recChannelPeerProducerOutputs = new List<int>();
        List<int> _recChannelPeerProducerInputs = new List<int>();

        // In All Cases:
        int _recChannelVULevel = 0;
        int _recChannelVULevelDspHandle;
        int _recChannelNativeMonitorDspHandle;
        int _recChannelMasterMixer = 0;

        int _waveMixerChannel = 0; // a "Wave Mixer" regulating the spectrum emiter's output level.

        /// <summary>
        /// These fields are static because the static DSP callbacks read them. Every ProducerMixer
        /// instance therefore shares one chunk value and one playback buffer size, so setting
        /// BufferPlaybackPerformanceSize on one instance changes the trimming for all of them.
        /// </summary>
        static int _dspRecordPeerMonitorChannelChunk;
        static int _dspRecordNativeMonitorChannelChunk;

        int _latencynative;
        int _latencypeer;
        static int _debug_cdata;
        static int _debug_channelchunk;
        static int _debug_playbackbuffer;
        static int _bufferPlaybackPerformanceSize;

        bool _fxecho;
        bool _fxecho2;
        bool _fxecho3;
        bool _fxpeakeq;
        bool _fxreverb;
        bool _fxlowpassfilter;
        bool _fxphaser;
        bool _fxchorus;
        bool _fxallpassfilter;
        bool _fxdistortion;

        int chunk;

        /// <summary>
        /// The DSPPROC delegates are held in fields so they stay reachable while BASS calls them
        /// from native code. A delegate created inline at ChannelSetDSP could be collected by the
        /// garbage collector while it is still registered.
        /// </summary>
        DSPPROC _myDSPRecordChannelProc = null;
        DSPPROC _myDSPRecordChannelNativeMonitorProc = null;
        DSPPROC _myDSPRecordMonitorChannelProc = new DSPPROC(MyDSPRecordMonitorChannelSafe);

        public ProducerMixer()
        {
            _guid = System.Guid.NewGuid();
        }

        public int NativeMonitorLatency()
        {
            // Returns 0 when either channel is not playing. This includes the case where the
            // software microphone path has not created _recChannelProducerOutput (handle 0).
            if ((Bass.BASS_ChannelIsActive(_mixerChannelProducerOutput) == 0)
                || (Bass.BASS_ChannelIsActive(_recChannelProducerOutput) == 0))
            {
                return 0;
            }
            else
            {
                int i = 0;
                // Smooths the latency 3:1 toward the sum of the bytes queued in the mixer and in
                // the recording channel. It then turns bytes into milliseconds at 176400 bytes per
                // second (44100 Hz times four bytes per frame). Example: a stored 0 and 8820 bytes
                // in each channel give 17640 / 4 = 4410 bytes, which is 4410 * 1000 / 176400 = 25
                // ms.
                _latencynative = (_latencynative * 3 + Bass.BASS_ChannelGetData(_mixerChannelProducerOutput, ref i, 0) + Bass.BASS_ChannelGetData(_recChannelProducerOutput, ref i, 0)) / 4;
                return (_latencynative * 1000) / (44100 * 2 * 2);
            }
        }

        public int PeerMonitorLatency()
        {
            // Reads _recChannelPeerProducerOutputs[0], so at least one peer output must exist. On
            // an empty list the indexer throws ArgumentOutOfRangeException before BASS is asked.
            if ((Bass.BASS_ChannelIsActive(_mixerChannelProducerOutput) == 0)
                || (Bass.BASS_ChannelIsActive(_recChannelPeerProducerOutputs[0]) == 0))
            {
                return 0;
            }
            else
            {
                int i = 0;
                // Same 3:1 smoothing and byte-to-millisecond conversion as NativeMonitorLatency,
                // using the first peer output instead of the native recording channel.
                _latencypeer = (_latencypeer * 3 + Bass.BASS_ChannelGetData(_mixerChannelProducerOutput, ref i, 0) + Bass.BASS_ChannelGetData(_recChannelPeerProducerOutputs[0], ref i, 0)) / 4;
                return (_latencypeer * 1000) / (44100 * 2 * 2);
            }
        }

        public int Debug_cdata
        {
            get { return _debug_cdata; }
            set { _debug_cdata = value;}
        }
        public int Debug_channelchunk
        {
            get { return _debug_channelchunk; }
            set { _debug_channelchunk = value;}
        }
        public int Debug_playbackbuffer
        {
            get { return _debug_playbackbuffer; }
            set { _debug_playbackbuffer = value;}
        }
        public int BufferPlaybackPerformanceSize
        {
            get { return _bufferPlaybackPerformanceSize; }
            set { _bufferPlaybackPerformanceSize = value;}
        }

        /// <summary>
        /// Runs on the recording thread for each captured block of the producer output channel. It
        /// drops queued bytes so playback does not fall further behind the microphone.
        /// </summary>
        private static void MyDSPRecordNativeMonitorChannelSafe(int handle, int channel, IntPtr buffer, int length, int user)
        {
            int cdata = 0;
            int[] b = new int[length]; // local buffer to store incoming data

            try
            {
                // receive data from decoder and check that it's not the last block (length 0)
                if (length == 0 || buffer == IntPtr.Zero)
                    return;

                cdata = Bass.BASS_ChannelGetData(channel, (byte[])null, 0);
                _debug_cdata = cdata;
                _debug_channelchunk = _dspRecordNativeMonitorChannelChunk;
                _debug_playbackbuffer = _bufferPlaybackPerformanceSize;

                // cdata becomes the bytes queued beyond the block this call is processing.
                cdata -= length;

                // This should prevent the playback from ~1/2 second of latency:
                // Recording Overhead = 2.24 * _dspRecordNativeMonitorChannelChunk
                //                    =~ 8428x4 bytes
                // Recording Overhead ~= 33kb (> .5 seconds worth of sound)
                // Playback Overhead  = _bufferPlaybackPerformanceSize
                // Typical Value      = 38320
                // Assignment 7168 bytes = 30 milliseconds of latency seems to zero out the 
                // accumulation of latency.

                // Larger values potentially are more tolerent of poor OS configuations (ie Windows 98)
                if (cdata > (_bufferPlaybackPerformanceSize+1764))
                {
                    // Reading with a null buffer drops the bytes instead of copying them out,
                    // which is how the backlog is discarded.
                    cdata -= _bufferPlaybackPerformanceSize;
                    Bass.BASS_ChannelGetData(channel, (byte[])null, cdata);
                }
            }
            catch (Exception)
            {
                throw new Exception("DSPRecordNativeMonitorChannel Exception");
            }
        }

        // this is safe because we call getdata in the recording thread (not safe in another thread)
        private static void MyDSPRecordMonitorChannelSafe(int handle, int channel, IntPtr buffer, int length, int user)
        {
            int cdata = 0;
            int[] b = new int[length]; // local buffer to store incoming data

            try
            {
                // receive data from decoder and check that it's not the last block (length 0)
                if (length == 0 || buffer == IntPtr.Zero)
                    return;

                // Runs on the recording thread for each block of a peer output recording, with the
                // same trimming idea as the native monitor but a doubled threshold.
                cdata = Bass.BASS_ChannelGetData(channel, (byte[])null, 0);

                cdata -= length;

                // Trimming starts only at twice the target backlog and cuts back to the target, so
                // it does not fire on every block. Example: a chunk of 0 and a buffer size of
                // 38320 trim nothing until more than 76640 bytes are queued, then leave 38320.
                if (cdata > 2 * (_dspRecordPeerMonitorChannelChunk+_bufferPlaybackPerformanceSize))
                {
                    cdata -= (_dspRecordPeerMonitorChannelChunk+_bufferPlaybackPerformanceSize);
                    Bass.BASS_ChannelGetData(channel, (byte[])null, cdata);
                }
            }
            catch (Exception)
            {
                throw new Exception("DSPRecordMonitorChannel Exception");
            }
        }


        // this is NOT safe because we call getdata in the recording thread (not safe in another thread)
        private void MyDSPRecordMonitorChannelUnSafe(int handle, int channel, IntPtr buffer, int length, int user)
        {
            int cdata = 0;
            int[] b = new int[length]; // local buffer to store incoming data

            try
            {
                // receive data from decoder and check that it's not the last block (length 0)
                if (length == 0 || buffer == IntPtr.Zero)
                    return;

                cdata = Bass.BASS_ChannelGetData(channel, (byte[])null, 0);

                cdata -= length;

                if (cdata > 2 * _dspRecordPeerMonitorChannelChunk+_bufferPlaybackPerformanceSize)
                {
                    cdata -= _dspRecordPeerMonitorChannelChunk;
                    Bass.BASS_ChannelGetData(channel, (byte[])null, cdata);
                }
            }
            catch (Exception)
            {
                throw new Exception("DSPRecordMonitorChannel Exception");
            }
        }


        // This will mute all microphone output, and leave the microphone off and muted
        // someone may want to set it but not hear it. This
        // works as long as there is a way to select between DST and SRC.
        private void PlaybackMicrophoneLine(int playbackdevice, bool mute)
        {
            // BASS numbers playback devices from 1, with 0 as the no-sound device. Any ID below 1
            // leaves the mixer lines untouched, and valid IDs map to mixer index ID - 1.
            if (playbackdevice < 1) return;

            WaveLib.AudioMixer.Mixers oMixer = new Mixers();


            if (playbackdevice == -1)
                oMixer.Playback.DeviceId = playbackdevice;
            else oMixer.Playback.DeviceId = playbackdevice -1;

            // Loop through Lines
            foreach (MixerLine oLine in oMixer.Playback.Lines)
            {
                // If is Microphone
                if (oLine.ComponentType == MIXERLINE_COMPONENTTYPE.SRC_MICROPHONE)
                {
                    // Every microphone source line on the playback mixer gets the same mute state.
                    // With no such line, nothing changes.
                    oLine.Mute = mute;
                }
            }
        }

        public int CreateRecChannelPeerProducerOutput(int index)
        {
            bool bResult = Bass.BASS_RecordSetDevice(InputDevice);

            // Each peer output is a separate 44100 Hz mono float recording on InputDevice, which
            // is -1 before Initialize. On failure, 0 is returned and nothing is added to the list.
            int c = Bass.BASS_RecordStart(44100, 1, BASSRecord.BASS_SAMPLE_FLOAT, null, 0);

            if (c == 0)
            {
                int error = Bass.BASS_ErrorGetCode();
                return 0;
            }
            else
            {
                // Start the Record Channel so that Monitor Channle Playback 
                // will always be paused ~5 seconds behind the recording input
                Bass.BASS_ChannelPlay(_recChannelProducerOutput, true);
                
                // The recording ProducerOutput is always "ahead" of the 
                // peer monitor channel.

                
                // Test Read the Chunk Size
                int chunk;
                // The loop exits only when the query returns 0, so the stored chunk size is always
                // 0 afterwards. The peer monitor DSP threshold then reduces to twice the playback
                // buffer size.
                do
                {
                    chunk = Bass.BASS_ChannelGetData(c, (byte[])null, 0);
                    _dspRecordPeerMonitorChannelChunk = chunk;
                }
                while (chunk != 0);
                
                // Attach the monitor DSP.
                Bass.BASS_ChannelSetDSP(c, _myDSPRecordMonitorChannelProc, 0,2);
               // The handle is listed only after the DSP is attached. From then on, the play and
               // pause loops in EnableMicrophone, PreviewMicrophone and Pause include it.
               _recChannelPeerProducerOutputs.Add(c);

               return c;
            }
        }

        // Determine which input is the microphone
        private int MicrophoneInput
        {
            get
            {
                // Scans the inputs of the current recording device until BASS returns -1, and
                // reports the first microphone-type input. -1 means none was found, so callers
                // must select the device first, as InputLevel does.
                int mic = -1;

                int i=0;
                int r = 0;
                while (r != -1)
                {
                    r = Bass.BASS_RecordGetInput(i);
                    
                    // Only the type bits under BASS_INPUT_TYPE_MASK are compared, so flag bits in
                    // the returned value do not affect the match.
                    if ((r & (int)Un4seen.Bass.BASSInputType.BASS_INPUT_TYPE_MASK) == (int)Un4seen.Bass.BASSInputType.BASS_INPUT_TYPE_MIC)
                    {
                        mic = i;
                        break;
                    }
                    i++;
                }
                return mic;
            }
        }

        public List<int> RecChannelPeerProducerOutputs
        {
            get
            {
                return _recChannelPeerProducerOutputs;
            }
            set { _recChannelPeerProducerOutputs = value; }
        }
        public List<int> RecChannelPeerProducerInputs
        {
            get { return _recChannelPeerProducerInputs; }
            set { _recChannelPeerProducerInputs = value; }
        }
        public int WaveMixerChannel
        {
            get { return _waveMixerChannel; }
            set { _waveMixerChannel = value; }
        }
        public int MixerChannelProducerOutput
        {
            get { return _mixerChannelProducerOutput; }
            set { _mixerChannelProducerOutput = value; }
        }
        public int RecChannelMasterMixer
        {
            get { return _recChannelMasterMixer; }
            set { _recChannelMasterMixer = value; }
        }

        public bool PeerProducerMicrophoneEnabled
        {
            get { return _peerProducerMicrophoneEnabled; }
            set
            { // this has a custom behavior just to instantiate the peer monitor
                // Enabling and disabling go through MixerManager under a lock on this instance, so
                // toggles from different threads are serialised. The results from MixerManager are
                // ignored.
                lock (this)
                {
                    if (value)
                    {
                        if (!_peerProducerMicrophoneEnabled)
                        {
                            bool ok = MixerManager.PeerProducerMonitorEnable(this);
                        }
                    }
                    else
                    {
                        bool ok = MixerManager.PeerProducerMonitorDisable(this);
                    }
                }
            }
        }

        public bool HardwareMixerMicrophoneEnabled
        {
            get { return _hardwareMixerMicrophoneEnabled; }
            set
            {
                // The line is unmuted only on a change from off to on while the microphone is
                // enabled; any other request mutes it if it was on. The field stores the requested
                // value even when the microphone is disabled and the line stays muted.
                if (value && _enableMicrophone)
                {
                    if (!_hardwareMixerMicrophoneEnabled)
                        PlaybackMicrophoneLine(_outputDevice.DeviceID, false);
                }
                else
                {
                    if (_hardwareMixerMicrophoneEnabled)
                        PlaybackMicrophoneLine(_outputDevice.DeviceID, true);
                }
                _hardwareMixerMicrophoneEnabled = value;
            }
        }

        // Create the Recording Channels
        public bool SoftwareMixerMicrophoneEnabled
        {
            get { return _softwareMixerMicrophoneEnabled; }
            set
            {
                if (value && _enableMicrophone)
                {
                    if (!_softwareMixerMicrophoneEnabled)
                    {
                        // Set the Input Device
                        Bass.BASS_RecordSetDevice(_inputDevice.DeviceID);

                        // Records at 44100 Hz mono float, the same rate, channel count and sample
                        // type as the producer mixer created in Initialize. BASS_RecordStart uses
                        // the recording device selected just above.
                        _recChannelProducerOutput =
                            Bass.BASS_RecordStart(44100, 1, BASSRecord.BASS_SAMPLE_FLOAT, null, 0);
                        bool bResult = BassMix.BASS_Mixer_StreamAddChannel(_mixerChannelProducerOutput, _recChannelProducerOutput, 0);
                        if (!bResult)
                        {
                            int error = Bass.BASS_ErrorGetCode();
                        }

                        if (_myDSPRecordChannelNativeMonitorProc == null)
                            _myDSPRecordChannelNativeMonitorProc = new DSPPROC(MyDSPRecordNativeMonitorChannelSafe);

                        // GetData nresets the buffer to zero
                        int chunk;
                        // This drains until the recording buffer reports nothing queued, so the
                        // DSP starts from an empty buffer. The stored chunk is therefore always 0
                        // when the loop ends.
                        do
                        {
                            chunk = Bass.BASS_ChannelGetData(_recChannelProducerOutput, (byte[])null, 0);
                            _dspRecordNativeMonitorChannelChunk = chunk;
                        }
                        while (chunk != 0);

                        // Priority 2 on this channel. A 0 handle means the native monitor path
                        // runs without latency trimming, and the setter still completes.
                        _recChannelNativeMonitorDspHandle = Bass.BASS_ChannelSetDSP(_recChannelProducerOutput, _myDSPRecordChannelNativeMonitorProc, 0, 2);
                        if (_recChannelNativeMonitorDspHandle == 0)
                        {
                            int error = Bass.BASS_ErrorGetCode();
                            Util.Log(Level.Warning, "(ProducerMixer) SoftwareMixerMicrophoneEnabled: DSP Monitor Error:" + error.ToString());			
                            bResult = false;
                        }
                    }
                }
                else
                {
                    // The DSP is removed before the channel is stopped. The handle is cleared
                    // afterwards, so NativeMonitorLatency sees no active channel.
                    if (_softwareMixerMicrophoneEnabled)
                    {
                        // still need to disable the producer stream after muting it
                        if (!Bass.BASS_ChannelRemoveDSP(_recChannelProducerOutput, _recChannelNativeMonitorDspHandle))
                        {
                            int error = Bass.BASS_ErrorGetCode();
                            Util.Log(Level.Warning, "(ProducerMixer) SoftwareMixerMicrophoneEnabled: Remove DSP Monitor Error:" + error.ToString());
                        }
                        bool b = Bass.BASS_ChannelStop(_recChannelProducerOutput);
                        if (!b)
                        {
                            int error = Bass.BASS_ErrorGetCode();
                            Util.Log(Level.Warning, "(ProducerMixer) SoftwareMixerMicrophoneEnabled: Channel Stop Error:" + error.ToString());
                        }

                        _recChannelProducerOutput = 0;
                    }
                }
                // The flag records the requested value even when the microphone is disabled and no
                // channel was started.
                _softwareMixerMicrophoneEnabled = value;
            }
        }

        public System.Guid Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        public string ProducerName
        {
            get { return _producerName; }
            set { _producerName = value; }
        }
        public int InputDevice
        {
            get { if(_inputDevice!=null ) return _inputDevice.DeviceID; else return -1;}
        }
        public int OutputDevice
        {
            get { if (_outputDevice != null) return _outputDevice.DeviceID; else return -1; }
        }

        /// <summary>
        ///  Returns an intelligable VU level measure on a scale of 0-100.  If dualchannel, this
        ///  indicator is the maximum amplitude.
        /// <returns> UInt Hi Word = _Left; Lo Word = _Right;</returns>
        /// </summary>
        public int GetVUlevel
        {
            get
            {

                if (_recChannelVULevel != 0)
                {
                    int _Left =0, _Right=0;
                    UtilRMS.RMS(_recChannelVULevel, out _Left, out _Right);

                    // Packs both channels into one int, with left in the high 16 bits and right in
                    // the low 16. Example: left 40 and right 25 give 40 * 65536 + 25 = 2621465.
                    // Callers unpack with >> 16 and & 0xFFFF.
                    return (_Left << 16) + _Right;
                }
                else return 0;
            }
        }

        public int OutputLevel 
        {
            get 
            {
                // Device 0 is the no-sound device and has no mixer lines to read. _outputDevice
                // must be set by Initialize first, or this throws NullReferenceException.
                if (_outputDevice.DeviceID == 0)
                    return 0;

                // get waveout mixer interface for first mixer device
                // and get its line info list
                WaveLib.AudioMixer.Mixers oMixer = new Mixers();

                if (_outputDevice.DeviceID == -1)
                    oMixer.Playback.DeviceId = _outputDevice.DeviceID;
                else oMixer.Playback.DeviceId = _outputDevice.DeviceID - 1;


                foreach (MixerLine oLine in oMixer.Playback.Lines)
                {
                    // Typical MonoPort is "SRC_LINE";"MIXERLINE_COMPONENTTYPE.DST_SPEAKERS" 
                    if (oLine.ComponentType == MIXERLINE_COMPONENTTYPE.DST_SPEAKERS)
                    {
                        // Returns the first speaker line's volume divided by 655, on the 0-100
                        // scale the setter takes.
                        return oLine.Volume / 655;
                    }
                }
                return 0;
            } 
            set 
            {
                // get waveout mixer interface for first mixer device
                // and get its line info list
                if (_outputDevice.DeviceID == 0)
                    return;

                WaveLib.AudioMixer.Mixers oMixer = new Mixers();

                if (_outputDevice.DeviceID == -1)
                    oMixer.Playback.DeviceId = _outputDevice.DeviceID;
                else oMixer.Playback.DeviceId = _outputDevice.DeviceID - 1;

                foreach (MixerLine oLine in oMixer.Playback.Lines)
                {
                    // Typical MonoPort is "SRC_LINE";"MIXERLINE_COMPONENTTYPE.DST_SPEAKERS" 
                    if (oLine.ComponentType == MIXERLINE_COMPONENTTYPE.DST_SPEAKERS)
                    {
                        // Scales the 0-100 level to the line's volume range: 100 gives 65500 and
                        // 50 gives 32750. Every speaker destination line on the device is set.
                        oLine.Volume = value * 655;
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Volume goes from 0-100% (Default is 50%)
        /// 
        /// when the recording device is not the microphone, the microphone input is
        /// selected using Bass_RecordSetInput.  When the microphone input is selected,
        /// it receives upto 100% of the recording device's references.
        /// </summary>
        public int InputLevel
        {
            get
            {
                // Getter and setter both do nothing until Initialize has started the VU channel;
                // until then the getter returns 0.
                if (_recChannelVULevel != 0)
                {
                    // When Set, To scaled between dB and Volume commands,
                    // divide by 655
                    int level = 0;

                    Bass.BASS_RecordSetDevice(_inputDevice.DeviceID);
                    BASSInputType type = Bass.BASS_RecordGetInput(MicrophoneInput, ref level);

                    return level;
                }
                else return 0;
            }

            set
            {
                if (_recChannelVULevel != 0)
                {
                    // Values above 100 are clamped, and negative values pass through unchanged.
                    if (value > 100)
                        value = 100;

                    //When the recording device is a "line in" or "stereo mix"
                    //, the microphone input must be enabled.
                    Bass.BASS_RecordSetDevice(_inputDevice.DeviceID);
                    bool succeeded;
                    
                    succeeded = Bass.BASS_RecordSetInputVolume(MicrophoneInput, value);
                    if (!succeeded)
                    {
                        int error = Bass.BASS_ErrorGetCode();
                    }

                    _inputlevel = value;
                }
            }
        }

        /// <summary> Enables microphone for production
        /// 
        /// This module has two ways to mix in the microphone:
        /// 1.  If the BASS_SpeakerSetOutputClock is left at the default 100% value,
        ///      The BASS mixer will remain steady, and the microphone input can "just be"
        ///      muted and hence, mixed into the output at the soundcursor level.
        ///      
        /// 2.  If the output clock is set to some value other than 100%, either faster or slower,
        ///     then the mixer will shift the amount of music it playsback.  This means
        ///     the solution has to either program the microphone in as a different
        ///     Playback mode (ie in parallel), or enable the producer stream to be tracked
        ///     and reclocked by our software (which is made odder by the producer output level
        ///     being a synthesized channel).  On the right side, this configuration allows the 
        ///     listener to monitor through signal processing.
        ///  
        /// 3.  Idea three is to create a 3rd thread which sleeps continuously.  This thread's is of the
        ///     highest importance, and it performs all of the listener monitoring.  This would allow 
        ///     either BASS_SpeakerSetOutputClock use, which would instead of muting, just adjust the relative
        ///     volumes of microphone/music.
        /// 
        /// For lowest risk, implement idea 1.  This is done first and still remains
        /// functional in case of failure of someone playing around with the volumes.
        /// </summary>
        public bool EnableMicrophone
        {
            get { return _enableMicrophone; }
            set
            {
                _enableMicrophone = value;

                // Channels run only when EnableMicrophone and PreviewMicrophone are both true. A
                // handle that is still 0 makes its BASS call return false, and no result here is
                // checked.
                if (_enableMicrophone && _previewMicrophone)
                {
                    Bass.BASS_ChannelPlay(_recChannelProducerOutput, true);
                    Bass.BASS_ChannelPlay(_recChannelVULevel, true);
                    Bass.BASS_ChannelPlay(_recChannelMasterMixer, true);
                    for (int i = 0; i < _recChannelPeerProducerOutputs.Count; i++)
                    {
                        Bass.BASS_ChannelPlay(_recChannelPeerProducerOutputs[i],true);
                    }

                    if (_hardwareMixerMicrophoneEnabled) 
                        PlaybackMicrophoneLine(_outputDevice.DeviceID, false);
                }
                else
                {
                    Bass.BASS_ChannelPause(_recChannelProducerOutput);
                    Bass.BASS_ChannelPause(_recChannelVULevel);
                    Bass.BASS_ChannelPause(_recChannelMasterMixer);
                    for (int i = 0; i < _recChannelPeerProducerOutputs.Count; i++)
                    {
                        Bass.BASS_ChannelPause(_recChannelPeerProducerOutputs[i]);
                    }

                    // always disable, _outputDevice.DeviceID could be changing under foot
                    PlaybackMicrophoneLine(_outputDevice.DeviceID, true);
                }
            }
        }

        // When the microphone is being recorded for deployment to a file
        // the microphone is still turned on in the producer, but the 
        // recording is paused in parallel.

        public bool Pause
        {
            set
            {
                // Pausing always mutes the hardware microphone line. Resuming restarts channels
                // only when EnableMicrophone and PreviewMicrophone are both true, and unmutes the
                // line only in hardware mixer mode. The flags themselves are not changed.
                if (value == true)
                {
                    Bass.BASS_ChannelPause(_recChannelProducerOutput);
                    Bass.BASS_ChannelPause(_recChannelVULevel);
                    Bass.BASS_ChannelPause(_recChannelMasterMixer);
                    for (int i = 0; i < _recChannelPeerProducerOutputs.Count; i++)
                    {
                        Bass.BASS_ChannelPause(_recChannelPeerProducerOutputs[i]);
                    }

                    PlaybackMicrophoneLine(_outputDevice.DeviceID, true);
				}
                else
                {
                    if (_enableMicrophone && _previewMicrophone)
                    {
                        Bass.BASS_ChannelPlay(_recChannelProducerOutput, true);
                        Bass.BASS_ChannelPlay(_recChannelVULevel, true);
                        bool playresult = Bass.BASS_ChannelPlay(_recChannelMasterMixer, true);

                        for (int i = 0; i < _recChannelPeerProducerOutputs.Count; i++)
                        {
                            Bass.BASS_ChannelPlay(_recChannelPeerProducerOutputs[i],true);
                        }

                        if (_hardwareMixerMicrophoneEnabled) PlaybackMicrophoneLine(_outputDevice.DeviceID, false);
                    }
				}
			}
        }   

        public bool PreviewMicrophone
        {
            set
            {
                _previewMicrophone = value;

                // Same play and pause rules as EnableMicrophone: either flag being false pauses
                // every microphone channel and mutes the hardware line.
                if (_enableMicrophone && _previewMicrophone)
                {
                    Bass.BASS_ChannelPlay(_recChannelProducerOutput, true);
                    Bass.BASS_ChannelPlay(_recChannelVULevel, true);
                    Bass.BASS_ChannelPlay(_recChannelMasterMixer, true);
                    for (int i = 0; i < _recChannelPeerProducerOutputs.Count; i++)
                    {
                        Bass.BASS_ChannelPlay(_recChannelPeerProducerOutputs[i],true);
                    }

                    if (_hardwareMixerMicrophoneEnabled) PlaybackMicrophoneLine(_outputDevice.DeviceID, false);
                }
                else
                {
                    Bass.BASS_ChannelPause(_recChannelProducerOutput);
                    Bass.BASS_ChannelPause(_recChannelVULevel);
                    Bass.BASS_ChannelPause(_recChannelMasterMixer);
                    for (int i = 0; i < _recChannelPeerProducerOutputs.Count; i++)
                    {
                        Bass.BASS_ChannelPause(_recChannelPeerProducerOutputs[i]);
                    }

                    PlaybackMicrophoneLine(_outputDevice.DeviceID, true);
                }
            }
        }

        public bool EnableHeadphone
        {
            get { return _enableMonitor; }
            set 
            {
                _enableMonitor = value;
                // The output device is selected for BASS even when it is device 0, before the
                // mixer-line guard below returns.
                Bass.BASS_SetDevice(_outputDevice.DeviceID);

                // get waveout mixer interface for first mixer device
                // and get its line info list

                if (_outputDevice.DeviceID == 0)
                    return;

                WaveLib.AudioMixer.Mixers oMixer = new Mixers();

                if (_outputDevice.DeviceID == -1)
                    oMixer.Playback.DeviceId = _outputDevice.DeviceID;
                else oMixer.Playback.DeviceId = _outputDevice.DeviceID - 1;


                foreach (MixerLine oLine in oMixer.Playback.Lines)
                {
                    // Only the speaker destination lines are muted or unmuted; other lines keep
                    // their state.
                    if (oLine.ComponentType == MIXERLINE_COMPONENTTYPE.DST_SPEAKERS)
                        oLine.Mute = !value;
                }
                return;
            }
        }

        
        // Memory allocated only when FX are used:
        public bool FxEcho
        {
            get { return _fxecho; }
            set
            {
                // Setting the current value again does nothing, so an effect is never attached
                // twice. Each effect goes on both the producer output and the master monitor
                // recording. The BASS_FX results are ignored, and the flag is updated even if
                // either call failed. While software mixing is off, _recChannelProducerOutput is 0
                // and only the master monitor gets the effect. The other effect properties below
                // follow the same rules.
                if (_fxecho == value) return; // do nothing
                if (value == true)
                {	// better not use streams,
                    bool a1 = BassFx.BASS_FX_DSP_Set(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_ECHO, 1);
                    bool a2 = BassFx.BASS_FX_DSP_Set(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_ECHO, 1);

                    // to run the DSP_SET on actual output stream it downgrades performance too much

                }
                else
                {
                    bool a1 = BassFx.BASS_FX_DSP_Remove(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_ECHO);
                    bool a2 = BassFx.BASS_FX_DSP_Remove(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_ECHO);
                }
                _fxecho = value;
            }
        }

        public bool FxEcho2
        {
            get { return _fxecho2; }
            set
            {
                if (_fxecho2 == value) return; // do nothing
                if (value == true)
                {	// better not use streams,
                    bool a1 = BassFx.BASS_FX_DSP_Set(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_ECHO2, 1);
                    bool a2 = BassFx.BASS_FX_DSP_Set(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_ECHO2, 1);

                    // to run the DSP_SET on actual output stream it downgrades performance too much

                }
                else
                {

                    bool a1 = BassFx.BASS_FX_DSP_Remove(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_ECHO2);
                    bool a2 = BassFx.BASS_FX_DSP_Remove(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_ECHO2);
                    
                }
                _fxecho2 = value;
            }
        }

        public bool FxEcho3
        {
            get { return _fxecho3; }
            set
            {
                if (_fxecho3 == value) return; // do nothing
                if (value == true)
                {	// better not use streams,
                    bool a1 = BassFx.BASS_FX_DSP_Set(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_ECHO3, 1);
                    bool a2 = BassFx.BASS_FX_DSP_Set(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_ECHO3, 1);

                    // to run the DSP_SET on actual output stream it downgrades performance too much

                }
                else
                {

                    bool a1 = BassFx.BASS_FX_DSP_Remove(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_ECHO3);
                    bool a2 = BassFx.BASS_FX_DSP_Remove(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_ECHO3);

                }
                _fxecho3 = value;
            }
        }

        public bool FxPeakEq
        {
            get { return _fxpeakeq; }
            set
            {
                if (_fxpeakeq == value) return; // do nothing
                if (value == true)
                {	// better not use streams,
                    bool a1 = BassFx.BASS_FX_DSP_Set(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_PEAKEQ, 1);
                    bool a2 = BassFx.BASS_FX_DSP_Set(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_PEAKEQ, 1);

                }
                else
                {
                    bool a1 = BassFx.BASS_FX_DSP_Remove(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_PEAKEQ);
                    bool a2 = BassFx.BASS_FX_DSP_Remove(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_PEAKEQ);

                }
                _fxpeakeq = value;
            }
        }

        public bool FxReverb
        {
            get { return _fxreverb; }
            set
            {
                if (_fxreverb == value) return; // do nothing
                if (value == true)
                {	// better not use streams,
                    bool a1 = BassFx.BASS_FX_DSP_Set(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_REVERB, 1);
                    bool a2 = BassFx.BASS_FX_DSP_Set(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_REVERB, 1);

                }
                else
                {
                    bool a1 = BassFx.BASS_FX_DSP_Remove(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_REVERB);
                    bool a2 = BassFx.BASS_FX_DSP_Remove(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_REVERB);

                }
                _fxreverb = value;
            }
        }

        public bool FxLowPassFilter
        {
            get { return _fxlowpassfilter; }
            set
            {
                if (_fxlowpassfilter == value) return; // do nothing
                if (value == true)
                {	// better not use streams,
                    bool a1 = BassFx.BASS_FX_DSP_Set(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_LPF, 1);
                    bool a2 = BassFx.BASS_FX_DSP_Set(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_LPF, 1);

                }
                else
                {
                    bool a1 = BassFx.BASS_FX_DSP_Remove(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_LPF);
                    bool a2 = BassFx.BASS_FX_DSP_Remove(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_LPF);

                }
                _fxlowpassfilter = value;
            }
        }

        public bool FxPhaser
        {
            get { return _fxphaser; }
            set
            {
                if (_fxphaser == value) return; // do nothing
                if (value == true)
                {	// better not use streams,
                    bool a1 = BassFx.BASS_FX_DSP_Set(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_PHASER, 1);
                    bool a2 = BassFx.BASS_FX_DSP_Set(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_PHASER, 1);

                }
                else
                {
                    bool a1 = BassFx.BASS_FX_DSP_Remove(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_PHASER);
                    bool a2 = BassFx.BASS_FX_DSP_Remove(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_PHASER);

                }
                _fxphaser = value;
            }
        }

        public bool FxChorus
        {
            get { return _fxchorus; }
            set
            {
                if (_fxchorus == value) return; // do nothing
                if (value == true)
                {	// better not use streams,
                    bool a1 = BassFx.BASS_FX_DSP_Set(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_CHORUS, 1);
                    bool a2 = BassFx.BASS_FX_DSP_Set(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_CHORUS, 1);

                }
                else
                {
                    bool a1 = BassFx.BASS_FX_DSP_Remove(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_CHORUS);
                    bool a2 = BassFx.BASS_FX_DSP_Remove(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_CHORUS);

                }
                _fxchorus = value;
            }
        }

        public bool FxAllPassFilter
        {
            get { return _fxallpassfilter; }
            set
            {
                if (_fxallpassfilter == value) return; // do nothing
                if (value == true)
                {	// better not use streams,
                    bool a1 = BassFx.BASS_FX_DSP_Set(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_APF, 1);
                    bool a2 = BassFx.BASS_FX_DSP_Set(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_APF, 1);

                }
                else
                {
                    bool a1 = BassFx.BASS_FX_DSP_Remove(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_APF);
                    bool a2 = BassFx.BASS_FX_DSP_Remove(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_APF);

                }
                _fxallpassfilter = value;
            }
        }

        public bool FxDistortion
        {
            get { return _fxdistortion; }
            set
            {
                if (_fxdistortion == value) return; // do nothing
                if (value == true)
                {	// better not use streams,
                    bool a1 = BassFx.BASS_FX_DSP_Set(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_DISTORTION, 1);
                    bool a2 = BassFx.BASS_FX_DSP_Set(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_DISTORTION, 1);

                }
                else
                {
                    bool a1 = BassFx.BASS_FX_DSP_Remove(_recChannelProducerOutput, BASSFXDsp.BASS_FX_BFX_DISTORTION);
                    bool a2 = BassFx.BASS_FX_DSP_Remove(_recChannelMasterMixer, BASSFXDsp.BASS_FX_BFX_DISTORTION);
                }
                _fxdistortion = value;
            }
        }



		/// <summary> Default implementation
		/// 
		/// </summary>
		public bool Initialize(Int32 hWnd, Device playbackdevice, Device recordingdevice)
		{
			Util.Log(Level.Debug, "(ProducerMixer) Initialize: Start");
			
			// Each failing step logs a warning and clears bResult, but the remaining steps still
			// run. A false return can therefore leave some channels created.
			bool bResult = true;
            int error = 0;

			_inputDevice = recordingdevice;
			_outputDevice = playbackdevice;

			// Both devices must be non-null, because their names are read before any check.
			Util.Log(Level.Info, "(ProducerMixer) Initialize: Playback Device = " + _outputDevice.DeviceName);			
			Util.Log(Level.Info, "(ProducerMixer) Initialize: Recording Device = " + _inputDevice.DeviceName);			

			if (!Bass.BASS_SetDevice(_outputDevice.DeviceID))
			{
                error = Bass.BASS_ErrorGetCode();                     
                Util.Log(Level.Warning, "(ProducerMixer) Initialize: Playback Set Device Error:" + error.ToString());
        	}

            // For prettymuch all devices but USB Audio for backwards compatiblity
            BASS_INFO info = new BASS_INFO();
            // GetInfo runs only before Vista, which is also the only branch below that uses
            // info.minbuf.
            if (!WinVersion.IsVista)
                if (!Bass.BASS_GetInfo(info))
                {
                    error = Bass.BASS_ErrorGetCode();
                    Util.Log(Level.Warning, "(ProducerMixer) Initialize: Get Info Error:" + error.ToString());
                }

			Bass.BASS_SetConfig(BASSConfig.BASS_CONFIG_UPDATEPERIOD,1);

			// On Windows, BASS uses the Windows waveOut API for playback by default, which involves buffering with the system. 
			// This is unacceptable when playing sound loops especially. 

			// 2 Generic options (IMPORTANT no lousy recording through Line Out)
			// a) Can either use DirectSound, as is actually preferable in the SolveTix case by executing "BASS_SetConfig(0, true);",
			// or	
			// b) set the buffer length to the minimum. (Experiential Selection w/ my AC97 Chipset and Win2000)
			// "+8" = "30+info.minbuf" default recording buffer =8
			// =20 to be only slightly choppier
			if (WinVersion.IsVista) Bass.BASS_SetConfig(BASSConfig.BASS_CONFIG_BUFFER,40);
			else Bass.BASS_SetConfig(BASSConfig.BASS_CONFIG_BUFFER,30+info.minbuf);

			Bass.BASS_SetConfig(BASSConfig.BASS_CONFIG_PAUSE_NOPLAY,true);

            // The producer mixer is 44100 Hz mono float. Recording channels added to it in
            // SoftwareMixerMicrophoneEnabled use the same format.
            _mixerChannelProducerOutput = BassMix.BASS_Mixer_StreamCreate(44100, 1, BASSStream.BASS_SAMPLE_FLOAT);		
			if (_mixerChannelProducerOutput == 0) 
			{
				error = Bass.BASS_ErrorGetCode();
                Util.Log(Level.Warning, "(ProducerMixer) Initialize: Mixer Stream Create Error:" + error.ToString());
				bResult = false;
			}

			// Start the Mixer Recording Output:
			if (!Bass.BASS_ChannelPlay(_mixerChannelProducerOutput, true))
			{
				error = Bass.BASS_ErrorGetCode();
                Util.Log(Level.Warning, "(ProducerMixer) Initialize: Channel Play Error:" + error.ToString());
				bResult = false;
			}


			//Open the Device
			if (!Bass.BASS_RecordSetDevice(_inputDevice.DeviceID))
			{
                error = Bass.BASS_ErrorGetCode();
                Util.Log(Level.Warning, "(ProducerMixer) Initialize: Recording Set Device Error:" + error.ToString());
				bResult = false;
			}

			// Record from the Microphone Input
			int input = MixerManager.GetRecordInput(recordingdevice);
			Util.Log(Level.Info, "(ProducerMixer) Initialize: Record Input = " + input.ToString());

			if (input != -1)
			{
				Util.Log(Level.Info, "(ProducerMixer) Initialize: Record Set Input = " + input.ToString());
				if (!Bass.BASS_RecordSetInput(input, BASSInput.BASS_INPUT_ON))
				{
                    error = Bass.BASS_ErrorGetCode();
                    Util.Log(Level.Info, "(ProducerMixer) Initialize: Record Set Input (input.ToString()) failed: " + error.ToString());
					bResult = false;
				}
			}

			// Always Start the Monitor Channel which allows the VUMeter to operate
			_recChannelVULevel = Bass.BASS_RecordStart(11025, 2, BASSRecord.BASS_SAMPLE_FLOAT, null, 0);
			if (_recChannelVULevel == 0)
			{
				error = Bass.BASS_ErrorGetCode();
				Util.Log(Level.Warning, "(ProducerMixer) Initialize: Record Start Error:" + error.ToString());
				bResult = false;
			}

            _myDSPRecordChannelProc = new DSPPROC(MyDSPRecordChannelProc);
            int masterChunk;
            // chunk ends up 0 on both branches. MyDSPRecordChannelProc therefore trims whenever
            // more than 1764 bytes beyond the current block are queued, and then discards all of
            // them.
            if (WinVersion.IsVista) chunk = 0;
            else
            {
                do
                {
                    chunk = Bass.BASS_ChannelGetData(_recChannelVULevel, (byte[])null, 0);
                    if (chunk > 0) Bass.BASS_ChannelGetData(_recChannelVULevel, (byte[])null, chunk);
                }
                while (chunk != 0);
            }
			
            // The DSP is attached after the drain, so trimming starts from an empty buffer.
            _recChannelVULevelDspHandle = Bass.BASS_ChannelSetDSP(_recChannelVULevel, _myDSPRecordChannelProc, 0,2);
			if (_recChannelVULevelDspHandle == 0)
            { 
                error = Bass.BASS_ErrorGetCode();
                Util.Log(Level.Warning, "(ProducerMixer) Initialize: Record Start Error:" + error.ToString());			
                bResult = false; 
            }

			// Create the Mixer Monitor
			_recChannelMasterMixer = Bass.BASS_RecordStart(44100, 2, BASSRecord.BASS_SAMPLE_FLOAT, null, 0);
            if (_recChannelMasterMixer == 0)
            {
                error = Bass.BASS_ErrorGetCode();
                Util.Log(Level.Warning, "(ProducerMixer) Initialize: Record Start Error:" + error.ToString());			
                bResult = false;
            }
            if (WinVersion.IsVista) masterChunk = 0;
            else 
            {
                do
                {
                    masterChunk = Bass.BASS_ChannelGetData(_recChannelMasterMixer, (byte[])null, 0);
                    if (masterChunk > 0) Bass.BASS_ChannelGetData(_recChannelMasterMixer, (byte[])null, masterChunk);
                }
                while (masterChunk != 0);
            }

			// Register Channel with the Manager			
			if (!MixerManager.Register(this)) 
            {
                Util.Log(Level.Warning, "(ProducerMixer) Initialize: Mixer Manager Register failed.");			
                bResult = false;
            }

			// Configure the Streams with the default settings.
			_enableMicrophone = true;
			_previewMicrophone = true;

			Util.Log(Level.Debug, "(ProducerMixer) Initialize: End");			
			return bResult;
		}

        /// <summary>
        /// Runs for each block of the VU recording and keeps its backlog short, so the meter
        /// follows the live input.
        /// </summary>
        private void MyDSPRecordChannelProc(int handle, int channel, IntPtr buffer, int length, int user)
        {
            int cdata = Bass.BASS_ChannelGetData(channel, (byte[])null, 0);

            cdata -= length;

            // With chunk at 0, this keeps the VU channel at most one block behind. At the VU
            // channel's 11025 Hz stereo float format (88200 bytes per second), 1764 bytes is 20
            // ms.
            if (cdata > 2 * chunk + 1764)
            {
                cdata -= chunk;
                Bass.BASS_ChannelGetData(channel, (byte[])null, cdata);
            }
        }

		public void DeInitialize()
		{
			Util.Log(Level.Debug, "(ProducerMixer) DeInitialize: Start");			
			// de-initialize BASS
			// Always Stop the recording of the device
            
            bool ok;
			// Both devices are selected first, so the following BASS calls act on this instance's
			// devices.
			if (_outputDevice != null ) ok = Bass.BASS_SetDevice(_outputDevice.DeviceID);
			if (_inputDevice != null) ok = Bass.BASS_RecordSetDevice(_inputDevice.DeviceID);

            // DeRegister with the mixer
            ok = MixerManager.DeRegister(this);


            // Stop Recording before Freeing Stream of DSP_Set
            if (_recChannelMasterMixer != 0)
            {
                // Each channel is stopped before it is freed, and its handle is zeroed, so a
                // second DeInitialize skips the frees.
                ok = Bass.BASS_ChannelStop(_recChannelMasterMixer);
                ok = Bass.BASS_StreamFree(_recChannelMasterMixer);
                _recChannelMasterMixer = 0;
            }

            // Stop the Recording Devices
            if (_recChannelVULevelDspHandle != 0 && _recChannelVULevel != 0)
			{
				// The DSP is removed before the delegate reference is dropped, so BASS never calls
				// a procedure that could already be collected.
				ok = Bass.BASS_ChannelRemoveDSP(_recChannelVULevel, _recChannelVULevelDspHandle);
				_recChannelVULevelDspHandle = 0;
				_myDSPRecordChannelProc = null;

                ok = Bass.BASS_ChannelStop(_recChannelVULevel);
                ok = Bass.BASS_StreamFree(_recChannelVULevel);
				_recChannelVULevel = 0;
			}

			if (_mixerChannelProducerOutput != 0)
			{
                ok = Bass.BASS_ChannelStop(_mixerChannelProducerOutput);
                ok = Bass.BASS_StreamFree(_mixerChannelProducerOutput);
				_mixerChannelProducerOutput = 0;
			}

			
			// Clearing the devices makes InputDevice and OutputDevice return -1 afterwards.
			_inputDevice = null;
			_outputDevice = null;
			Util.Log(Level.Debug, "(ProducerMixer) DeInitialize: End");			
		}

	}
}
