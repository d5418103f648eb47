// Stand-in for the native BASS engine and the sound cards (not served by any registry): the
// channels, the decoders, the mixers and the clock that plays them. Files are really decoded
// (WAV through NAudio.Core, MP3 through NLayer), mixed and handed on; only the sound card is
// imagined: a playing channel is pulled in real time and its output dropped.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace Un4seen.Bass
{
    internal class DspEntry
    {
        public int Handle;
        public DSPPROC Proc;
        public int User;
        public int Priority;
    }

    internal class SyncEntry
    {
        public int Handle;
        public BASSSync Type;
        public SYNCPROC Proc;
        public int User;
    }

    internal class Slide
    {
        public float FromVolume, ToVolume;
        public bool StopAtEnd;
        public Stopwatch Clock;
        public double Duration;
    }

    /// <summary>One BASS channel: a file stream, a user stream, a mixer or a recording.</summary>
    internal abstract class Channel
    {
        public const int RecentFrames = 8192;

        public int Handle;
        public int Device;
        public int OrigFreq;
        public int Freq;
        public int Chans;
        public BASSStream Flags;
        public BASSActive State = BASSActive.BASS_ACTIVE_STOPPED;
        public bool Ended;
        public float Volume = 1f;
        public float Pan;
        public Slide Slide;
        public long PosFrames;
        public string FileName;
        public List<DspEntry> Dsps = new List<DspEntry>();
        public List<SyncEntry> Syncs = new List<SyncEntry>();

        // Where the channel is plugged into a mixer.
        public MixerChannel Mixer;
        public double ResampleFrac;
        public float[] ResampleLast;
        public double ClockFrac;

        // The latest frames the channel gave out, for levels and spectra.
        public float[] Recent;
        public int RecentWrite;

        protected Channel(int freq, int chans, BASSStream flags)
        {
            OrigFreq = Freq = freq;
            Chans = chans;
            Flags = flags;
            Recent = new float[RecentFrames * chans];
            ResampleLast = new float[chans];
        }

        public bool IsDecode { get { return (Flags & BASSStream.BASS_STREAM_DECODE) != 0; } }
        public bool IsFloat { get { return (Flags & BASSStream.BASS_SAMPLE_FLOAT) != 0; } }
        /// <summary>
        /// A non-float channel always counts two bytes per sample, because BASS_SAMPLE_8BITS is not
        /// honoured here. BASS hands 8-bit channels out as one unsigned byte per sample.
        /// </summary>
        public int BytesPerFrame { get { return Chans * (IsFloat ? 4 : 2); } }
        public virtual long LengthFrames { get { return -1; } }

        /// <summary>Reads frames from the source; fewer than asked (0) at the end.</summary>
        protected abstract int ReadSource(float[] buffer, int frames);

        public virtual bool Seek(long frame) { return false; }
        public virtual void Dispose() { }

        /// <summary>Gives out frames: reads, loops, runs the DSPs, keeps the recent frames.</summary>
        public int Pull(float[] buffer, int frames)
        {
            if (Ended || frames <= 0)
                return 0;
            int n = ReadSource(buffer, frames);
            if (n < frames && (Flags & BASSStream.BASS_SAMPLE_LOOP) != 0 && n >= 0 && Seek(0))
            {
                float[] rest = new float[(frames - n) * Chans];
                int m = ReadSource(rest, frames - n);
                Array.Copy(rest, 0, buffer, n * Chans, m * Chans);
                PosFrames = -n;
                n += m;
            }
            if (n <= 0 && EndsWhenEmpty)
            {
                Ended = true;
                Engine.ChannelEnded(this);
                return 0;
            }
            PosFrames += n;
            RunDsps(buffer, n);
            Remember(buffer, n);
            return n;
        }

        /// <summary>False for channels that wait for data rather than end.</summary>
        protected virtual bool EndsWhenEmpty { get { return true; } }

        public void RunDsps(float[] buffer, int frames)
        {
            if (Dsps.Count == 0 || frames == 0)
                return;
            bool asFloat = IsFloat || Engine.FloatDsp;
            int bytes = frames * Chans * (asFloat ? 4 : 2);
            foreach (DspEntry dsp in Dsps.ToArray())
            {
                IntPtr mem = Marshal.AllocHGlobal(bytes);
                try
                {
                    if (asFloat)
                        Marshal.Copy(buffer, 0, mem, frames * Chans);
                    else
                        Marshal.Copy(Engine.ToShorts(buffer, frames * Chans), 0, mem, frames * Chans);
                    dsp.Proc(dsp.Handle, Handle, mem, bytes, dsp.User);
                    if (asFloat)
                        Marshal.Copy(mem, buffer, 0, frames * Chans);
                    else
                    {
                        short[] s = new short[frames * Chans];
                        Marshal.Copy(mem, s, 0, s.Length);
                        for (int i = 0; i < s.Length; i++)
                            buffer[i] = s[i] / 32768f;
                    }
                }
                finally
                {
                    Marshal.FreeHGlobal(mem);
                }
            }
        }

        public void Remember(float[] buffer, int frames)
        {
            int total = frames * Chans;
            for (int i = 0; i < total; i++)
            {
                Recent[RecentWrite] = buffer[i];
                RecentWrite = (RecentWrite + 1) % Recent.Length;
            }
        }

        /// <summary>The latest frames given out, oldest first.</summary>
        public float[] LatestFrames(int frames)
        {
            frames = Math.Min(frames, RecentFrames);
            float[] result = new float[frames * Chans];
            int start = (RecentWrite - result.Length + Recent.Length) % Recent.Length;
            for (int i = 0; i < result.Length; i++)
                result[i] = Recent[(start + i) % Recent.Length];
            return result;
        }

        /// <summary>The volume now, following a running slide.</summary>
        public float CurrentVolume()
        {
            if (Slide == null)
                return Volume;
            double t = Math.Min(1.0, Slide.Clock.Elapsed.TotalMilliseconds / Slide.Duration);
            Volume = (float)(Slide.FromVolume + (Slide.ToVolume - Slide.FromVolume) * t);
            return Volume;
        }
    }

    /// <summary>A file decoded from disk: WAV (PCM or float) or MP3.</summary>
    internal class FileChannel : Channel
    {
        private readonly NAudio.Wave.WaveFileReader _wav;
        private readonly NAudio.Wave.ISampleProvider _samples;
        private readonly NLayer.MpegFile _mp3;
        private readonly Stream _mp3File;
        private readonly int _sourceChans;
        private readonly long _length;

        private FileChannel(int freq, int chans, BASSStream flags, int sourceChans, long length,
            NAudio.Wave.WaveFileReader wav, NLayer.MpegFile mp3, Stream mp3File)
            : base(freq, chans, flags)
        {
            _sourceChans = sourceChans;
            _length = length;
            _wav = wav;
            _mp3 = mp3;
            _mp3File = mp3File;
            if (wav != null)
                _samples = Samples(wav);
        }

        /// <summary>
        /// The samples of a WAV file. A WAVE_FORMAT_EXTENSIBLE file is read as the plain PCM or
        /// IEEE float format that its sub-format names, which NAudio.Core converts.
        /// </summary>
        internal static NAudio.Wave.ISampleProvider Samples(NAudio.Wave.WaveFileReader wav)
        {
            NAudio.Wave.WaveFormat f = wav.WaveFormat;
            if (f.Encoding != NAudio.Wave.WaveFormatEncoding.Extensible)
                return NAudio.Wave.WaveExtensionMethods.ToSampleProvider(wav);
            // The sub-format GUID follows the valid bits (2 bytes) and the channel mask (4 bytes);
            // its first two bytes are the plain format tag, 3 for IEEE float.
            byte[] extra = ((NAudio.Wave.WaveFormatExtraData)f).ExtraData;
            NAudio.Wave.WaveFormat plain = BitConverter.ToUInt16(extra, 6) == 3
                ? NAudio.Wave.WaveFormat.CreateIeeeFloatWaveFormat(f.SampleRate, f.Channels)
                : new NAudio.Wave.WaveFormat(f.SampleRate, f.BitsPerSample, f.Channels);
            return NAudio.Wave.WaveExtensionMethods.ToSampleProvider(new NAudio.Wave.RawSourceWaveStream(wav, plain));
        }

        /// <summary>Opens the file; null with the error code when it is missing or not audio.</summary>
        public static FileChannel Open(string path, BASSStream flags, out int error)
        {
            error = BASSError.BASS_OK;
            if (!File.Exists(path))
            {
                error = BASSError.BASS_ERROR_FILEOPEN;
                return null;
            }
            bool mono = (flags & BASSStream.BASS_SAMPLE_MONO) != 0;
            FileStream mp3File = null;
            try
            {
                byte[] head = new byte[4];
                using (FileStream fs = File.OpenRead(path))
                    fs.Read(head, 0, 4);
                if (head[0] == 'R' && head[1] == 'I' && head[2] == 'F' && head[3] == 'F')
                {
                    NAudio.Wave.WaveFileReader wav = new NAudio.Wave.WaveFileReader(path);
                    int ch = wav.WaveFormat.Channels;
                    FileChannel c = new FileChannel(wav.WaveFormat.SampleRate, mono ? 1 : ch, flags, ch, wav.SampleCount, wav, null, null);
                    c.FileName = path;
                    return c;
                }
                // NLayer leaves a file that it opened itself and refused open, so it reads this
                // stream, which is closed here on a refusal and with the channel otherwise.
                mp3File = File.OpenRead(path);
                NLayer.MpegFile mp3 = new NLayer.MpegFile(mp3File);
                if (mp3.SampleRate <= 0 || mp3.Channels <= 0 || mp3.Length <= 0)
                {
                    mp3.Dispose();
                    mp3File.Dispose();
                    error = BASSError.BASS_ERROR_FILEFORM;
                    return null;
                }
                FileChannel m = new FileChannel(mp3.SampleRate, mono ? 1 : mp3.Channels, flags, mp3.Channels, mp3.Length / (4 * mp3.Channels), null, mp3, mp3File);
                m.FileName = path;
                return m;
            }
            catch (Exception)
            {
                if (mp3File != null)
                    mp3File.Dispose();
                error = BASSError.BASS_ERROR_FILEFORM;
                return null;
            }
        }

        public override long LengthFrames { get { return _length; } }

        protected override int ReadSource(float[] buffer, int frames)
        {
            float[] raw = new float[frames * _sourceChans];
            int got = _wav != null ? _samples.Read(raw, 0, raw.Length) : _mp3.ReadSamples(raw, 0, raw.Length);
            int n = got / _sourceChans;
            Engine.ConvertChannels(raw, _sourceChans, buffer, Chans, n);
            return n;
        }

        public override bool Seek(long frame)
        {
            if (frame < 0 || frame > _length)
                return false;
            if (_wav != null)
                _wav.Position = frame * _wav.WaveFormat.BlockAlign;
            else
                _mp3.Position = frame * 4 * _sourceChans;
            PosFrames = frame;
            Ended = false;
            return true;
        }

        public override void Dispose()
        {
            if (_wav != null)
                _wav.Dispose();
            if (_mp3 != null)
            {
                _mp3.Dispose();
                _mp3File.Dispose();
            }
        }
    }

    /// <summary>A stream whose data comes from a STREAMPROC.</summary>
    internal class UserChannel : Channel
    {
        public const int StreamProcEnd = unchecked((int)0x80000000);
        private readonly STREAMPROC _proc;
        private readonly int _user;
        private bool _lastBlock;

        public UserChannel(int freq, int chans, BASSStream flags, STREAMPROC proc, int user)
            : base(freq, chans, flags)
        {
            _proc = proc;
            _user = user;
        }

        protected override bool EndsWhenEmpty { get { return _lastBlock; } }

        protected override int ReadSource(float[] buffer, int frames)
        {
            if (_lastBlock)
                return 0;
            int bytes = frames * BytesPerFrame;
            IntPtr mem = Marshal.AllocHGlobal(bytes);
            try
            {
                int got = _proc(Handle, mem, bytes, _user);
                if ((got & StreamProcEnd) != 0)
                {
                    _lastBlock = true;
                    got &= ~StreamProcEnd;
                }
                got = Math.Max(0, Math.Min(got, bytes));
                int n = got / BytesPerFrame;
                Engine.FromNative(mem, IsFloat, buffer, n * Chans);
                return n;
            }
            finally
            {
                Marshal.FreeHGlobal(mem);
            }
        }
    }

    /// <summary>A recording: filled in real time from its device's input.</summary>
    internal class RecordChannel : Channel
    {
        public readonly List<float> Buffer = new List<float>();
        public double InputPos;

        public RecordChannel(int freq, int chans, BASSStream flags)
            : base(freq, chans, flags)
        {
            // The part of the clock's current tick that passed before the start is not heard.
            ClockFrac = -Engine.SinceLastRecord * freq;
        }

        protected override bool EndsWhenEmpty { get { return false; } }

        protected override int ReadSource(float[] buffer, int frames)
        {
            int n = Math.Min(frames, Buffer.Count / Chans);
            Buffer.CopyTo(0, buffer, 0, n * Chans);
            Buffer.RemoveRange(0, n * Chans);
            return n;
        }

        /// <summary>Takes a block captured from the input: the DSPs see it, then it waits to be read.</summary>
        public void Capture(float[] block, int frames)
        {
            int max = Freq * Chans * 5;
            Buffer.AddRange(new ArraySegment<float>(block, 0, frames * Chans));
            if (Buffer.Count > max)
                Buffer.RemoveRange(0, Buffer.Count - max);
            PosFrames += frames;
            Remember(block, frames);
            RunDsps(block, frames);
        }

        /// <summary>Reads waiting data out, without the DSPs (they saw it when it came in).</summary>
        public int Take(float[] buffer, int frames)
        {
            return ReadSource(buffer, frames);
        }
    }

    /// <summary>A mixer: sums its sources, converting sample rate and channel count.</summary>
    internal class MixerChannel : Channel
    {
        public readonly List<Channel> Sources = new List<Channel>();

        public MixerChannel(int freq, int chans, BASSStream flags)
            : base(freq, chans, flags)
        {
        }

        protected override bool EndsWhenEmpty { get { return false; } }

        /// <summary>Mixes the sources; with no source playing the mixer stalls and gives nothing.</summary>
        protected override int ReadSource(float[] buffer, int frames)
        {
            if (!Sources.Exists(s => s.State != BASSActive.BASS_ACTIVE_PAUSED))
                return 0;
            Array.Clear(buffer, 0, frames * Chans);
            int written = 0;
            foreach (Channel source in Sources.ToArray())
            {
                if (source.State == BASSActive.BASS_ACTIVE_PAUSED)
                    continue;
                int n = MixSource(source, buffer, frames);
                // Files end; recordings and other mixers wait for data and count as full.
                written = Math.Max(written, source is FileChannel ? n : frames);
            }
            return written;
        }

        /// <summary>Adds a source's frames into the buffer; returns how many it gave.</summary>
        private int MixSource(Channel source, float[] buffer, int frames)
        {
            double ratio = (double)source.Freq / Freq;
            int k = (int)Math.Floor(source.ResampleFrac + frames * ratio);
            float[] tmp = new float[(k + 1) * source.Chans];
            Array.Copy(source.ResampleLast, tmp, source.Chans);
            int got = 0;
            if (k > 0)
            {
                float[] read = new float[k * source.Chans];
                got = source is RecordChannel ? ((RecordChannel)source).Take(read, k) : source.Pull(read, k);
                Array.Copy(read, 0, tmp, source.Chans, got * source.Chans);
            }
            float volume = source.CurrentVolume();
            float left = volume * Math.Min(1f, 1f - source.Pan);
            float right = volume * Math.Min(1f, 1f + source.Pan);
            float[] frame = new float[source.Chans];
            float[] outFrame = new float[Chans];
            int mixed = 0;
            for (int i = 0; i < frames; i++)
            {
                double p = source.ResampleFrac + i * ratio;
                int i0 = (int)p;
                if (i0 > got || (i0 == got && got < k))
                    break;
                mixed++;
                double t = p - i0;
                for (int c = 0; c < source.Chans; c++)
                {
                    float a = tmp[i0 * source.Chans + c];
                    float b = i0 + 1 <= got ? tmp[(i0 + 1) * source.Chans + c] : a;
                    frame[c] = (float)(a + (b - a) * t);
                }
                Engine.ConvertChannels(frame, source.Chans, outFrame, Chans, 1);
                for (int c = 0; c < Chans; c++)
                    buffer[i * Chans + c] += outFrame[c] * (Chans == 2 ? (c == 0 ? left : right) : volume);
            }
            if (got > 0)
                Array.Copy(tmp, got * source.Chans, source.ResampleLast, 0, source.Chans);
            source.ResampleFrac = source.ResampleFrac + frames * ratio - k;
            return mixed;
        }

        public override bool Seek(long frame)
        {
            PosFrames = frame;
            return true;
        }
    }

    internal class DeviceState
    {
        public bool Initialized;
        public bool Started;
        public double FramesDone;
        public Stopwatch Clock = new Stopwatch();
    }

    internal class InputState
    {
        public string Name;
        public BASSInputType Type;
        public bool On;
        public int Volume = 50;
    }

    /// <summary>The engine: handles, devices and the clock thread that plays and records.</summary>
    internal static class Engine
    {
        public const int DeviceRate = 44100;
        public static readonly object Lock = new object();
        public static readonly Dictionary<int, Channel> Channels = new Dictionary<int, Channel>();
        /// <summary>
        /// The devices are fixed: two made-up outputs after device 0 and two inputs, whatever sound
        /// cards the machine has, where BASS lists the system's own devices.
        /// </summary>
        public static readonly string[] OutputNames = { "No sound", "Stand-in output 1", "Stand-in output 2" };
        public static readonly string[] InputDeviceNames = { "Stand-in input 1", "Stand-in input 2" };
        public static readonly DeviceState[] Outputs = { new DeviceState(), new DeviceState(), new DeviceState() };
        public static readonly bool[] InputsInitialized = new bool[2];
        public static readonly Dictionary<int, InputState[]> Inputs = new Dictionary<int, InputState[]>();
        public static int CurrentDevice = -1;
        public static int CurrentRecordDevice = -1;
        public static bool FloatDsp;
        public static int UpdatePeriod = 10;
        public static int BufferLength = 500;
        public static double BusyShare;

        [ThreadStatic] public static int LastError;
        private static int _nextHandle = 1;
        private static Thread _thread;
        private static readonly List<KeyValuePair<SyncEntry, int>> _pendingSyncs = new List<KeyValuePair<SyncEntry, int>>();
        private static float[] _recordSource;
        private static int _recordSourceRate, _recordSourceChans;
        private static readonly Stopwatch _recordClock = Stopwatch.StartNew();
        private static double _recordDone;

        public static int Error(int code)
        {
            LastError = code;
            return 0;
        }

        public static bool Fail(int code)
        {
            LastError = code;
            return false;
        }

        public static int Add(Channel channel)
        {
            channel.Handle = _nextHandle++;
            Channels[channel.Handle] = channel;
            EnsureThread();
            LastError = BASSError.BASS_OK;
            return channel.Handle;
        }

        public static Channel Get(int handle)
        {
            Channel c;
            if (Channels.TryGetValue(handle, out c))
                return c;
            LastError = BASSError.BASS_ERROR_HANDLE;
            return null;
        }

        public static void Free(Channel channel)
        {
            if (channel.Mixer != null)
                channel.Mixer.Sources.Remove(channel);
            channel.Mixer = null;
            MixerChannel mixer = channel as MixerChannel;
            if (mixer != null)
                foreach (Channel source in mixer.Sources.ToArray())
                    source.Mixer = null;
            channel.State = BASSActive.BASS_ACTIVE_STOPPED;
            channel.Dispose();
            Channels.Remove(channel.Handle);
        }

        /// <summary>A channel reached its end: END syncs fire, an AUTOFREE channel goes.</summary>
        public static void ChannelEnded(Channel channel)
        {
            channel.State = BASSActive.BASS_ACTIVE_STOPPED;
            FireSyncs(channel, BASSSync.BASS_SYNC_END);
            if ((channel.Flags & BASSStream.BASS_STREAM_AUTOFREE) != 0)
                Free(channel);
        }

        public static void FireSyncs(Channel channel, BASSSync type)
        {
            foreach (SyncEntry sync in channel.Syncs.ToArray())
            {
                if ((sync.Type & ~BASSSync.BASS_SYNC_ONETIME) != type)
                    continue;
                _pendingSyncs.Add(new KeyValuePair<SyncEntry, int>(sync, channel.Handle));
                if ((sync.Type & BASSSync.BASS_SYNC_ONETIME) != 0)
                    channel.Syncs.Remove(sync);
            }
        }

        /// <summary>Runs the syncs that came due, outside the engine's lock.</summary>
        public static void RunPendingSyncs()
        {
            KeyValuePair<SyncEntry, int>[] due;
            lock (Lock)
            {
                if (_pendingSyncs.Count == 0)
                    return;
                due = _pendingSyncs.ToArray();
                _pendingSyncs.Clear();
            }
            foreach (KeyValuePair<SyncEntry, int> s in due)
                s.Key.Proc(s.Key.Handle, s.Value, 0, s.Key.User);
        }

        public static InputState[] InputsOf(int device)
        {
            InputState[] inputs;
            if (!Inputs.TryGetValue(device, out inputs))
            {
                // Every recording device gets these same three inputs, with only the microphone
                // on. BASS reports the inputs that the device's driver has.
                inputs = new[]
                {
                    new InputState { Name = "Microphone", Type = BASSInputType.BASS_INPUT_TYPE_MIC, On = true },
                    new InputState { Name = "Line In", Type = BASSInputType.BASS_INPUT_TYPE_LINE },
                    new InputState { Name = "Stereo Mix", Type = BASSInputType.BASS_INPUT_TYPE_WAVE }
                };
                Inputs[device] = inputs;
            }
            return inputs;
        }

        private static void EnsureThread()
        {
            if (_thread != null)
                return;
            _thread = new Thread(Run);
            _thread.IsBackground = true;
            _thread.Name = "BASS stand-in clock";
            _thread.Start();
        }

        private static void Run()
        {
            Stopwatch busy = new Stopwatch();
            Stopwatch window = Stopwatch.StartNew();
            while (true)
            {
                // Each tick waits at least 5 and at most 50 ms, so an update period of 0 still
                // plays here, unlike BASS, where 0 turns automatic updating off. A period above 50
                // ms is shortened to 50.
                Thread.Sleep(Math.Max(5, Math.Min(UpdatePeriod, 50)));
                busy.Start();
                try
                {
                    lock (Lock)
                    {
                        for (int d = 0; d < Outputs.Length; d++)
                            Tick(d, Outputs[d]);
                        Record();
                        FinishSlides();
                    }
                    RunPendingSyncs();
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("BASS stand-in: " + ex);
                }
                busy.Stop();
                if (window.ElapsedMilliseconds >= 1000)
                {
                    BusyShare = busy.Elapsed.TotalMilliseconds * 100.0 / window.Elapsed.TotalMilliseconds;
                    busy.Reset();
                    window.Restart();
                }
            }
        }

        /// <summary>Pulls each playing channel of a started device for the time that passed.</summary>
        private static void Tick(int device, DeviceState state)
        {
            if (!state.Initialized || !state.Started)
                return;
            double target = state.Clock.Elapsed.TotalSeconds * DeviceRate;
            double due = target - state.FramesDone;
            // A clock that fell far behind does not try to catch up.
            if (due > DeviceRate / 2)
            {
                state.FramesDone = target - DeviceRate / 2;
                due = DeviceRate / 2;
            }
            int frames = (int)due;
            if (frames <= 0)
                return;
            state.FramesDone += frames;
            foreach (Channel channel in new List<Channel>(Channels.Values))
            {
                if (channel.Device != device || channel.IsDecode || channel is RecordChannel
                    || channel.State != BASSActive.BASS_ACTIVE_PLAYING || !Channels.ContainsKey(channel.Handle))
                    continue;
                double exact = channel.ClockFrac + frames * (double)channel.Freq / DeviceRate;
                int n = (int)exact;
                channel.ClockFrac = exact - n;
                float[] buffer = new float[n * channel.Chans];
                channel.CurrentVolume();
                channel.Pull(buffer, n);
            }
        }

        /// <summary>Seconds since the recordings were last filled.</summary>
        public static double SinceLastRecord { get { return _recordClock.Elapsed.TotalSeconds - _recordDone; } }

        /// <summary>
        /// Fills each recording for the time that passed, in whole blocks of 10 ms as a device
        /// hands them on: a recording holds nothing until a block after its start.
        /// </summary>
        private static void Record()
        {
            double target = _recordClock.Elapsed.TotalSeconds;
            double seconds = target - _recordDone;
            _recordDone = target;
            if (seconds > 0.5)
                seconds = 0.5;
            foreach (Channel channel in new List<Channel>(Channels.Values))
            {
                RecordChannel rec = channel as RecordChannel;
                if (rec == null || rec.State != BASSActive.BASS_ACTIVE_PLAYING || !Channels.ContainsKey(rec.Handle))
                    continue;
                double exact = rec.ClockFrac + seconds * rec.Freq;
                int block = Math.Max(1, rec.Freq / 100);
                int n = (int)(exact / block) * block;
                rec.ClockFrac = exact - n;
                if (n > 0)
                    rec.Capture(InputBlock(rec, n), n);
            }
        }

        /// <summary>
        /// What the device's input hears: the WAV file named by STANDIN_RECORD_WAV, repeated, or
        /// silence when it is not set.
        /// </summary>
        private static float[] InputBlock(RecordChannel rec, int frames)
        {
            float[] block = new float[frames * rec.Chans];
            if (_recordSource == null)
            {
                string path = Environment.GetEnvironmentVariable("STANDIN_RECORD_WAV");
                if (String.IsNullOrEmpty(path) || !File.Exists(path))
                    return block;
                using (NAudio.Wave.WaveFileReader reader = new NAudio.Wave.WaveFileReader(path))
                {
                    NAudio.Wave.ISampleProvider samples = FileChannel.Samples(reader);
                    float[] all = new float[reader.SampleCount * reader.WaveFormat.Channels];
                    int got = samples.Read(all, 0, all.Length);
                    Array.Resize(ref all, got);
                    _recordSourceRate = reader.WaveFormat.SampleRate;
                    _recordSourceChans = reader.WaveFormat.Channels;
                    _recordSource = all;
                }
            }
            int sourceFrames = _recordSource.Length / _recordSourceChans;
            if (sourceFrames == 0)
                return block;
            double step = (double)_recordSourceRate / rec.Freq;
            float[] frame = new float[_recordSourceChans];
            float[] outFrame = new float[rec.Chans];
            for (int i = 0; i < frames; i++)
            {
                int f = (int)rec.InputPos % sourceFrames;
                Array.Copy(_recordSource, f * _recordSourceChans, frame, 0, _recordSourceChans);
                ConvertChannels(frame, _recordSourceChans, outFrame, rec.Chans, 1);
                Array.Copy(outFrame, 0, block, i * rec.Chans, rec.Chans);
                rec.InputPos = (rec.InputPos + step) % sourceFrames;
            }
            return block;
        }

        private static void FinishSlides()
        {
            foreach (Channel channel in new List<Channel>(Channels.Values))
            {
                if (channel.Slide == null || channel.Slide.Clock.Elapsed.TotalMilliseconds < channel.Slide.Duration)
                    continue;
                Slide slide = channel.Slide;
                channel.Volume = slide.ToVolume;
                channel.Slide = null;
                FireSyncs(channel, BASSSync.BASS_SYNC_SLIDE);
                if (slide.StopAtEnd)
                {
                    if (channel.IsDecode)
                        channel.Ended = true;
                    channel.State = BASSActive.BASS_ACTIVE_STOPPED;
                }
            }
        }

        /// <summary>Copies frames from one channel count to another: mono is doubled, stereo averaged.</summary>
        public static void ConvertChannels(float[] source, int sourceChans, float[] target, int targetChans, int frames)
        {
            for (int i = 0; i < frames; i++)
            {
                if (sourceChans == targetChans)
                {
                    Array.Copy(source, i * sourceChans, target, i * targetChans, sourceChans);
                }
                else if (targetChans == 1)
                {
                    float sum = 0;
                    for (int c = 0; c < sourceChans; c++)
                        sum += source[i * sourceChans + c];
                    target[i] = sum / sourceChans;
                }
                else
                {
                    for (int c = 0; c < targetChans; c++)
                        target[i * targetChans + c] = source[i * sourceChans + c % sourceChans];
                }
            }
        }

        public static short[] ToShorts(float[] samples, int count)
        {
            short[] result = new short[count];
            for (int i = 0; i < count; i++)
            {
                float v = samples[i] * 32768f;
                result[i] = (short)(v > 32767f ? 32767 : v < -32768f ? -32768 : v);
            }
            return result;
        }

        public static void FromNative(IntPtr mem, bool isFloat, float[] target, int count)
        {
            if (isFloat)
            {
                Marshal.Copy(mem, target, 0, count);
                return;
            }
            short[] s = new short[count];
            Marshal.Copy(mem, s, 0, count);
            for (int i = 0; i < count; i++)
                target[i] = s[i] / 32768f;
        }

        /// <summary>Writes samples in the channel's format into a native buffer.</summary>
        public static void ToNative(float[] samples, int count, bool isFloat, IntPtr mem)
        {
            if (isFloat)
                Marshal.Copy(samples, 0, mem, count);
            else
                Marshal.Copy(ToShorts(samples, count), 0, mem, count);
        }
    }
}
