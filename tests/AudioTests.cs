/*
 * xUnit tests of the audio layer, each starting from TestAudio.Start and writing its files under
 * TestAudio.Folder. They record through the master mixer, read back a producer's output level,
 * play a file and collect its progress events, publish clips to a tagged MP3 and split a playing
 * file. Where timing matters the tests sleep or poll, and their ranges leave room for start and
 * stop delays.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using NLayer;
using SolveTix.Audio;
using Xunit;

namespace QuareLinStudio.Tests
{
    public class AudioTests
    {
        [Fact]
        public void RecordingWritesWhatTheProducerSays()
        {
            TestAudio.Start();
            // A fresh folder, so the expected first clip name cannot clash with earlier
            // recordings.
            string folder = Path.Combine(TestAudio.Folder, Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);

            // Mixer > Master Rec Dynamic (+6 dB) on a loud input.
            MixerManager.masterMixer.GainLevel = 6;
            Assert.True(MixerManager.masterMixer.RecordStart(folder));
            // About 1.2 s of recording; the 0.8 to 1.8 s check below allows for start and stop
            // latency.
            Thread.Sleep(1200);
            Clip clip = MixerManager.masterMixer.RecordStop();

            double seconds;
            float peak = TestAudio.Peak(clip.FileName, out seconds);
            Assert.Equal("Clip #1.wav", Path.GetFileName(clip.FileName));
            Assert.InRange(seconds, 0.8, 1.8);
            Assert.True(peak > 0.2, "the recording is silent");
            // Past full scale the samples are held at the limit and do not wrap around.
            Assert.InRange(TestAudio.MaxStep(clip.FileName), 0.01, 0.5);
        }

        [Fact]
        public void HeadphoneLevelReadsBackOnTheScaleItIsSetOn()
        {
            ProducerMixer producer = TestAudio.Start();
            producer.OutputLevel = 40;
            Assert.Equal(40, producer.OutputLevel);
        }

        [Fact]
        public void PlayingReportsProgressUntilCompleted()
        {
            TestAudio.Start();
            SoundFile file = new SoundFile(TestAudio.Tone("play.wav", 0.6));
            List<PlayFileEventArgs> events = new List<PlayFileEventArgs>();
            ManualResetEvent done = new ManualResetEvent(false);
            // The handler may run on another thread, so the list is locked both here and when it
            // is read; the event is set on the completed report.
            Assert.True(file.PlayStart((s, e) => { lock (events) events.Add(e); if (e.Completed) done.Set(); }));

            // Five seconds for a 0.6 s tone; a timeout fails the test here instead of hanging it.
            Assert.True(done.WaitOne(5000), "playing never completed");
            lock (events)
            {
                Assert.True(events.Exists(e => !e.Completed && e.ElapsedTime > 0.1f), "no progress was reported");
                Assert.True(events[events.Count - 1].Completed);
            }
        }

        [Fact]
        public void PublishingWritesOneTaggedMp3OfAllClips()
        {
            TestAudio.Start();
            string dest = Path.Combine(TestAudio.Folder, "show.mp3");
            List<string> clips = new List<string> { TestAudio.Tone("a.wav", 0.5), TestAudio.ExtensibleTone("b.wav", 0.7) };
            Publish publish = new Publish();
            publish.Bitrate = 64;
            // A .wav destination is refused; the same clips to .mp3 are accepted.
            Assert.False(publish.ToFile(Path.Combine(TestAudio.Folder, "show.wav"), clips));
            Assert.True(publish.ToFile(dest, clips));
            // Polls up to 200 × 50 ms = 10 s.
            for (int i = 0; i < 200 && !publish.PublishFinished; i++)
                Thread.Sleep(50);
            Assert.True(publish.PublishFinished);

            publish.Id3ShowTitle = "Episode One";
            publish.Id3Artist = "Host";
            publish.Id3ChannelTitle = "Channel";
            publish.Id3Genre = "Podcast";
            publish.Id3Comments = "";
            publish.Id3ShowNumber = 1;
            publish.Id3Year = 2026;
            Assert.True(publish.WriteID3Tags(dest));

            using (MpegFile mp3 = new MpegFile(dest))
                Assert.InRange(mp3.Duration.TotalSeconds, 1.1, 1.5);
            ID3Tags tags = new ID3Tags();
            Assert.True(tags.ReadTags(dest));
            Assert.Equal("Episode One", tags.Title);
        }

        [Fact]
        public void PublishingEndsWhenAClipFileIsGone()
        {
            TestAudio.Start();
            // The second path is never written, so publishing must meet a missing file.
            List<string> clips = new List<string> { TestAudio.Tone("kept.wav", 0.2), Path.Combine(TestAudio.Folder, "gone.wav") };
            Publish publish = new Publish();
            Assert.True(publish.ToFile(Path.Combine(TestAudio.Folder, "unfinished.mp3"), clips));
            // Polls up to 100 × 50 ms = 5 s.
            for (int i = 0; i < 100 && !publish.PublishFinished; i++)
                Thread.Sleep(50);
            Assert.True(publish.PublishFinished, "a publish with a missing clip never finished");
        }

        [Fact]
        public void SplittingAtThePlayPositionMakesTwoFiles()
        {
            TestAudio.Start();
            string folder = Path.Combine(TestAudio.Folder, Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            SoundFile file = new SoundFile(TestAudio.Tone("split.wav", 2.0));
            Assert.True(file.PlayStart());
            // 0.7 s into a 2.0 s tone, so the split falls inside it.
            Thread.Sleep(700);
            List<string> parts = new List<string>();
            Assert.True(file.SplitFile(ref parts, folder));

            Assert.Equal(2, parts.Count);
            double first, second;
            TestAudio.Peak(parts[0], out first);
            TestAudio.Peak(parts[1], out second);
            // Together the parts keep the 2.0 s; the first one must lie around the 0.7 s play
            // position.
            Assert.InRange(first + second, 1.9, 2.1);
            Assert.InRange(first, 0.3, 1.5);
        }
    }
}
