// Stand-in for WaveLib (a WAV writer and the Windows system mixer; not served by any registry).
// WaveWriter hands the writing of the RIFF WAV file to NAudio.Core. The system mixer is a device:
// here it is a plain stand-in whose lines (a speaker and a microphone line per device id) keep
// the mute and volume set on them.
using System.Collections.Generic;
using System.IO;

namespace WaveLib
{
    public class WaveFormat
    {
        public WaveFormat(int rate, int bits, int channels)
        {
            SampleRate = rate;
            BitsPerSample = bits;
            Channels = channels;
        }

        public int SampleRate { get; private set; }
        public int BitsPerSample { get; private set; }
        public int Channels { get; private set; }
    }

    /// <summary>Writes PCM data as a WAV file; Close writes the final lengths into the header.</summary>
    public class WaveWriter
    {
        private readonly NAudio.Wave.WaveFileWriter _writer;

        public WaveWriter(Stream stream, WaveFormat format)
        {
            _writer = new NAudio.Wave.WaveFileWriter(stream, new NAudio.Wave.WaveFormat(format.SampleRate, format.BitsPerSample, format.Channels));
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            _writer.Write(buffer, offset, count);
        }

        public void Flush()
        {
            _writer.Flush();
        }

        public void Close()
        {
            _writer.Dispose();
        }
    }
}

namespace WaveLib.AudioMixer
{
    public enum MIXERLINE_COMPONENTTYPE
    {
        DST_SPEAKERS = 4,
        SRC_MICROPHONE = 0x1003
    }

    public class MixerLine
    {
        internal MixerLine(MIXERLINE_COMPONENTTYPE type)
        {
            ComponentType = type;
            Volume = 32750;
        }

        public MIXERLINE_COMPONENTTYPE ComponentType { get; private set; }
        public bool Mute { get; set; }
        public int Volume { get; set; }
    }

    public class Mixer
    {
        private static readonly Dictionary<int, List<MixerLine>> _devices = new Dictionary<int, List<MixerLine>>();

        public int DeviceId { get; set; }

        /// <summary>The lines of the device; the same lines for every Mixers made on it.</summary>
        public List<MixerLine> Lines
        {
            get
            {
                lock (_devices)
                {
                    List<MixerLine> lines;
                    if (!_devices.TryGetValue(DeviceId, out lines))
                    {
                        lines = new List<MixerLine> { new MixerLine(MIXERLINE_COMPONENTTYPE.DST_SPEAKERS), new MixerLine(MIXERLINE_COMPONENTTYPE.SRC_MICROPHONE) };
                        _devices[DeviceId] = lines;
                    }
                    return lines;
                }
            }
        }
    }

    public class Mixers
    {
        public Mixers()
        {
            Playback = new Mixer();
        }

        public Mixer Playback { get; private set; }
    }
}
