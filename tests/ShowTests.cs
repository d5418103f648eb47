/*
 * Tests that a saved show and the settings read back intact, and that the machine check catches a
 * missing device. Each test first calls TestAudio.Start, which sets up the settings and audio
 * devices once for the whole run. The show test saves to the show's temporary file and reads it
 * back with its own XmlSerializer. The settings test reads a private file name and clears a
 * private cache by reflection. The machine check test edits the shared channel list and restores
 * it afterwards.
 */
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
            Assert.True(show.SaveShow());

            QuareLinShow loaded;
            using (FileStream fs = File.OpenRead(show.TemporaryShowFileName))
            {
                // The extra types tell the serializer about the cart and clip lists a show holds,
                // which it needs in order to read them back.
                XmlSerializer s = new XmlSerializer(typeof(QuareLinShow), new Type[] {
                    typeof(List<Cart>), typeof(Cart), typeof(List<Clip>), typeof(Clip)});
                loaded = (QuareLinShow)s.Deserialize(fs);
            }
            Assert.Equal("Morning", loaded.ShowName);
            Assert.Single(loaded.Clips);
            Assert.Equal("First", loaded.Clips[0].Title);
            Assert.Equal(wav, loaded.Clips[0].FileName);
        }

        [Fact]
        public void SettingsAreWrittenAndReadBack()
        {
            TestAudio.Start();
            string folder = Directory.CreateDirectory(Path.Combine(TestAudio.Folder, Guid.NewGuid().ToString())).FullName;
            WvsConfiguration.QuareLinApplication.LastShowsPath = folder;
            WvsConfiguration.QuareLinApplication.PublishPassword = "secret-word";
            WvsConfiguration.SaveSettings();
            // ConfigurationFileName is a non-public static property, so reflection is the only way
            // to find the written file. The check expects the password not to appear in plain
            // text.
            string file = (string)typeof(WvsConfiguration).GetProperty("ConfigurationFileName", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.DoesNotContain("secret-word", File.ReadAllText(file));

            // Forget the loaded settings, as a new start of the program would.
            typeof(WvsConfiguration).GetField("wvsApplication", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // The path must now come from the file written above, because the cached settings
            // object was just set to null.
            Assert.Equal(folder, WvsConfiguration.QuareLinApplication.LastShowsPath);
        }

        [Fact]
        public void MachineCheckFindsAMissingDeviceOnAnyChannel()
        {
            TestAudio.Start();
            List<ChannelSettings> channels = WvsConfiguration.QuareLinApplication.MixerConfiguration.ChannelsSettings;
            // channels is the live list in the shared settings, so a copy is kept for the finally
            // block to put back.
            List<ChannelSettings> saved = new List<ChannelSettings>(channels);
            // This needs at least two input devices and, further down, two output devices.
            Device input0 = MixerManager.InputDevices[0], input1 = MixerManager.InputDevices[1];
            try
            {
                channels.Clear();
                channels.Add(new ChannelSettings());
                channels.Add(new ChannelSettings());
                // Two unused channels share no device.
                Assert.True(WvsConfiguration.CheckMachineConfig());

                // A missing playback device on the first channel, a present one on the second.
                channels[0].PlaybackDevice = "Gone";
                channels[1].PlaybackDevice = MixerManager.OutputDevices[1].DeviceName;
                Assert.False(WvsConfiguration.CheckMachineConfig());

                // A missing playback device beside a present recording device.
                channels[1].PlaybackDevice = "No Device Selected";
                channels[0].RecordingDevice = input1.DeviceName;
                Assert.False(WvsConfiguration.CheckMachineConfig());

                // A missing input on the first channel, a present one on the second.
                channels[0].PlaybackDevice = "No Device Selected";
                channels[0].RecordingDevice = input0.DeviceName;
                channels[0].RecordingInput = "Gone";
                channels[1].RecordingDevice = input1.DeviceName;
                channels[1].RecordingInput = input1.RecordInputs[0];
                // The check fails because input0 has no input named "Gone", even though the second
                // channel is valid.
                Assert.False(WvsConfiguration.CheckMachineConfig());
                channels[0].RecordingInput = input0.RecordInputs[0];
                // Once both channels name real inputs of their devices, the whole configuration
                // passes.
                Assert.True(WvsConfiguration.CheckMachineConfig());
            }
            finally
            {
                // The list is restored in place rather than replaced, so any other code holding
                // this list sees the original channels again.
                channels.Clear();
                channels.AddRange(saved);
            }
        }
    }
}
