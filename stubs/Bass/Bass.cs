// Stand-in for the Bass.Net API (Un4seen.Bass, Un4seen.Bass.AddOn.Mix, Un4seen.Bass.AddOn.Fx):
// the calls the program makes, each answering like the real call, over the engine in Engine.cs.
// The devices are stand-ins: playback device 0 "No sound" and two outputs, two recording
// devices whose input is the WAV file named by STANDIN_RECORD_WAV (or silence).
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Un4seen.Bass
{
    public static class Bass
    {
        // ---- Devices and configuration ----

        public static int BASS_ErrorGetCode()
        {
            return Engine.LastError;
        }

        public static int BASS_GetDeviceCount()
        {
            return Engine.OutputNames.Length;
        }

        public static string BASS_GetDeviceDescription(int device)
        {
            return device >= 0 && device < Engine.OutputNames.Length ? Engine.OutputNames[device] : null;
        }

        public static int BASS_RecordGetDeviceCount()
        {
            return Engine.InputDeviceNames.Length;
        }

        public static string BASS_RecordGetDeviceDescription(int device)
        {
            return device >= 0 && device < Engine.InputDeviceNames.Length ? Engine.InputDeviceNames[device] : null;
        }

        public static bool BASS_Init(int device, int freq, BASSInit flags, int win, object clsid)
        {
            lock (Engine.Lock)
            {
                if (device == -1)
                    device = 1;
                if (device < 0 || device >= Engine.Outputs.Length)
                    return Engine.Fail(BASSError.BASS_ERROR_DEVICE);
                DeviceState state = Engine.Outputs[device];
                if (state.Initialized)
                    return Engine.Fail(BASSError.BASS_ERROR_ALREADY);
                state.Initialized = true;
                state.Started = true;
                state.FramesDone = 0;
                state.Clock.Restart();
                Engine.CurrentDevice = device;
                return Ok();
            }
        }

        public static bool BASS_SetDevice(int device)
        {
            lock (Engine.Lock)
            {
                if (device < 0 || device >= Engine.Outputs.Length)
                    return Engine.Fail(BASSError.BASS_ERROR_DEVICE);
                if (!Engine.Outputs[device].Initialized)
                    return Engine.Fail(BASSError.BASS_ERROR_INIT);
                Engine.CurrentDevice = device;
                return Ok();
            }
        }

        /// <summary>Resumes the current device's output (its clock).</summary>
        public static bool BASS_Start()
        {
            lock (Engine.Lock)
            {
                DeviceState state = Current();
                if (state == null)
                    return false;
                if (!state.Started)
                {
                    state.Started = true;
                    state.FramesDone = 0;
                    state.Clock.Restart();
                }
                return Ok();
            }
        }

        /// <summary>Pauses the current device's output: its channels keep their state and wait.</summary>
        public static bool BASS_Pause()
        {
            lock (Engine.Lock)
            {
                DeviceState state = Current();
                if (state == null)
                    return false;
                state.Started = false;
                return Ok();
            }
        }

        /// <summary>Stops the current device's output and every channel playing on it.</summary>
        public static bool BASS_Stop()
        {
            lock (Engine.Lock)
            {
                DeviceState state = Current();
                if (state == null)
                    return false;
                state.Started = false;
                foreach (Channel c in Engine.Channels.Values)
                    if (c.Device == Engine.CurrentDevice && !c.IsDecode && !(c is RecordChannel))
                        c.State = BASSActive.BASS_ACTIVE_STOPPED;
                return Ok();
            }
        }

        /// <summary>Frees the current device and the channels made on it.</summary>
        public static bool BASS_Free()
        {
            lock (Engine.Lock)
            {
                DeviceState state = Current();
                if (state == null)
                    return false;
                foreach (Channel c in new List<Channel>(Engine.Channels.Values))
                    if (c.Device == Engine.CurrentDevice && !(c is RecordChannel))
                        Engine.Free(c);
                state.Initialized = false;
                state.Started = false;
                return Ok();
            }
        }

        public static bool BASS_GetInfo(BASS_INFO info)
        {
            lock (Engine.Lock)
            {
                if (Current() == null)
                    return false;
                // Fixed values here, and the other BASS_INFO fields are left unset, whereas BASS
                // fills the structure from the actual device.
                info.minbuf = 20;
                info.latency = 10;
                info.freq = Engine.DeviceRate;
                info.speakers = 2;
                return Ok();
            }
        }

        /// <summary>The share (percent) of the time that the stand-in's mixing thread is busy.</summary>
        public static float BASS_GetCPU()
        {
            return (float)Engine.BusyShare;
        }

        public static bool BASS_SetConfig(BASSConfig option, int value)
        {
            lock (Engine.Lock)
            {
                // Only these three options are stored. Any other option is ignored and still
                // returns true, whereas BASS applies it, or fails with BASS_ERROR_ILLTYPE for an
                // option it does not know.
                switch (option)
                {
                    case BASSConfig.BASS_CONFIG_BUFFER:
                        Engine.BufferLength = value;
                        break;
                    case BASSConfig.BASS_CONFIG_UPDATEPERIOD:
                        Engine.UpdatePeriod = value;
                        break;
                    case BASSConfig.BASS_CONFIG_FLOATDSP:
                        Engine.FloatDsp = value != 0;
                        break;
                }
                return Ok();
            }
        }

        public static bool BASS_SetConfig(BASSConfig option, bool value)
        {
            return BASS_SetConfig(option, value ? 1 : 0);
        }

        // ---- Recording ----

        public static bool BASS_RecordInit(int device)
        {
            lock (Engine.Lock)
            {
                if (device == -1)
                    device = 0;
                if (device < 0 || device >= Engine.InputsInitialized.Length)
                    return Engine.Fail(BASSError.BASS_ERROR_DEVICE);
                if (Engine.InputsInitialized[device])
                    return Engine.Fail(BASSError.BASS_ERROR_ALREADY);
                Engine.InputsInitialized[device] = true;
                Engine.CurrentRecordDevice = device;
                return Ok();
            }
        }

        public static bool BASS_RecordSetDevice(int device)
        {
            lock (Engine.Lock)
            {
                if (device < 0 || device >= Engine.InputsInitialized.Length)
                    return Engine.Fail(BASSError.BASS_ERROR_DEVICE);
                if (!Engine.InputsInitialized[device])
                    return Engine.Fail(BASSError.BASS_ERROR_INIT);
                Engine.CurrentRecordDevice = device;
                return Ok();
            }
        }

        public static bool BASS_RecordFree()
        {
            lock (Engine.Lock)
            {
                int device = Engine.CurrentRecordDevice;
                if (device < 0 || !Engine.InputsInitialized[device])
                    return Engine.Fail(BASSError.BASS_ERROR_INIT);
                foreach (Channel c in new List<Channel>(Engine.Channels.Values))
                    if (c is RecordChannel && c.Device == device)
                        Engine.Free(c);
                Engine.InputsInitialized[device] = false;
                return Ok();
            }
        }

        /// <summary>The name of an input of the current recording device; null past the last.</summary>
        public static string BASS_RecordGetInputName(int input)
        {
            lock (Engine.Lock)
            {
                InputState[] inputs = CurrentInputs();
                return inputs != null && input >= 0 && input < inputs.Length ? inputs[input].Name : null;
            }
        }

        /// <summary>The input's type and BASS_INPUT_OFF flags, with its volume in the low word; -1 past the last.</summary>
        public static int BASS_RecordGetInput(int input)
        {
            lock (Engine.Lock)
            {
                InputState[] inputs = CurrentInputs();
                if (inputs == null || input < 0 || input >= inputs.Length)
                {
                    Engine.LastError = BASSError.BASS_ERROR_ILLPARAM;
                    return -1;
                }
                InputState s = inputs[input];
                return (int)s.Type | (s.On ? 0 : (int)BASSInput.BASS_INPUT_OFF) | s.Volume;
            }
        }

        public static BASSInputType BASS_RecordGetInput(int input, ref int volume)
        {
            lock (Engine.Lock)
            {
                InputState[] inputs = CurrentInputs();
                if (inputs == null || input < 0 || input >= inputs.Length)
                {
                    Engine.LastError = BASSError.BASS_ERROR_ILLPARAM;
                    return BASSInputType.BASS_INPUT_TYPE_ERROR;
                }
                volume = inputs[input].Volume;
                return inputs[input].Type;
            }
        }

        /// <summary>Turns an input on (the others off, one input records at a time) or off.</summary>
        public static bool BASS_RecordSetInput(int input, BASSInput setting)
        {
            lock (Engine.Lock)
            {
                InputState[] inputs = CurrentInputs();
                if (inputs == null || input < 0 || input >= inputs.Length)
                    return Engine.Fail(BASSError.BASS_ERROR_ILLPARAM);
                if ((setting & BASSInput.BASS_INPUT_ON) != 0)
                    for (int i = 0; i < inputs.Length; i++)
                        inputs[i].On = i == input;
                if ((setting & BASSInput.BASS_INPUT_OFF) != 0)
                    inputs[input].On = false;
                return Ok();
            }
        }

        public static bool BASS_RecordSetInputVolume(int input, int volume)
        {
            lock (Engine.Lock)
            {
                InputState[] inputs = CurrentInputs();
                if (inputs == null || input < 0 || input >= inputs.Length || volume < 0 || volume > 100)
                    return Engine.Fail(BASSError.BASS_ERROR_ILLPARAM);
                inputs[input].Volume = volume;
                return Ok();
            }
        }

        /// <summary>Starts recording on the current recording device; the data waits for BASS_ChannelGetData.</summary>
        public static int BASS_RecordStart(int freq, int chans, BASSRecord flags, RECORDPROC proc, int user)
        {
            lock (Engine.Lock)
            {
                int device = Engine.CurrentRecordDevice;
                if (device < 0 || !Engine.InputsInitialized[device])
                    return Engine.Error(BASSError.BASS_ERROR_INIT);
                if (freq < 100 || chans < 1 || chans > 2)
                    return Engine.Error(BASSError.BASS_ERROR_ILLPARAM);
                // proc and user are never used, so recorded data reaches the program only through
                // BASS_ChannelGetData, whereas BASS calls a given RECORDPROC with each block it
                // records.
                RecordChannel rec = new RecordChannel(freq, chans, (BASSStream)(int)(flags & BASSRecord.BASS_SAMPLE_FLOAT));
                rec.Device = device;
                rec.State = (flags & BASSRecord.BASS_RECORD_PAUSE) != 0 ? BASSActive.BASS_ACTIVE_PAUSED : BASSActive.BASS_ACTIVE_PLAYING;
                return Engine.Add(rec);
            }
        }

        // ---- Streams ----

        public static int BASS_StreamCreateFile(string file, long offset, long length, BASSStream flags)
        {
            lock (Engine.Lock)
            {
                int device;
                if (!DeviceFor(flags, out device))
                    return 0;
                int error;
                // offset and length are not passed on, so the whole file is opened, whereas BASS
                // starts the stream at offset and limits it to length bytes.
                FileChannel channel = FileChannel.Open(file, flags, out error);
                if (channel == null)
                    return Engine.Error(error);
                channel.Device = device;
                return Engine.Add(channel);
            }
        }

        /// <summary>A stream whose data comes from the callback.</summary>
        public static int BASS_StreamCreate(int freq, int chans, BASSStream flags, STREAMPROC proc, int user)
        {
            lock (Engine.Lock)
            {
                int device;
                if (!DeviceFor(flags, out device))
                    return 0;
                if (proc == null || freq < 100 || chans < 1)
                    return Engine.Error(BASSError.BASS_ERROR_ILLPARAM);
                UserChannel channel = new UserChannel(freq, chans, flags, proc, user);
                channel.Device = device;
                return Engine.Add(channel);
            }
        }

        public static bool BASS_StreamFree(int handle)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return false;
                Engine.Free(c);
                return Ok();
            }
        }

        // ---- Channels ----

        /// <summary>BASS_ChannelGetData into native memory: decodes (decoding channels), reads
        /// recorded data, or copies the latest data played. A null buffer with length 0 asks how
        /// many bytes wait (recorded, or in a playing channel's device buffer); with a length, a
        /// recording drops that many.</summary>
        public static int BASS_ChannelGetData(int handle, IntPtr buffer, int length)
        {
            int result;
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return -1;
                RecordChannel rec = c as RecordChannel;
                if (buffer == IntPtr.Zero)
                {
                    // A playing channel holds the device buffer (BASS_CONFIG_BUFFER ms) of data.
                    if (rec == null)
                        return length == 0 && !c.IsDecode && c.State == BASSActive.BASS_ACTIVE_PLAYING ? (int)((long)Engine.BufferLength * c.Freq / 1000) * c.BytesPerFrame : (length == 0 ? 0 : -1);
                    int waiting = rec.Buffer.Count / rec.Chans * rec.BytesPerFrame;
                    if (length == 0)
                        return waiting;
                    int drop = Math.Min(length, waiting) / rec.BytesPerFrame;
                    rec.Buffer.RemoveRange(0, drop * rec.Chans);
                    return drop * rec.BytesPerFrame;
                }
                int frames = length / c.BytesPerFrame;
                float[] data = new float[frames * c.Chans];
                int n;
                if (rec != null)
                    n = rec.Take(data, frames);
                else if (c.IsDecode)
                    n = c.Pull(data, frames);
                else
                {
                    if (c.State != BASSActive.BASS_ACTIVE_PLAYING)
                    {
                        Engine.LastError = BASSError.BASS_ERROR_NOPLAY;
                        return -1;
                    }
                    data = c.LatestFrames(frames);
                    n = data.Length / c.Chans;
                }
                if (n == 0 && c.IsDecode && c.Ended)
                {
                    Engine.LastError = 45;
                    result = -1;
                }
                else
                {
                    Engine.ToNative(data, n * c.Chans, c.IsFloat, buffer);
                    Engine.LastError = BASSError.BASS_OK;
                    result = n * c.BytesPerFrame;
                }
            }
            Engine.RunPendingSyncs();
            return result;
        }

        public static int BASS_ChannelGetData(int handle, byte[] buffer, int length)
        {
            if (buffer == null)
                return BASS_ChannelGetData(handle, IntPtr.Zero, length);
            GCHandle pin = GCHandle.Alloc(buffer, GCHandleType.Pinned);
            try
            {
                return BASS_ChannelGetData(handle, pin.AddrOfPinnedObject(), Math.Min(length, buffer.Length));
            }
            finally
            {
                pin.Free();
            }
        }

        public static unsafe int BASS_ChannelGetData(int handle, ref byte buffer, int length)
        {
            fixed (byte* p = &buffer)
                return BASS_ChannelGetData(handle, (IntPtr)p, length);
        }

        public static unsafe int BASS_ChannelGetData(int handle, ref float buffer, int length)
        {
            fixed (float* p = &buffer)
                return BASS_ChannelGetData(handle, (IntPtr)p, length);
        }

        public static unsafe int BASS_ChannelGetData(int handle, ref int buffer, int length)
        {
            if (length == 0)
                return BASS_ChannelGetData(handle, IntPtr.Zero, 0);
            fixed (int* p = &buffer)
                return BASS_ChannelGetData(handle, (IntPtr)p, length);
        }

        public static long BASS_ChannelGetLength(int handle)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return -1;
                if (c.LengthFrames < 0)
                {
                    Engine.LastError = BASSError.BASS_ERROR_NOTAVAIL;
                    return -1;
                }
                Ok();
                return c.LengthFrames * c.BytesPerFrame;
            }
        }

        public static long BASS_ChannelGetPosition(int handle)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return -1;
                Ok();
                return Math.Max(0, c.PosFrames) * c.BytesPerFrame;
            }
        }

        public static bool BASS_ChannelSetPosition(int handle, long pos)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return false;
                if (pos < 0 || !c.Seek(pos / c.BytesPerFrame))
                    return Engine.Fail(BASSError.BASS_ERROR_POSITION);
                c.ResampleFrac = 0;
                return Ok();
            }
        }

        public static bool BASS_ChannelSetPosition(int handle, float seconds)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return false;
                return BASS_ChannelSetPosition(handle, (long)(seconds * c.OrigFreq) * c.BytesPerFrame);
            }
        }

        public static float BASS_ChannelBytes2Seconds(int handle, long pos)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null || pos < 0)
                    return -1;
                Ok();
                return (float)((double)pos / c.BytesPerFrame / c.OrigFreq);
            }
        }

        public static long BASS_ChannelSeconds2Bytes(int handle, float seconds)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return -1;
                Ok();
                return (long)(seconds * c.OrigFreq) * c.BytesPerFrame;
            }
        }

        public static bool BASS_ChannelGetInfo(int handle, BASS_CHANNELINFO info)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return false;
                info.freq = c.OrigFreq;
                info.chans = c.Chans;
                info.flags = c.Flags;
                info.origres = c.IsFloat ? 32 : 16;
                info.filename = c.FileName;
                return Ok();
            }
        }

        /// <summary>Changes the flags that may change: BASS_SAMPLE_LOOP and BASS_STREAM_AUTOFREE.</summary>
        public static bool BASS_ChannelSetFlags(int handle, BASSStream flags)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return false;
                BASSStream changeable = BASSStream.BASS_SAMPLE_LOOP | BASSStream.BASS_STREAM_AUTOFREE;
                c.Flags = (c.Flags & ~changeable) | (flags & changeable);
                return Ok();
            }
        }

        /// <summary>Stopped 0, playing 1, stalled 2, paused 3. A decoding channel plays until its end.</summary>
        public static int BASS_ChannelIsActive(int handle)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return (int)BASSActive.BASS_ACTIVE_STOPPED;
                Ok();
                if (c.IsDecode)
                    return (int)(c.Ended ? BASSActive.BASS_ACTIVE_STOPPED : BASSActive.BASS_ACTIVE_PLAYING);
                return (int)c.State;
            }
        }

        public static bool BASS_ChannelPlay(int handle, bool restart)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return false;
                if (c.IsDecode)
                    return Engine.Fail(BASSError.BASS_ERROR_DECODE);
                if (!(c is RecordChannel) && !Engine.Outputs[c.Device].Initialized)
                    return Engine.Fail(BASSError.BASS_ERROR_INIT);
                if (restart && !(c is RecordChannel))
                {
                    c.Seek(0);
                    c.Ended = false;
                }
                c.State = BASSActive.BASS_ACTIVE_PLAYING;
                return Ok();
            }
        }

        public static bool BASS_ChannelPause(int handle)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return false;
                if (c.IsDecode)
                    return Engine.Fail(BASSError.BASS_ERROR_DECODE);
                if (c.State != BASSActive.BASS_ACTIVE_PLAYING)
                    return Engine.Fail(BASSError.BASS_ERROR_NOPLAY);
                c.State = BASSActive.BASS_ACTIVE_PAUSED;
                return Ok();
            }
        }

        public static bool BASS_ChannelStop(int handle)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return false;
                if (!c.IsDecode)
                    c.State = BASSActive.BASS_ACTIVE_STOPPED;
                c.Slide = null;
                return Ok();
            }
        }

        /// <summary>Frequency, volume (0-100) and pan (-100 to 100).</summary>
        public static bool BASS_ChannelGetAttributes(int handle, ref int freq, ref int volume, ref int pan)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return false;
                freq = c.Freq;
                volume = (int)Math.Round(c.CurrentVolume() * 100);
                pan = (int)Math.Round(c.Pan * 100);
                return Ok();
            }
        }

        /// <summary>freq -1 leaves it, 0 is the original rate; volume -1 and pan -101 leave them.</summary>
        public static bool BASS_ChannelSetAttributes(int handle, int freq, int volume, int pan)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return false;
                if ((freq > 0 && (freq < 100 || freq > 100000)) || volume > 100 || (pan != -101 && (pan < -100 || pan > 100)))
                    return Engine.Fail(BASSError.BASS_ERROR_ILLPARAM);
                if (freq == 0)
                    c.Freq = c.OrigFreq;
                else if (freq > 0)
                    c.Freq = freq;
                if (volume >= 0)
                {
                    c.Slide = null;
                    c.Volume = volume / 100f;
                }
                if (pan != -101)
                    c.Pan = pan / 100f;
                return Ok();
            }
        }

        /// <summary>Slides the volume over time ms; volume -2 slides to silence, then stops the channel.</summary>
        public static bool BASS_ChannelSlideAttributes(int handle, int freq, int volume, int pan, int time)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return false;
                // freq and pan take effect at once here, and only the volume slides over time,
                // whereas BASS slides each given attribute over the time.
                if (freq > 0)
                    c.Freq = freq;
                if (pan != -101)
                    c.Pan = pan / 100f;
                if (volume == -1)
                    return Ok();
                Slide slide = new Slide();
                slide.FromVolume = c.CurrentVolume();
                slide.ToVolume = volume == -2 ? 0f : Math.Max(0, Math.Min(100, volume)) / 100f;
                slide.StopAtEnd = volume == -2;
                slide.Duration = Math.Max(1, time);
                slide.Clock = System.Diagnostics.Stopwatch.StartNew();
                c.Slide = slide;
                return Ok();
            }
        }

        private static int _nextSync = 1;

        public static int BASS_ChannelSetSync(int handle, BASSSync type, long param, SYNCPROC proc, int user)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return 0;
                // param is not kept, whereas BASS uses it for sync types that need it, such as the
                // byte position of a position sync.
                SyncEntry sync = new SyncEntry { Handle = _nextSync++, Type = type, Proc = proc, User = user };
                c.Syncs.Add(sync);
                Ok();
                return sync.Handle;
            }
        }

        private static int _nextDsp = 1;

        /// <summary>The DSP gets each block of the channel's data before it is heard or mixed;
        /// higher priorities run first.</summary>
        public static int BASS_ChannelSetDSP(int handle, DSPPROC proc, int user, int priority)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return 0;
                if (proc == null)
                    return Engine.Error(BASSError.BASS_ERROR_ILLPARAM);
                DspEntry dsp = new DspEntry { Handle = _nextDsp++, Proc = proc, User = user, Priority = priority };
                int at = c.Dsps.FindIndex(d => d.Priority < priority);
                c.Dsps.Insert(at < 0 ? c.Dsps.Count : at, dsp);
                Ok();
                return dsp.Handle;
            }
        }

        public static bool BASS_ChannelRemoveDSP(int handle, int dsp)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return false;
                if (c.Dsps.RemoveAll(d => d.Handle == dsp) == 0)
                    return Engine.Fail(BASSError.BASS_ERROR_HANDLE);
                return Ok();
            }
        }

        /// <summary>The level of the latest 20 ms: left peak in the low word, right in the high word; -1 on error.</summary>
        public static int BASS_ChannelGetLevel(int handle)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                if (c == null)
                    return -1;
                if (!c.IsDecode && c.State != BASSActive.BASS_ACTIVE_PLAYING)
                {
                    Engine.LastError = BASSError.BASS_ERROR_NOPLAY;
                    return -1;
                }
                float[] data = c.LatestFrames(Math.Max(1, c.Freq / 50));
                float left = 0, right = 0;
                for (int i = 0; i < data.Length; i += c.Chans)
                {
                    left = Math.Max(left, Math.Abs(data[i]));
                    right = Math.Max(right, Math.Abs(data[i + c.Chans - 1]));
                }
                Ok();
                return Math.Min(32768, (int)(left * 32768)) | (Math.Min(32768, (int)(right * 32768)) << 16);
            }
        }

        /// <summary>The ID3v1 tag: title, artist, album, year, comment, genre, track; null when there is none.</summary>
        public static string[] BASS_ChannelGetTagsID3V1(int handle)
        {
            string file = FileOf(handle);
            if (file == null)
                return null;
            try
            {
                using (TagLib.File f = TagLib.File.Create(file))
                {
                    TagLib.Tag t = f.GetTag(TagLib.TagTypes.Id3v1, false);
                    if (t == null)
                        return null;
                    return new[] { t.Title ?? "", t.FirstPerformer ?? "", t.Album ?? "", t.Year == 0 ? "" : t.Year.ToString(), t.Comment ?? "", t.FirstGenre ?? "", t.Track == 0 ? "" : t.Track.ToString() };
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>The ID3v2 text frames as "FRAME=value", e.g. "TIT2=title"; null when there is none.</summary>
        public static string[] BASS_ChannelGetTagsID3V2(int handle)
        {
            string file = FileOf(handle);
            if (file == null)
                return null;
            try
            {
                using (TagLib.File f = TagLib.File.Create(file))
                {
                    TagLib.Id3v2.Tag t = (TagLib.Id3v2.Tag)f.GetTag(TagLib.TagTypes.Id3v2, false);
                    if (t == null)
                        return null;
                    List<string> result = new List<string>();
                    foreach (TagLib.Id3v2.Frame frame in t.GetFrames())
                    {
                        TagLib.Id3v2.TextInformationFrame text = frame as TagLib.Id3v2.TextInformationFrame;
                        TagLib.Id3v2.CommentsFrame comment = frame as TagLib.Id3v2.CommentsFrame;
                        if (text != null)
                            result.Add(frame.FrameId.ToString() + "=" + String.Join("/", text.Text));
                        else if (comment != null)
                            result.Add("COMM=" + comment.Text);
                    }
                    return result.ToArray();
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        // ---- Helpers ----

        internal static bool Ok()
        {
            Engine.LastError = BASSError.BASS_OK;
            return true;
        }

        private static DeviceState Current()
        {
            int d = Engine.CurrentDevice;
            if (d < 0 || !Engine.Outputs[d].Initialized)
            {
                Engine.LastError = BASSError.BASS_ERROR_INIT;
                return null;
            }
            return Engine.Outputs[d];
        }

        private static InputState[] CurrentInputs()
        {
            int d = Engine.CurrentRecordDevice;
            if (d < 0 || !Engine.InputsInitialized[d])
            {
                Engine.LastError = BASSError.BASS_ERROR_INIT;
                return null;
            }
            return Engine.InputsOf(d);
        }

        /// <summary>A decoding channel needs no device; any other plays on the current one.</summary>
        internal static bool DeviceFor(BASSStream flags, out int device)
        {
            device = Engine.CurrentDevice;
            if ((flags & BASSStream.BASS_STREAM_DECODE) != 0)
                return true;
            if (device < 0 || !Engine.Outputs[device].Initialized)
                return Engine.Fail(BASSError.BASS_ERROR_INIT);
            return true;
        }

        private static string FileOf(int handle)
        {
            lock (Engine.Lock)
            {
                Channel c = Engine.Get(handle);
                return c == null ? null : c.FileName;
            }
        }
    }
}

namespace Un4seen.Bass.AddOn.Mix
{
    public static class BassMix
    {
        public static int BASS_Mixer_StreamCreate(int freq, int chans, BASSStream flags)
        {
            lock (Engine.Lock)
            {
                int device;
                if (!Bass.DeviceFor(flags, out device))
                    return 0;
                if (freq < 100 || chans < 1 || chans > 2)
                    return Engine.Error(BASSError.BASS_ERROR_ILLPARAM);
                MixerChannel mixer = new MixerChannel(freq, chans, flags);
                mixer.Device = device;
                return Engine.Add(mixer);
            }
        }

        public static bool BASS_Mixer_StreamAddChannel(int handle, int channel, BASSStream flags)
        {
            lock (Engine.Lock)
            {
                MixerChannel mixer = Engine.Get(handle) as MixerChannel;
                Channel source = Engine.Get(channel);
                if (mixer == null || source == null || source == mixer)
                    return Engine.Fail(BASSError.BASS_ERROR_HANDLE);
                if (source.Mixer != null)
                    return Engine.Fail(BASSError.BASS_ERROR_ALREADY);
                if (!source.IsDecode && !(source is RecordChannel))
                    return Engine.Fail(BASSError.BASS_ERROR_DECODE);
                // Only BASS_STREAM_AUTOFREE is taken from flags. BASSmix also acts on its
                // BASS_MIXER_ flags, such as BASS_MIXER_PAUSE, and those are ignored here.
                BASSStream keep = BASSStream.BASS_STREAM_AUTOFREE;
                source.Flags |= flags & keep;
                source.Mixer = mixer;
                source.ResampleFrac = 0;
                Array.Clear(source.ResampleLast, 0, source.ResampleLast.Length);
                mixer.Sources.Add(source);
                return Bass.Ok();
            }
        }

        public static bool BASS_Mixer_StreamAddChannel(int handle, int channel, int flags)
        {
            return BASS_Mixer_StreamAddChannel(handle, channel, (BASSStream)flags);
        }

        public static bool BASS_Mixer_ChannelRemove(int handle)
        {
            lock (Engine.Lock)
            {
                Channel source = Engine.Get(handle);
                if (source == null)
                    return false;
                if (source.Mixer == null)
                    return Engine.Fail(BASSError.BASS_ERROR_NOTAVAIL);
                source.Mixer.Sources.Remove(source);
                source.Mixer = null;
                return Bass.Ok();
            }
        }

        public static bool BASS_Mixer_ChannelSetPosition(int handle, long pos)
        {
            return Bass.BASS_ChannelSetPosition(handle, pos);
        }
    }
}

namespace Un4seen.Bass.AddOn.Fx
{
    /// <summary>
    /// A plain stand-in for the BASS_FX effects: it keeps which effects are set on each channel and
    /// answers like the real call, while the audio passes unchanged.
    /// </summary>
    public static class BassFx
    {
        private static readonly Dictionary<int, List<BASSFXDsp>> _effects = new Dictionary<int, List<BASSFXDsp>>();

        public static bool BASS_FX_DSP_Set(int handle, BASSFXDsp dsp, int priority)
        {
            lock (Engine.Lock)
            {
                if (Engine.Get(handle) == null)
                    return false;
                List<BASSFXDsp> set;
                if (!_effects.TryGetValue(handle, out set))
                    _effects[handle] = set = new List<BASSFXDsp>();
                if (set.Contains(dsp))
                    return Engine.Fail(BASSError.BASS_ERROR_ALREADY);
                set.Add(dsp);
                return Bass.Ok();
            }
        }

        public static bool BASS_FX_DSP_Remove(int handle, BASSFXDsp dsp)
        {
            lock (Engine.Lock)
            {
                if (Engine.Get(handle) == null)
                    return false;
                List<BASSFXDsp> set;
                if (!_effects.TryGetValue(handle, out set) || !set.Remove(dsp))
                    return Engine.Fail(BASSError.BASS_ERROR_HANDLE);
                return Bass.Ok();
            }
        }
    }
}
