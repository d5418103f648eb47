using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using QuareLin.Library;
using SolveTix.Audio;
using Xunit;

namespace QuareLinStudio.Tests
{
    public class ShowTests
    {
        [Fact]
        public void SavedShowLoadsBackWithItsClips()
        {
            TestAudio.Start();
            QuareLinShow show = new QuareLinShow();
            show.ShowName = "Morning";
            string wav = TestAudio.Tone("clip.wav", 0.3);
            show.AddClip(new Clip(wav, "First", Guid.NewGuid(), 80, false, false, ClipType.IMPORTED));
            // SaveShow writes to TemporaryShowFileName, which is read back below.
            Assert.True(show.SaveShow());

            QuareLinShow loaded;
            using (FileStream fs = File.OpenRead(show.TemporaryShowFileName))
            {
                // The extra types let the serializer handle the Cart and Clip lists.
                XmlSerializer s = new XmlSerializer(typeof(QuareLinShow), new Type[] {
                    typeof(List<Cart>), typeof(Cart), typeof(List<Clip>), typeof(Clip)});
                loaded = (QuareLinShow)s.Deserialize(fs);
            }
            Assert.Equal("Morning", loaded.ShowName);
            Assert.Single(loaded.Clips);
            Assert.Equal("First", loaded.Clips[0].Title);
            // The clip's file path must come back exactly as given.
            Assert.Equal(wav, loaded.Clips[0].FileName);
        }

        [Fact]
        public void SettingsAreWrittenAndReadBack()
        {
            TestAudio.Start();
            // A new folder per run, so the value read back cannot come from an earlier save.
            string folder = Directory.CreateDirectory(Path.Combine(TestAudio.Folder, Guid.NewGuid().ToString())).FullName;
            WvsConfiguration.QuareLinApplication.LastShowsPath = folder;
            WvsConfiguration.SaveSettings();

            // Forget the loaded settings, as a new start of the program would.
            typeof(WvsConfiguration).GetField("wvsApplication", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Assert.Equal(folder, WvsConfiguration.QuareLinApplication.LastShowsPath);
        }
    }
}
