/*
 * Builds the final 44.1 kHz stereo mix and records it to a WAV file. Initialize creates a decoding
 * master mixer and a playing output stream. Other mixers feed the master through
 * MixerChannelMaster or AddChannelToMasterMixer. The output stream's callback, StreamProcUnSafe,
 * pulls each block from the master, applies the decibel gain with clamping and marks clipping.
 * While recording, it also writes the block to the open WaveWriter. RecordStart, RecordPause,
 * RecordResume and RecordStop only change the shared _recording state and the file objects; the
 * callback acts on that state with its next block, and that is how RecordStop learns the file has
 * been closed.
 */
using System;

using Un4seen.Bass;
using Un4seen.Bass.AddOn.Fx;
using Un4seen.Bass.AddOn.Mix;

using WaveLib;
using System.IO;
using Yeti.MMedia;
using System.Runtime.InteropServices;

using SolveTix.Library;

namespace SolveTix.Audio
{
    using Logging = NSpring.Logging;

    public class MasterMixer
    {
        /// <summary>
        /// Handle of the output stream whose procedure drives all reading, scaling and writing; 0
        /// until Initialize succeeds.
        /// </summary>
        public int filewriteChannel = 0;
        /// <summary>
        /// Decoding mixer: it is never played itself, only read by the callback through
        /// BASS_ChannelGetData.
        /// </summary>
        private int _mixerChannelMaster = 0;
        private string _showPath;
        /// <summary>
        /// Shared with the callback thread: the Record methods set it, and StreamProcUnSafe reads
        /// it and moves it from STOP to NO_ACTIVITY.
        /// </summary>
        private RecordActivity _recording = RecordActivity.NO_ACTIVITY;
        private string _temporaryfilename;
        private bool _autolevel = false;
        /// <summary>
        /// Linear multiplier applied to each sample in the callback; GainLevel recomputes it from
        /// decibels.
        /// </summary>
        private float _gainAmplification = 2.0f;

        private static STREAMPROC filewriteStreamProc;// must be static to prevent garbage collection
        private FileStream fs;
        WaveWriter fileWriter;
        private int _gainDB = 0;
        /// <summary>
        /// Time of the last clipped sample; Clipping reports true for one second after it.
        /// </summary>
        private DateTime _clippingTimeStamp;
        private short[] _data;
        private IntPtr getdata = IntPtr.Zero;
        private int _maxlength = 0;

        public MasterMixer()
        {
        }

        public bool Initialize()
        {
            Util.Log(Logging.Level.Debug, "(MasterMixer) Initialize: Start");

            // Created before the output stream so that BASS_StreamCreate below can be handed the
            // procedure.
            filewriteStreamProc = new STREAMPROC(StreamProcUnSafe);     // Take from db reported corruption in UnSafe mode, but this is needed for performance enhancement

            // Create a mixer
            this._mixerChannelMaster = BassMix.BASS_Mixer_StreamCreate(44100, 2, BASSStream.BASS_STREAM_DECODE);
            // Each step logs the BASS error code and returns false at the first failure; handles
            // made by earlier steps stay in their fields.
            if (this._mixerChannelMaster == 0)
            {
                int errorcode = Bass.BASS_ErrorGetCode();
                Util.Log(Logging.Level.Warning, "(MasterMixer) Initialize: MixerStreamCreate failed (" + errorcode.ToString() + ")");
                return false;
            }

            // With no flags this stream plays on the current device and asks the procedure for
            // 16-bit stereo data whenever its buffer needs more.
            this.filewriteChannel = Bass.BASS_StreamCreate(44100, 2, 0, filewriteStreamProc, 0);
            if (filewriteChannel == 0)
            {
                int errorcode = Bass.BASS_ErrorGetCode();
                Util.Log(Logging.Level.Warning, "(MasterMixer) Initialize: StreamCreate failed (" + errorcode.ToString() + ")");
                return false;
            }

            // Volume 0 silences this stream's own playback while its procedure keeps running; pan
            // -101 leaves pan as it is.
            if (Bass.BASS_ChannelSetAttributes(this.filewriteChannel, 0, 0, -101) == false)
            {
                int errorcode = Bass.BASS_ErrorGetCode();
                Util.Log(Logging.Level.Warning, "(MasterMixer) Initialize: SetAttributes failed (" + errorcode.ToString() + ")");
                return false;
            }

            // Start playing file write stream
            if (Bass.BASS_ChannelPlay(this.filewriteChannel, false) == false)
            {
                int errorcode = Bass.BASS_ErrorGetCode();
                Util.Log(Logging.Level.Warning, "(MasterMixer) Initialize: ChannelPlay failed (" + errorcode.ToString() + ")");
                return false;
            }

            // From here on the callback runs on BASS's thread as long as the stream plays, so
            // recording state can change between any two blocks.
            Util.Log(Logging.Level.Debug, "(MasterMixer) Initialize: Initialize End");

            return true;
        }

        /// <summary>
        /// Reads the master mixer's volume attribute from BASS; gives 0 while the mixer does not
        /// exist.
        /// </summary>
        public int getlevel()
        {
            int freq = 0;
            int volume = 0;
            int pan = 0;

            if (_mixerChannelMaster != 0)
            {
                bool ret = Bass.BASS_ChannelGetAttributes(this._mixerChannelMaster, ref freq, ref volume, ref pan);
            }

            return volume;
        }

        public bool AutoLevel
        {
            get { return _autolevel; }
            set
            {
                // Equal values return early, so the DSP is never set or removed twice.
                if (value == this._autolevel)
                    return;

                _autolevel = value;

                bool ret;
                // The DSP sits on the master mixer, so it acts on the data as it is decoded,
                // before the callback applies the gain.
                if (value == true)
                    ret = BassFx.BASS_FX_DSP_Set(_mixerChannelMaster, BASSFXDsp.BASS_FX_DSP_PSquareForEqcast, 1);
                else
                    ret = BassFx.BASS_FX_DSP_Remove(_mixerChannelMaster, BASSFXDsp.BASS_FX_DSP_PSquareForEqcast);
            }
        }

        public RecordActivity Activity { get { return _recording; } }

        /// <summary>
        /// Lets other mixers plug into the master; assigning it changes the handle the callback
        /// reads from.
        /// </summary>
        public int MixerChannelMaster
        {
            get { return _mixerChannelMaster; }
            set { _mixerChannelMaster = value; }
        }

        /// <summary>
        /// Level of the output stream, that is, the mix after gain and clamping; 0 before
        /// Initialize.
        /// </summary>
        public int GetVUlevel
        {
            get
            {
                if (this.filewriteChannel != 0)
                {
                    return Bass.BASS_ChannelGetLevel(filewriteChannel);
                }
                else
                    return 0;
            }
        }

        public float GainAmplification
        {
            get { return _gainAmplification; }
        }

        /// <summary>
        /// Clamped to -20..+6 dB and converted as 10^(dB/20): -20 gives 0.1, 0 gives 1.0 and +6
        /// gives about 1.995.
        /// </summary>
        public int GainLevel
        {
            get
            {
                return _gainDB;
            }

            set
            {
                if (value < -20)
                    value = -20;
                if (value > 6)
                    value = 6;

                this._gainDB = value;

                this._gainAmplification = (float)Math.Pow(10.0, _gainDB / 20.0);
            }
        }

        /// <summary>
        /// The getter is true while the last mark is at most 1000 ms old; the setter ignores the
        /// assigned value and only stamps the current time.
        /// </summary>
        public bool Clipping
        {
            get
            {
                bool now = true;
                DateTime _currenttime;
                _currenttime = DateTime.Now;
                long millisec = (long)(_currenttime - _clippingTimeStamp).TotalMilliseconds;

                if (millisec > 1000)
                    return false;

                return true;
            }

            set
            {
                _clippingTimeStamp = DateTime.Now;
            }
        }

        /// <summary>
        /// Lowers the gain by 1 dB through GainLevel, so repeated calls stop at -20 dB; always
        /// returns true.
        /// </summary>
        public bool AutoSetLevel()
        {
            this.GainLevel = this.GainLevel - 1;
            
            return true;
        }
                
        /// <summary>
        /// Opens the next free Clip #n.wav in showpath and switches to RECORD, so the callback
        /// writes from its next block on; returns false when the file cannot be created.
        /// </summary>
        public bool RecordStart(string showpath)
        {
            _showPath = showpath;
            WaveFormat myWaveFormat;

            // Matches the 44.1 kHz 16-bit stereo blocks the output stream delivers, so they can be
            // written as they arrive.
            myWaveFormat = new WaveFormat(44100, 16, 2);
            _temporaryfilename = this._showPath + "\\" + GetNextUntitledClipName();
            try
            {
                fs = new FileStream(_temporaryfilename, FileMode.Create);

            }
            catch (Exception)
            {
                return false;
            }

            fileWriter = new WaveWriter(fs, myWaveFormat);

            _recording = RecordActivity.RECORD;

            return true;
        }

        /// <summary>
        /// Requests STOP, then polls every 200 ms until the callback has flushed and closed the
        /// writer and set NO_ACTIVITY; this waits as long as the output stream is not playing.
        /// </summary>
        public Clip RecordStop()
        {
            Clip clip = new Clip();
            _recording = RecordActivity.STOP;
            while (_recording == RecordActivity.STOP)
            {
                System.Threading.Thread.Sleep(200);
            }

            clip.FileName = _temporaryfilename;
            return clip;
        }

       /// <summary>
       /// Uses NO_ACTIVITY rather than PAUSE, so the callback stops writing but the file stays open
       /// for RecordResume.
       /// </summary>
       public void RecordPause()
       {
           _recording = RecordActivity.NO_ACTIVITY;
       }

       public void RecordResume()
       {
           _recording = RecordActivity.RECORD;
       }

       /// <summary>
       /// The downmix flag lets a source with a different channel count be mixed into the stereo
       /// master; a failure is logged and returned as false.
       /// </summary>
       public bool AddChannelToMasterMixer(int channel)
       {
           Util.Log(Logging.Level.Debug, "(WaveMixer) AddChannelToMasterMixer: Start");
           bool ret = BassMix.BASS_Mixer_StreamAddChannel(this._mixerChannelMaster, channel, (int)BASSStream.BASS_MIXER_DOWNMIX);
           if (ret == false)
           {
               int errorcode = Bass.BASS_ErrorGetCode();
               Util.Log(Logging.Level.Debug, "(WaveMixer) AddChannelToMasterMixer: Mixer stream add channel error:" + errorcode.ToString());
           }

           Util.Log(Logging.Level.Debug, "(WaveMixer) AddChannelToMasterMixer: End");

           return ret;
       }

       /// <summary>
       /// Handle 0 is skipped and reported as success.
       /// </summary>
       public bool RemoveChannelFromMasterMixer(int channel)
       {
           bool ret = true;
           
           if(channel!=0)
            ret = BassMix.BASS_Mixer_ChannelRemove(channel);
           
           if (ret == false)
           {
               int errorcode = Bass.BASS_ErrorGetCode();
           }

           return ret;
       }

        #region Private Functions

        /// <summary>
        /// Tries Clip #1.wav, then #2, #3 and so on, and returns the first name not in the show
        /// folder; with #1 and #2 present it returns Clip #3.wav.
        /// </summary>
        private string GetNextUntitledClipName()
        {
            string filename="Clip #1.wav";

            if (File.Exists(this._showPath + "\\" + filename))
            {
                int i = 2;
                while (true)
                {
                    filename = "Clip #" + i + ".wav";
                    i++;

                    if (File.Exists(this._showPath + "\\" + filename) == false)
                        break;
                }
            }

            return filename;
        }
        /*
	         * Stream callbacks can work in Safe or Unsafe mode.Safe mode requires memory shifting.
	         * This takes twice as much time and GC significantly affects performance
	         */
        // http://www.un4seen.com/forum/?topic=9160.msg64224#msg64224
        private unsafe int StreamProcUnSafe(int handle, IntPtr buffer, int length, int user)
        {
            // A zero-length request returns at once without reading the mixer.
            if (length == 0)
                return 0;

            // The mix is decoded straight into BASS's buffer; the byte count actually read, not
            // length, is what gets written and returned.
            _bytesread = Bass.BASS_ChannelGetData(this._mixerChannelMaster, buffer, length);

            // A gain between 0.9 and 1.1 counts as unity and skips the per-sample loop.
            if (0.9f > _gainAmplification || _gainAmplification > 1.1f)
            {
                // length is in bytes and samples are 16-bit, so a 4096-byte block holds 2048
                // samples over both channels.
                int actualsample = length / 2;
                unsafe
                {
                    short* bufferdata = (short*)(void*)buffer;

                    for (int i = 0; i < actualsample; i++)
                    {
                        long result = bufferdata[i];
                        result = (long)(result * _gainAmplification);
                        // Scaling in a long and clamping prevents wraparound: at gain 2.0 a sample
                        // of 20000 becomes 40000 and is stored as 32767, and the check below marks
                        // clipping.
                        bufferdata[i] = (short)Math.Max(short.MinValue, Math.Min(short.MaxValue, result));

                        if (result > 32767)
                            Clipping = true;
                    }
                }
            }

            if (_recording == RecordActivity.RECORD)
            {
                // When too small, the managed buffer grows to twice the request and is reused
                // afterwards, so blocks do not each allocate.
                if ((streamprocData == null) || (streamprocData.Length < length))
                    streamprocData = new byte[length * 2];

                // WaveWriter takes a byte array, so the scaled block is copied out of BASS's
                // buffer first.
                Marshal.Copy(buffer, streamprocData, 0, _bytesread);

                fileWriter.Write(streamprocData, 0, _bytesread);
            }

            // Closing here, on the callback thread, keeps it from overlapping a write; the switch
            // to NO_ACTIVITY is the signal RecordStop waits for.
            if (_recording == RecordActivity.STOP)
            {
                fileWriter.Flush();
                fileWriter.Close();

                _recording = RecordActivity.NO_ACTIVITY;
            }

            return (int)_bytesread;
        }

        /*
         * Stream callbacks can work in Safe or Unsafe mode.Safe mode requires memory shifting.
         * This takes twice as much time and GC significantly affects performance
         */
        private byte[] streamprocData = null;
        private int _bytesread;
        /// <summary>
        /// Reads the mix into the managed array through a reference to its first element and writes
        /// it to the file while recording, with no gain applied.
        /// </summary>
        private int StreamProcSafe(int handle, IntPtr buffer, int length, int user)
        {
            if ((streamprocData == null) || (streamprocData.Length < length))
                streamprocData = new byte[length*2];

            this._bytesread = Bass.BASS_ChannelGetData(this._mixerChannelMaster, ref streamprocData[0], length);

            if (_recording == RecordActivity.RECORD)
                fileWriter.Write(streamprocData, 0, _bytesread);

            return (int)_bytesread;
        }

        /*
	         * Stream callbacks can work in Safe or Unsafe mode.Safe mode requires memory shifting.
	         * This takes twice as much time and GC significantly affects performance
	         */
        // http://www.un4seen.com/forum/?topic=9160.msg64224#msg64224
        private unsafe int StreamProcUnSafeBackup(int handle, IntPtr buffer, int length, int user)
        {
            if (length == 0)
                return 0;

            if ((streamprocData == null) || (streamprocData.Length < length))
                streamprocData = new byte[length*2];

            // Decodes into the managed array, then copies into BASS's buffer so the samples can be
            // scaled in place.
            this._bytesread = Bass.BASS_ChannelGetData(this._mixerChannelMaster, ref streamprocData[0], length);
            
            Marshal.Copy(streamprocData, 0, buffer, _bytesread);

            // Decrease amplitude
            if (this._gainAmplification != 1 && this._recording == RecordActivity.RECORD)
            {
                int actualsample = length / 2;
                unsafe
                {
                    short* bufferdata = (short*)(void*)buffer;

                    for (int i = 0; i < actualsample; i++)
                    {
                        bufferdata[i] = (short)(bufferdata[i] * _gainAmplification);
                    }
                }
            }

            Marshal.Copy(buffer, streamprocData, 0, _bytesread);

            if (_recording == RecordActivity.RECORD)
            {
                fileWriter.Write(streamprocData, 0, _bytesread);
            }

            return (int)_bytesread;
        }

        /// <summary>
        /// Copies count bytes four at a time and then the remainder, so count 10 makes two 4-byte
        /// moves and two single-byte moves; a negative index or count throws ArgumentException.
        /// </summary>
        private unsafe static void Copy(IntPtr src, int srcIndex, IntPtr dst, int dstIndex, int count)
        {
            if (srcIndex < 0 || dstIndex < 0 || count < 0)
            {
                // srcIndex < 0, dstIndex < 0, or count < 0
                throw new ArgumentException();
            }

            byte* src2 = (byte*)src.ToPointer();
            byte* dst2 = (byte*)dst.ToPointer();

            for (int i = 0; i < count / 4; i++)
            {
                *(int*)dst2 = *(int*)src2;
                dst2 += 4;
                src2 += 4;
            }

            for (int k = 0; k < count % 4; k++)
            {
                *dst2 = *src2;
                dst2++;
                src2++;
            }
        }
        #endregion
    }

    /// <summary>
    /// The aliases share values, so Cart, EXTERNAL and PauseInClip compare equal to NATIVE, and
    /// ShowBuilderClip to IMPORTED.
    /// </summary>
    public enum ClipType
    {
        // Recorded into the show's folder: recordings (Cart), the pieces of a split clip
        // (PauseInClip) and clips kept with the show (EXTERNAL).
        NATIVE = 0,
        EXTERNAL = NATIVE,
        Cart = NATIVE,
        PauseInClip = NATIVE,
        // Added from a file elsewhere.
        IMPORTED = 1,
        ShowBuilderClip = IMPORTED
    };

    /// <summary>
    /// Contains base device information.
    /// <see cref="http://www.bass.radio42.com/help/html/0f9905c7-e243-2280-9ac4-e6ba7efc9cb7.htm"/>
    /// </summary>
    public struct BASS_INFOEX
    {
        public int size;        // size of this struct (set before calling)
        public int flags;       // device capabilities (DSCAPS_xxx flags)
        public int hwsize;      // size of total device hardware memory
        public int hwfree;      // size of free device hardware memory
        public int freesam;     // number of free sample slots in the hardware
        public int free3d;      // number of free 3D sample slots in the hardware
        public int minrate;     // min sample rate supported by the hardware
        public int maxrate;     // max sample rate supported by the hardware
        public bool eax;        // device supports EAX? (always false if BASS_DEVICE_3D was not used)
        public int minbuf;      // recommended minimum buffer length in ms (requires BASS_DEVICE_LATENCY)
        public int dsver;       // DirectSound version
        public int latency;     // delay (in ms) before start of playback (requires BASS_DEVICE_LATENCY) 
        public int initflags;   // BASS_Init "flags" parameter
        public int speakers;    // number of speakers available
        public string driver;   // driver
    }

    public enum EnumFX
    {
        Echo = 1,
        Chorus = 2,
        Compressor = 3,
        Distortion = 4,
        Flanger = 5,
        Gargle = 6,
        I3DL2Reverb = 7,
        Reverb = 8
    }

    /// <summary>
    /// StreamProcUnSafe acts only on RECORD and STOP; RecordPause uses NO_ACTIVITY, not PAUSE.
    /// </summary>
    public enum RecordActivity
    {
        NO_ACTIVITY = 0,
        RECORD = 1,
        PAUSE = 2,
        STOP = 3
    };
}
