// Stand-in for the Yeti LAME wrapper (Yeti.Lame, Yeti.MMedia.Mp3; not served by any registry).
// The encoding is real: it calls the LAME encoder of Debian's libmp3lame0 (libmp3lame.so.0).
using System;
using System.IO;
using System.Runtime.InteropServices;
using WaveLib;

namespace Yeti.Lame
{
    /// <summary>The encoder's settings: the input format, the bit rate and the output sample rate.</summary>
    public class BE_CONFIG
    {
        public BE_CONFIG(WaveFormat format, uint kbps)
            : this(format, kbps, (uint)format.SampleRate)
        {
        }

        public BE_CONFIG(WaveFormat format, uint kbps, uint sampleRate)
        {
            Format = format;
            Kbps = kbps;
            SampleRate = sampleRate;
        }

        public WaveFormat Format { get; private set; }
        public uint Kbps { get; private set; }
        public uint SampleRate { get; private set; }
    }

    internal static class NativeLame
    {
        private const string Lib = "libmp3lame.so.0";

        [DllImport(Lib)] public static extern IntPtr lame_init();
        [DllImport(Lib)] public static extern int lame_set_in_samplerate(IntPtr gfp, int rate);
        [DllImport(Lib)] public static extern int lame_set_out_samplerate(IntPtr gfp, int rate);
        [DllImport(Lib)] public static extern int lame_set_num_channels(IntPtr gfp, int channels);
        [DllImport(Lib)] public static extern int lame_set_brate(IntPtr gfp, int kbps);
        [DllImport(Lib)] public static extern int lame_init_params(IntPtr gfp);
        [DllImport(Lib)] public static extern int lame_encode_buffer_interleaved(IntPtr gfp, short[] pcm, int samplesPerChannel, byte[] mp3buf, int mp3bufSize);
        [DllImport(Lib)] public static extern int lame_encode_buffer(IntPtr gfp, short[] left, short[] right, int samples, byte[] mp3buf, int mp3bufSize);
        [DllImport(Lib)] public static extern int lame_encode_flush(IntPtr gfp, byte[] mp3buf, int size);
        [DllImport(Lib)] public static extern int lame_close(IntPtr gfp);
    }
}

namespace Yeti.MMedia.Mp3
{
    using Yeti.Lame;

    public class Mp3WriterConfig
    {
        public Mp3WriterConfig(WaveFormat format, BE_CONFIG config)
        {
            Format = format;
            Mp3Config = config;
        }

        public WaveFormat Format { get; private set; }
        public BE_CONFIG Mp3Config { get; private set; }
    }

    /// <summary>Encodes 16-bit PCM in the configured format to MP3 into a stream.</summary>
    public class Mp3Writer
    {
        private readonly Stream _stream;
        private readonly int _channels;
        private IntPtr _lame;
        private byte[] _pending = new byte[0];

        public Mp3Writer(Stream output, Mp3WriterConfig config)
        {
            _stream = output;
            _channels = config.Format.Channels;
            _lame = NativeLame.lame_init();
            if (_lame == IntPtr.Zero)
                throw new InvalidOperationException("The MP3 encoder could not start");
            NativeLame.lame_set_in_samplerate(_lame, config.Format.SampleRate);
            NativeLame.lame_set_out_samplerate(_lame, (int)config.Mp3Config.SampleRate);
            NativeLame.lame_set_num_channels(_lame, _channels);
            NativeLame.lame_set_brate(_lame, (int)config.Mp3Config.Kbps);
            if (NativeLame.lame_init_params(_lame) < 0)
                throw new InvalidOperationException("The MP3 encoder refused its settings");
        }

        /// <summary>A buffer size holding a whole number of MP3 frames of input.</summary>
        public int OptimalBufferSize
        {
            get { return 1152 * 2 * _channels * 16; }
        }

        public void Write(byte[] buffer, int index, int count)
        {
            // Only whole sample frames are encoded; a remainder waits for the next call.
            int frameBytes = 2 * _channels;
            byte[] data = new byte[_pending.Length + count];
            Buffer.BlockCopy(_pending, 0, data, 0, _pending.Length);
            Buffer.BlockCopy(buffer, index, data, _pending.Length, count);
            int usable = data.Length - data.Length % frameBytes;
            _pending = new byte[data.Length - usable];
            Buffer.BlockCopy(data, usable, _pending, 0, _pending.Length);

            int samples = usable / frameBytes;
            if (samples == 0)
                return;
            short[] pcm = new short[usable / 2];
            Buffer.BlockCopy(data, 0, pcm, 0, usable);
            byte[] mp3 = new byte[samples * 5 / 4 + 7200];
            int written = _channels == 1
                ? NativeLame.lame_encode_buffer(_lame, pcm, pcm, samples, mp3, mp3.Length)
                : NativeLame.lame_encode_buffer_interleaved(_lame, pcm, samples, mp3, mp3.Length);
            if (written < 0)
                throw new IOException("MP3 encoding failed: " + written);
            _stream.Write(mp3, 0, written);
        }

        /// <summary>Flushes the encoder and closes the stream.</summary>
        public void Close()
        {
            if (_lame == IntPtr.Zero)
                return;
            byte[] mp3 = new byte[7200];
            int written = NativeLame.lame_encode_flush(_lame, mp3, mp3.Length);
            if (written > 0)
                _stream.Write(mp3, 0, written);
            NativeLame.lame_close(_lame);
            _lame = IntPtr.Zero;
            _stream.Close();
        }
    }
}
