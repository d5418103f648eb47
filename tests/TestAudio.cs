using System;
using System.IO;
using System.Text;
using NAudio.Wave;
using QuareLin.Library;
using SolveTix.Audio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuareLinStudio.Tests
{
    /// <summary>
    /// Test data and the audio start-up that the program does once: the stand-in devices, the
    /// mixers and one producer recording from a stand-in input that hears a tone.
    /// </summary>
    public static class TestAudio
    {
        private static readonly object _lock = new object();
        private static ProducerMixer _producer;

        public static string Folder
        {
            get
            {
                string folder = Path.Combine(Path.GetTempPath(), "quarelin-tests");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        /// <summary>Writes a 44100 Hz stereo WAV: a tone of the given seconds, then silence.</summary>
        public static string Tone(string name, double toneSeconds, double silenceSeconds = 0, double amplitude = 0.5)
        {
            string path = Path.Combine(Folder, name);
            using (WaveFileWriter writer = new WaveFileWriter(path, new WaveFormat(44100, 16, 2)))
            {
                int tone = (int)(toneSeconds * 44100), total = tone + (int)(silenceSeconds * 44100);
                for (int i = 0; i < total; i++)
                {
                    float v = i < tone ? (float)(amplitude * Math.Sin(2 * Math.PI * 440 * i / 44100)) : 0f;
                    writer.WriteSample(v);
                    writer.WriteSample(v);
                }
            }
            return path;
        }

        /// <summary>
        /// Writes a stereo 440 Hz tone as sox writes a WAV by default: 32-bit integer PCM in the
        /// WAVE_FORMAT_EXTENSIBLE form.
        /// </summary>
        public static string ExtensibleTone(string name, double seconds)
        {
            string path = Path.Combine(Folder, name);
            int frames = (int)(seconds * 44100);
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
            {
                w.Write(Encoding.ASCII.GetBytes("RIFF"));
                w.Write(4 + 48 + 8 + frames * 8);
                w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                w.Write(40);
                w.Write((ushort)0xFFFE); w.Write((short)2); w.Write(44100); w.Write(44100 * 8); w.Write((short)8); w.Write((short)32);
                w.Write((short)22); w.Write((short)32); w.Write(3);
                w.Write(new Guid("00000001-0000-0010-8000-00aa00389b71").ToByteArray());
                w.Write(Encoding.ASCII.GetBytes("data"));
                w.Write(frames * 8);
                for (int i = 0; i < frames; i++)
                {
                    int v = (int)(0.5 * int.MaxValue * Math.Sin(2 * Math.PI * 440 * i / 44100));
                    w.Write(v);
                    w.Write(v);
                }
            }
            return path;
        }

        /// <summary>The peak (0-1) and length in seconds of a WAV file.</summary>
        public static float Peak(string path, out double seconds)
        {
            using (WaveFileReader reader = new WaveFileReader(path))
            {
                seconds = reader.TotalTime.TotalSeconds;
                ISampleProvider samples = reader.ToSampleProvider();
                float[] buffer = new float[4096];
                float peak = 0;
                int n;
                while ((n = samples.Read(buffer, 0, buffer.Length)) > 0)
                    for (int i = 0; i < n; i++)
                        peak = Math.Max(peak, Math.Abs(buffer[i]));
                return peak;
            }
        }

        /// <summary>The largest change between neighbouring samples of the left channel.</summary>
        public static float MaxStep(string path)
        {
            using (WaveFileReader reader = new WaveFileReader(path))
            {
                ISampleProvider samples = reader.ToSampleProvider();
                float[] buffer = new float[4096];
                float step = 0, last = float.NaN;
                int n;
                while ((n = samples.Read(buffer, 0, buffer.Length)) > 0)
                    for (int i = 0; i < n; i += 2)
                    {
                        if (!float.IsNaN(last))
                            step = Math.Max(step, Math.Abs(buffer[i] - last));
                        last = buffer[i];
                    }
                return step;
            }
        }

        /// <summary>Starts the audio again after the main window has shut it down.</summary>
        public static void Restart()
        {
            lock (_lock)
            {
                // As in a new run of the program: no producers from the closed window.
                MixerManager.ProducerMixers.Clear();
                _producer = null;
                Start();
            }
        }

        /// <summary>Starts as the program does, once for all tests: the settings' folders, then the audio.</summary>
        public static ProducerMixer Start()
        {
            lock (_lock)
            {
                if (_producer == null)
                {
                    WvsConfiguration.Initialize();
                    Environment.SetEnvironmentVariable("STANDIN_RECORD_WAV", Tone("input.wav", 1.0, 0, 0.9));
                    Assert.True(MixerManager.InitializeSoundDevices());
                    Assert.True(MixerManager.InitializeMixers());
                    _producer = new ProducerMixer();
                    _producer.Initialize(0, MixerManager.OutputDevices[1], MixerManager.InputDevices[1]);
                }
                return _producer;
            }
        }
    }
}
