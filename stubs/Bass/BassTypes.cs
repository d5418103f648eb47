// Stand-in for the Bass.Net API (Un4seen.Bass), over the native BASS engine and the sound cards;
// neither is served by any registry. This file holds the enums, flag values, structures and
// callback types that the program names. See Bass.cs for the engine.
using System;

namespace Un4seen.Bass
{
    public delegate void DSPPROC(int handle, int channel, IntPtr buffer, int length, int user);
    public delegate void SYNCPROC(int handle, int channel, int data, int user);
    public delegate int STREAMPROC(int handle, IntPtr buffer, int length, int user);
    public delegate bool RECORDPROC(int handle, IntPtr buffer, int length, int user);

    [Flags]
    public enum BASSStream
    {
        BASS_DEFAULT = 0,
        BASS_SAMPLE_8BITS = 1,
        BASS_SAMPLE_MONO = 2,
        BASS_SAMPLE_LOOP = 4,
        BASS_SAMPLE_FLOAT = 256,
        BASS_STREAM_PRESCAN = 0x20000,
        BASS_MP3_SETPOS = 0x20000,
        BASS_STREAM_AUTOFREE = 0x40000,
        BASS_STREAM_DECODE = 0x200000,
        BASS_MIXER_DOWNMIX = 0x400000
    }

    [Flags]
    public enum BASSRecord
    {
        BASS_DEFAULT = 0,
        BASS_SAMPLE_FLOAT = 256,
        BASS_RECORD_PAUSE = 0x8000
    }

    [Flags]
    public enum BASSSync
    {
        BASS_SYNC_END = 2,
        BASS_SYNC_SLIDE = 5,
        BASS_SYNC_ONETIME = unchecked((int)0x80000000)
    }

    public enum BASSActive
    {
        BASS_ACTIVE_STOPPED = 0,
        BASS_ACTIVE_PLAYING = 1,
        BASS_ACTIVE_STALLED = 2,
        BASS_ACTIVE_PAUSED = 3
    }

    public enum BASSConfig
    {
        BASS_CONFIG_BUFFER = 0,
        BASS_CONFIG_UPDATEPERIOD = 1,
        BASS_CONFIG_PAUSE_NOPLAY = 13,
        BASS_CONFIG_FLOATDSP = 24
    }

    [Flags]
    public enum BASSInit
    {
        BASS_DEVICE_DEFAULT = 0,
        BASS_DEVICE_LATENCY = 256
    }

    [Flags]
    public enum BASSInput
    {
        BASS_INPUT_NONE = 0,
        BASS_INPUT_OFF = 0x10000,
        BASS_INPUT_ON = 0x20000
    }

    public enum BASSInputType
    {
        BASS_INPUT_TYPE_ERROR = -1,
        BASS_INPUT_TYPE_UNDEF = 0,
        BASS_INPUT_TYPE_LINE = 0x02000000,
        BASS_INPUT_TYPE_MIC = 0x03000000,
        BASS_INPUT_TYPE_WAVE = 0x08000000,
        BASS_INPUT_TYPE_MASK = unchecked((int)0xff000000)
    }

    /// <summary>The error codes that BASS_ErrorGetCode returns.</summary>
    public static class BASSError
    {
        /// <summary>
        /// Plain int constants here, where Bass.Net declares these codes as the BASSError enum.
        /// </summary>
        public const int BASS_OK = 0;
        public const int BASS_ERROR_FILEOPEN = 2;
        public const int BASS_ERROR_HANDLE = 5;
        public const int BASS_ERROR_POSITION = 7;
        public const int BASS_ERROR_INIT = 8;
        public const int BASS_ERROR_ALREADY = 14;
        public const int BASS_ERROR_ILLPARAM = 20;
        public const int BASS_ERROR_DEVICE = 23;
        public const int BASS_ERROR_NOPLAY = 24;
        public const int BASS_ERROR_NOTAVAIL = 37;
        public const int BASS_ERROR_DECODE = 38;
        public const int BASS_ERROR_FILEFORM = 41;
    }

    /// <summary>
    /// Only four of the fields of Bass.Net's BASS_INFO, which also carries flags, rate limits and
    /// hardware counts.
    /// </summary>
    public class BASS_INFO
    {
        /// <summary>The minimum buffer length (ms) the device needs.</summary>
        public int minbuf;
        public int latency;
        public int freq;
        public int speakers;
    }

    /// <summary>
    /// Bass.Net's BASS_CHANNELINFO also has ctype, plugin and sample fields, which are absent here.
    /// </summary>
    public class BASS_CHANNELINFO
    {
        public int freq;
        public int chans;
        public BASSStream flags;
        public int origres;
        public string filename;
    }

    /// <summary>
    /// Bass.Net's BASS_RECORDINFO also has flags, formats and singlein, which are absent here.
    /// </summary>
    public class BASS_RECORDINFO
    {
        public int inputs;
        public int freq;
    }
}

namespace Un4seen.Bass.AddOn.Fx
{
    public enum BASSFXDsp
    {
        BASS_FX_DSP_PSquareForEqcast = 0,
        BASS_FX_BFX_ECHO,
        BASS_FX_BFX_ECHO2,
        BASS_FX_BFX_ECHO3,
        BASS_FX_BFX_PEAKEQ,
        BASS_FX_BFX_REVERB,
        BASS_FX_BFX_LPF,
        BASS_FX_BFX_PHASER,
        BASS_FX_BFX_CHORUS,
        BASS_FX_BFX_APF,
        BASS_FX_BFX_DISTORTION
    }
}
