/*
 * Holds mixer state in a serializable object: master volume, auto-level and enabled flags, a list
 * of per-channel settings, and wave volume, enabled, enhance and FX flags. The parameterless
 * constructor sets defaults: both volumes 0, master and wave enabled, auto-level, enhance and FX
 * off, and an empty channel list. The other constructor copies all eight values exactly as given.
 * No accessor validates or clamps anything, so the volume levels can hold any int and the channel
 * list can be null.
 */
using System;
using System.Collections.Generic;

namespace QuareLin.Library
{
    [Serializable()]
    public class MixerSettings
    {
        private int masterVolumeLevel;
        private bool masterAutoLevel;
        private bool masterEnabled;
        /// <summary>
        /// The default constructor makes this list empty, but the second constructor and the
        /// ChannelsSettings setter store whatever reference they receive, including null.
        /// </summary>
        private List<ChannelSettings> channelsSettings;
        private int waveVolumeLevel;
        private bool waveEnabled;
        private bool waveEnhance;
        private bool waveFX;

        /// <summary>
        /// Volumes start at 0 here, and nothing in this class keeps them within a range.
        /// </summary>
        public MixerSettings()
        {
            this.masterVolumeLevel = 0;
            this.masterAutoLevel = false;
            this.masterEnabled = true;
            this.channelsSettings = new List<ChannelSettings>();
            this.waveVolumeLevel = 0;
            this.waveEnabled = true;
            this.waveEnhance = false;
            this.waveFX = false;
        }

        public MixerSettings(int initialMasterVolumeLevel
            , bool initialMasterAutoLevel
            , bool initialMasterEnabled
            , List<ChannelSettings> intialChannelSettings
            , int initialWaveVolumeLevel
            , bool initialWaveEnabled
            , bool initialWaveEnhance
            , bool initialWaveFX)
        {
            this.masterVolumeLevel = initialMasterVolumeLevel;
            this.masterAutoLevel = initialMasterAutoLevel;
            this.masterEnabled = initialMasterEnabled;
            // Stores the caller's list reference rather than a copy, so later changes the caller
            // makes to that list also appear in this object.
            this.channelsSettings = intialChannelSettings;
            this.waveVolumeLevel = initialWaveVolumeLevel;
            this.waveEnabled = initialWaveEnabled;
            this.waveEnhance = initialWaveEnhance;
            this.waveFX = initialWaveFX;
        }

        public int MasterVolumeLevel
        {
            get { return this.masterVolumeLevel; }
            set { this.masterVolumeLevel = value; }
        }

        public bool MasterAutoLevel
        {
            get { return this.masterAutoLevel; }
            set { this.masterAutoLevel = value; }
        }

        public bool MasterEnabled
        {
            get { return this.masterEnabled; }
            set { this.masterEnabled = value; }
        }

        /// <summary>
        /// Returns the stored list itself, so adding or removing channels through it changes this
        /// object's state directly.
        /// </summary>
        public List<ChannelSettings> ChannelsSettings
        {
            get { return this.channelsSettings; }
            set { this.channelsSettings = value; }
        }

        public int WaveVolumeLevel
        {
            get { return this.waveVolumeLevel; }
            set { this.waveVolumeLevel = value; }
        }

        public bool WaveEnabled
        {
            get { return this.waveEnabled; }
            set { this.waveEnabled = value; }
        }

        public bool WaveEnhance
        {
            get { return this.waveEnhance; }
            set { this.waveEnhance = value; }
        }

        public bool WaveFX
        {
            get { return this.waveFX; }
            set { this.waveFX = value; }
        }

    }
}
