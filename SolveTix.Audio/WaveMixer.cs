/*
 * Fans one sound source out to several mixer streams. There is one mono float mixer per producer
 * output device, and one stereo decoding mixer plugged into the MasterMixer's mix. Every file
 * opened gets one decoding stream per destination. Those streams are index-aligned with
 * _destStreams, so PlayFile, PauseFile and StopFile move each file stream in and out of its own
 * mixer. Volume and mute are applied to every destination and to the VU stream, and _volume keeps
 * the level while the mixer is disabled. Destinations must be added before OpenFile; then come
 * PlayFile, PauseFile or StopFile, and finally CloseFile.
 */
using System.Collections.Generic;

using Un4seen.Bass;
using Un4seen.Bass.AddOn.Fx;
using Un4seen.Bass.AddOn.Mix;


using SolveTix.Library;

namespace SolveTix.Audio
{
    using Logging = NSpring.Logging;

    public class WaveMixer
    {
        /// <summary>
        /// Saved volume: restored on enable, returned by GainLevel while disabled, and used to
        /// scale the VU level.
        /// </summary>
        private int _volume = 0;
        /// <summary>
        /// Destination that feeds the master mix, set by AddWaveMixerToMasterMixer.
        /// </summary>
        private int _destMasterMixer = 0;
        /// <summary>
        /// Order matters: OpenFile and PlayFile pair the file stream at index i with the
        /// destination at index i.
        /// </summary>
        private List<int> _destStreams = new List<int>(); // List of outputs are available here

        private List<int> _nonproducerOutputStreams = new List<int>(); // All others
        
        /// <summary>
        /// First producer-output stream, whose level stands for the whole mixer in GetVUlevel; 0
        /// means none.
        /// </summary>
        private int _vuLevelStream = 0;
        /// <summary>
        /// File streams opened through OpenFile and not yet freed by CloseFile.
        /// </summary>
        private List<int> _gainFileStreams = new List<int>();
        private bool _enabled = true;
        private float _gainAmplification = 1.0f;

        public WaveMixer()
        {
        }

        /// <summary>
        /// Splits the packed level into its high and low 16 bits, scales each by _volume*2/100 and
        /// packs them again; with _volume 50 a value of 20000 stays 20000, and with 25 it becomes
        /// 10000. Gives 0 when disabled, without a VU stream, or when BASS returns -1.
        /// </summary>
        public int GetVUlevel
        {
            get
            {
                if (_enabled ==false)
                    return (int)0;

                if (_vuLevelStream != 0)
                {
                    int level;
                    if ((level = Bass.BASS_ChannelGetLevel(this._vuLevelStream)) != -1)
                    {
                        int l, r, l1, r1, l2;
                        l = ((level >> 16) & 0xFFFF);
                        r = (level & (0xFFFF));

                        l1 = ((l * this._volume * 2) / 100);
                        r1 = ((r * this._volume * 2) / 100);

                        l2 = (l1 << 16) + r1;

                        return l2;
                    }
                    else
                    {
                        int errorcode = Bass.BASS_ErrorGetCode();
                    }
                }

                return (int)0;
            }
        }

        public float GainAmplification
        {
            get { return this._gainAmplification; }
        }

        /// <summary>
        /// When enabled, reads the live volume of the first destination; when disabled, returns the
        /// saved _volume; gives 0 without destinations or when the read fails.
        /// </summary>
        public int GainLevel
        {
            get
            {
                if (this._destStreams.Count > 0)
                {
                    if (_enabled == true)
                    {
                        int freq = 0, volume = 0, pan = 0;
                        if (Bass.BASS_ChannelGetAttributes(this._destStreams[0], ref freq, ref volume, ref pan))
                            return volume;
                    }
                    else
                    {
                        return this._volume;
                    }
                }

                return (int)0;
            }

            set
            {

                // Pushed to every destination and the VU stream only while enabled; -1 and -101
                // keep frequency and pan. _volume is stored either way, so a level set while
                // disabled applies on the next enable.
                if (_enabled == true)
                {
                    if (this._destStreams.Count > 0)
                    {
                        for (int i = 0; i < this._destStreams.Count; i++)
                        {
                            Bass.BASS_ChannelSetAttributes(this._destStreams[i], -1, value, -101);
                        }

                        Bass.BASS_ChannelSetAttributes(this._vuLevelStream, -1, value, -101);
                    }
                }

                this._volume = value;
            }
        }

        public bool Enable
        {
            get
            {
                return this._enabled;
            }

            set
            {
                // Taken before the field changes, so the disable branch knows whether the live
                // volume is still meaningful.
                bool wasEnabled = this._enabled;
                this._enabled = value;

                int i;
                // Enabling writes the saved _volume back to every destination and the VU stream.
                if (value == true)
                {
                    if (this._destStreams.Count > 0)
                    {
                        i=0;
                        for (; i < this._destStreams.Count; i++)
                        {
                            Bass.BASS_ChannelSetAttributes(this._destStreams[i], -1, this._volume, -101);
                        }

                        Bass.BASS_ChannelSetAttributes(this._vuLevelStream, -1, this._volume, -101);
                    }
                }
                else
                {
                    int freq = 0, pan = 0, volume = 0;

                    if (this._destStreams.Count > 0)
                    {
                        // The live volume is saved into _volume before muting, when it was enabled,
                        // so that enabling restores it. Nothing is muted if this read fails.
                        if (Bass.BASS_ChannelGetAttributes(this._destStreams[0], ref freq, ref volume, ref pan))
                        {
                            // Without this check, disabling twice would replace the saved level
                            // with the muted 0.
                            if (wasEnabled)
                                this._volume = volume;

                            i = 0;
                            for (; i < this._destStreams.Count; i++)
                            {
                                Bass.BASS_ChannelSetAttributes(this._destStreams[i], -1, 0, -101);
                            }

                            Bass.BASS_ChannelSetAttributes(this._vuLevelStream, -1, 0, -101);
                        }
                    }
                }
            }
        } 

        public bool Initialize()
        {
            return true;
        }

        /// <summary>
        /// Frees each destination stream through MixerManager; file streams are freed separately by
        /// CloseFile.
        /// </summary>
        public void DeInitialize()
        {
            for (int i = 0; i < _destStreams.Count; i++)
            {
                MixerManager.WaveStreamFree(_destStreams[i]);
            }
        }

        /// <summary>
        /// Creates a mono float mixer on the producer's output device and records it both on the
        /// producer and in _destStreams; the first such stream becomes the VU source. Returns
        /// false, adding nothing, if creation fails.
        /// </summary>
        public bool AddWaveMixerToProducerOutput(ProducerMixer producermixer)
        {
            Util.Log(Logging.Level.Debug, "(WaveMixer) AddWaveMixerToProducerOutput: Start");

            // Set the device before calling any BASS functions
            Bass.BASS_SetDevice(producermixer.OutputDevice);

            int mixerChannel = MixerManager.WaveMixerStreamCreate(44100, 1, BASSStream.BASS_SAMPLE_FLOAT);
            if (mixerChannel == 0)
            {
                int errorcode = Bass.BASS_ErrorGetCode();
                Util.Log(Logging.Level.Warning, "(WaveMixer) AddWaveMixerToProducerOutput: Wave mixer stream create error:" + errorcode.ToString());

                return false;
            }

            producermixer.WaveMixerChannel = mixerChannel;

            if (this._vuLevelStream == 0)
                this._vuLevelStream = mixerChannel;

            _destStreams.Add(mixerChannel);

            Util.Log(Logging.Level.Debug, "(WaveMixer) AddWaveMixerToProducerOutput: End");
            return true;
        }

        public bool RemoveWaveMixerFromProducerOutput(ProducerMixer producermixer)
        {
            Util.Log(Logging.Level.Debug, "(WaveMixer) RemoveWaveMixerToProducerOutput: Start");

            bool ret = true;
            // A producer with OutputDevice -1 is left untouched and counts as success.
            if (producermixer.OutputDevice != -1)
            {
                // Set the device before calling any BASS functions
                Bass.BASS_SetDevice(producermixer.OutputDevice);

                if (producermixer.WaveMixerChannel != 0)
                {
                    this._destStreams.Remove(producermixer.WaveMixerChannel);
                    ret = MixerManager.WaveStreamFree(producermixer.WaveMixerChannel);
                    producermixer.WaveMixerChannel = 0;
                    // The VU source is cleared on any removal; the next
                    // AddWaveMixerToProducerOutput sets it again.
                    this._vuLevelStream = 0;
                }

                if (ret == false)
                {
                    int errorcode = Bass.BASS_ErrorGetCode();
                    Util.Log(Logging.Level.Warning, "(WaveMixer) RemoveWaveMixerToProducerOutput: Wave stream free error:" + errorcode.ToString());
                }
            }

            Util.Log(Logging.Level.Debug, "(WaveMixer) RemoveWaveMixerToProducerOutput: End");
            return ret;
        }

        /// <summary>
        /// Creates a stereo float decoding mixer, which the master pulls rather than plays, and
        /// adds it to the master mix. The stream is kept as a destination even when adding it
        /// fails; that failure is only logged and the method still returns true.
        /// </summary>
        public bool AddWaveMixerToMasterMixer(MasterMixer mastermixer)
        {
            Util.Log(Logging.Level.Debug, "(WaverMixer) AddWaveMixerToMasterMixer: Start");
            
            int mixerChannel = MixerManager.WaveMixerStreamCreate(44100, 2, BASSStream.BASS_SAMPLE_FLOAT | BASSStream.BASS_STREAM_DECODE);     // Create a mixing stream with 2 channels (stereo), preloaded from files (BASS_SAMPLE_FLOAT)
            if (mixerChannel == 0)
            {
                int errorcode = Bass.BASS_ErrorGetCode();
                Util.Log(Logging.Level.Warning, "(WaverMixer) AddWaveMixerToMasterMixer: WAV mixer stream create failed (" + errorcode.ToString() + ")");
                return false;
            }

            bool ret = false;
            ret = MixerManager.WaveMixerStreamAddChannel(mastermixer.MixerChannelMaster, mixerChannel, BASSStream.BASS_MIXER_DOWNMIX);
            if (ret == false)
            {
                int errorcode = Bass.BASS_ErrorGetCode();
                Util.Log(Logging.Level.Warning, "(WaverMixer) AddWaveMixerToMasterMixer: WAV mixer stream add channel failed (" + errorcode.ToString() + ")");
            }

            _destStreams.Add(mixerChannel);

            _nonproducerOutputStreams.Add(mixerChannel);

            this._destMasterMixer = mixerChannel;

            Util.Log(Logging.Level.Debug, "(WaverMixer) AddWaveMixerToMasterMixer: End");
            return true;
        }

        /// <summary>
        /// Opens the file once per destination, as a decoding stream so a mixer can take it as a
        /// source, and starts that destination mixer playing. Stops at the first failed open, so
        /// the list can be shorter than _destStreams.
        /// </summary>
        public List<int> OpenFile(string fullfilepath)
        {
            List<int> filestreams = new List<int>();
            for (int i = 0; i < _destStreams.Count; i++)
            {
                int stream = 0;
                stream = MixerManager.WaveStreamCreateFile(fullfilepath,
                                                 0, 0,
                                                 BASSStream.BASS_STREAM_DECODE | BASSStream.BASS_STREAM_AUTOFREE | BASSStream.BASS_SAMPLE_FLOAT);
                if (stream == 0)
                {
                    int errorcode = Bass.BASS_ErrorGetCode();
                    break;
                }

                _gainFileStreams.Add(stream);

                bool ret = Bass.BASS_ChannelPlay(_destStreams[i], false);
                if (ret == false)
                {
                    int errorcode = Bass.BASS_ErrorGetCode();
                }

                filestreams.Add(stream);
            }

            return filestreams;
        }

        /// <summary>
        /// Frees each stream, drops it from _gainFileStreams and zeroes the caller's entry; returns
        /// false at the first failed free, leaving later entries as they were.
        /// </summary>
        public bool CloseFile(List<int> filestreams)
        {
            for (int i = 0; i < filestreams.Count; i++)
            {
                bool ret = MixerManager.WaveStreamFree(filestreams[i]);
                this._gainFileStreams.Remove(filestreams[i]);
                filestreams[i] = 0;
                if (ret == false)
                {
                    int errorcode = Bass.BASS_ErrorGetCode();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds filestreams[i] to _destStreams[i], so the list must come from OpenFile, with one
        /// entry per destination in the same order; stops at the first failure but always returns
        /// true.
        /// </summary>
        public bool PlayFile(List<int> filestreams)
        {
            for (int i = 0; i < _destStreams.Count; i++)
            {
                bool ret = MixerManager.WaveMixerStreamAddChannel(_destStreams[i], filestreams[i], BASSStream.BASS_MIXER_DOWNMIX);
                if (ret == false)
                {
                    int errorcode = Bass.BASS_ErrorGetCode();
                    break;
                }
            }

            return true;
        }

        /// <summary>
        /// Removing a source from its mixer halts it and leaves its position as it was, so a later
        /// PlayFile resumes where it stopped; returns false at the first failed removal.
        /// </summary>
        public bool PauseFile(List<int> filestreams)
        {
            for (int i = 0; i < filestreams.Count; i++)
            {
                bool ret = MixerManager.WaveMixerChannelRemove(filestreams[i]);
                if (ret == false)
                {
                    int errorcode = Bass.BASS_ErrorGetCode();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Rewinds each stream to 0, stops it and removes it from its mixer, so a later PlayFile
        /// starts from the beginning; a failed stop is only noted, while a failed removal returns
        /// false at once.
        /// </summary>
        public bool StopFile(List<int> filestreams)
        {
            int control;

            for (int i = 0; i < filestreams.Count; i++)
            {
                bool ret = BassMix.BASS_Mixer_ChannelSetPosition(filestreams[i], 0);
                ret = Bass.BASS_ChannelStop(filestreams[i]);
                if (ret == false)
                {
                    control = Bass.BASS_ErrorGetCode();
                }

                ret = MixerManager.WaveMixerChannelRemove(filestreams[i]);
                if (ret == false)
                {
                    control = Bass.BASS_ErrorGetCode();
                    return false;
                }
            }

            return true;
        }
    }

}
