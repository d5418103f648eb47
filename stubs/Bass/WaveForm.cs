// Stand-in for Bass.Net's Un4seen.Bass.Misc.WaveForm (not served by any registry): it decodes a
// file through the engine stand-in, keeps the peak of each frame (FrameResolution seconds) and
// draws them. Save and load keep those peaks in a file.
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Un4seen.Bass.Misc
{
    /// <summary>Called as a waveform renders, and once more when it has finished.</summary>
    public delegate void WAVEFORMPROC(int framesDone, int framesTotal, TimeSpan elapsedTime, bool finished);

    public class WaveForm
    {
        /// <summary>The rendered peaks: one level per frame, and the bytes per frame.</summary>
        public class WaveBuffer
        {
            public struct Level
            {
                public short left;
                public short right;
            }

            public int bpf;
            public Level[] data = new Level[0];
        }

        private readonly string _fileName;
        private readonly WAVEFORMPROC _callback;
        private readonly Control _control;
        private volatile bool _stop;
        private Thread _thread;

        public WaveForm(string fileName)
            : this(fileName, null, null)
        {
        }

        public WaveForm(string fileName, WAVEFORMPROC callback, Control control)
        {
            _fileName = fileName;
            _callback = callback;
            _control = control;
            FrameResolution = 0.02f;
            CallbackFrequency = 250;
            ColorBackground = Color.Black;
            ColorBase = Color.Gray;
            ColorPeak = Color.White;
            Wave = new WaveBuffer();
        }

        public float FrameResolution { get; set; }
        public int CallbackFrequency { get; set; }
        public Color ColorBackground { get; set; }
        public Color ColorBase { get; set; }
        public Color ColorPeak { get; set; }
        public WaveBuffer Wave { get; private set; }

        /// <summary>Renders the peaks, on a thread of its own when background is true.</summary>
        public bool RenderStart(bool background, BASSStream flags)
        {
            int stream = Bass.BASS_StreamCreateFile(_fileName, 0, 0, flags | BASSStream.BASS_STREAM_DECODE);
            if (stream == 0)
                return false;
            _stop = false;
            if (background)
            {
                _thread = new Thread(() => Render(stream));
                _thread.IsBackground = true;
                _thread.Start();
            }
            else
                Render(stream);
            return true;
        }

        public void RenderStop()
        {
            _stop = true;
        }

        public void Reset()
        {
            _stop = true;
            Wave = new WaveBuffer();
        }

        private void Render(int stream)
        {
            BASS_CHANNELINFO info = new BASS_CHANNELINFO();
            Bass.BASS_ChannelGetInfo(stream, info);
            int chans = info.chans;
            bool isFloat = (info.flags & BASSStream.BASS_SAMPLE_FLOAT) != 0;
            int sampleBytes = isFloat ? 4 : 2;
            int samplesPerFrame = Math.Max(1, (int)(FrameResolution * info.freq));
            long length = Bass.BASS_ChannelGetLength(stream);
            int total = (int)(length / (samplesPerFrame * chans * sampleBytes)) + 1;

            WaveBuffer wave = new WaveBuffer();
            wave.bpf = samplesPerFrame * chans * sampleBytes;
            wave.data = new WaveBuffer.Level[total];
            Wave = wave;

            byte[] buffer = new byte[wave.bpf];
            DateTime start = DateTime.Now, lastCallback = start;
            int frame = 0;
            int got;
            while (!_stop && frame < total && (got = Bass.BASS_ChannelGetData(stream, buffer, buffer.Length)) > 0)
            {
                float left = 0, right = 0;
                for (int i = 0; i + sampleBytes * chans <= got; i += sampleBytes * chans)
                {
                    left = Math.Max(left, Math.Abs(Sample(buffer, i, isFloat)));
                    right = Math.Max(right, Math.Abs(Sample(buffer, i + (chans - 1) * sampleBytes, isFloat)));
                }
                wave.data[frame].left = (short)Math.Min(32767, left * 32767);
                wave.data[frame].right = (short)Math.Min(32767, right * 32767);
                frame++;
                if ((DateTime.Now - lastCallback).TotalMilliseconds >= CallbackFrequency)
                {
                    lastCallback = DateTime.Now;
                    Notify(frame, total, DateTime.Now - start, false);
                }
            }
            Bass.BASS_StreamFree(stream);
            Notify(frame, total, DateTime.Now - start, true);
        }

        private static float Sample(byte[] buffer, int offset, bool isFloat)
        {
            return isFloat ? BitConverter.ToSingle(buffer, offset) : BitConverter.ToInt16(buffer, offset) / 32768f;
        }

        private void Notify(int done, int total, TimeSpan elapsed, bool finished)
        {
            if (_callback == null)
                return;
            if (_control != null && _control.IsHandleCreated && _control.InvokeRequired)
                _control.BeginInvoke(_callback, done, total, elapsed, finished);
            else if (_control == null || _control.IsHandleCreated)
                _callback(done, total, elapsed, finished);
        }

        /// <summary>The frame holding a byte position of the rendered stream.</summary>
        public int Position2Frames(long bytes)
        {
            return Wave.bpf == 0 ? 0 : (int)(bytes / Wave.bpf);
        }

        /// <summary>The frame at a time in seconds.</summary>
        public int Position2Frames(double seconds)
        {
            return FrameResolution <= 0 ? 0 : (int)(seconds / FrameResolution);
        }

        public long Frame2Bytes(int frame)
        {
            return (long)frame * Wave.bpf;
        }

        /// <summary>Draws the peaks of frames frameStart to frameEnd (-1 for all) into a new bitmap.</summary>
        public Bitmap CreateBitmap(int width, int height, int frameStart, int frameEnd, bool highQuality)
        {
            if (width <= 0 || height <= 0)
                return null;
            WaveBuffer.Level[] data = Wave.data;
            if (frameStart < 0)
                frameStart = 0;
            if (frameEnd < 0 || frameEnd >= data.Length)
                frameEnd = data.Length - 1;
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (Pen basePen = new Pen(ColorBase))
            using (Pen peakPen = new Pen(ColorPeak))
            {
                g.Clear(ColorBackground);
                int frames = frameEnd - frameStart + 1;
                if (frames <= 0)
                    return bitmap;
                int middle = height / 2;
                for (int x = 0; x < width; x++)
                {
                    int from = frameStart + (int)((long)x * frames / width);
                    int to = Math.Max(from, frameStart + (int)((long)(x + 1) * frames / width) - 1);
                    int left = 0, right = 0;
                    for (int f = from; f <= to && f <= frameEnd; f++)
                    {
                        left = Math.Max(left, data[f].left);
                        right = Math.Max(right, data[f].right);
                    }
                    int up = left * middle / 32767, down = right * middle / 32767;
                    g.DrawLine(basePen, x, middle - up, x, middle + down);
                    if (up > 0 || down > 0)
                    {
                        g.DrawLine(peakPen, x, middle - up, x, middle - up);
                        g.DrawLine(peakPen, x, middle + down, x, middle + down);
                    }
                }
            }
            return bitmap;
        }

        /// <summary>
        /// The stub writes its own layout: resolution, bytes per frame, frame count, then a left
        /// and right short per frame. Files written by the real WaveForm may not load here, and
        /// files written here may not load there.
        /// </summary>
        public bool WaveFormSaveToFile(string fileName)
        {
            try
            {
                using (BinaryWriter w = new BinaryWriter(File.Create(fileName)))
                {
                    w.Write(FrameResolution);
                    w.Write(Wave.bpf);
                    w.Write(Wave.data.Length);
                    foreach (WaveBuffer.Level level in Wave.data)
                    {
                        w.Write(level.left);
                        w.Write(level.right);
                    }
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public bool WaveFormLoadFromFile(string fileName)
        {
            try
            {
                using (BinaryReader r = new BinaryReader(File.OpenRead(fileName)))
                {
                    WaveBuffer wave = new WaveBuffer();
                    FrameResolution = r.ReadSingle();
                    wave.bpf = r.ReadInt32();
                    wave.data = new WaveBuffer.Level[r.ReadInt32()];
                    for (int i = 0; i < wave.data.Length; i++)
                    {
                        wave.data[i].left = r.ReadInt16();
                        wave.data[i].right = r.ReadInt16();
                    }
                    Wave = wave;
                }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
