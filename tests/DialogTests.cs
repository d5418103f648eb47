/*
 * xUnit tests that drive the studio's dialogs, its recent-shows menu and its update check the way
 * a user would: each test builds a form or component, sets controls found by name, clicks buttons
 * with PerformClick, and asserts the values the object hands back. The headphone test takes its
 * producer from TestAudio.Start and uses the shared mixer configuration. The update test starts a
 * server from PublishTests on a free loopback port for each check. The recent-shows test uses a
 * key made unique with a new GUID, so its list starts empty.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using NineRays.Win.Widgets;
using QuareLin.Library;
using SolveTix.Audio;
using SolveTix.QuareLinStudio;
using SolveTix.Windows.Forms;
using SolveTix.Windows.Forms.Controls;
using SolveTix.WvfUpdate.Client.Library;
using Xunit;

namespace QuareLinStudio.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Searches the whole control tree below parent and takes the first match. If no control
        /// has the name, indexing the empty array throws IndexOutOfRangeException. If the control
        /// is of another type, the cast throws InvalidCastException. Either way the test fails at
        /// that point.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ButtonPropertiesHandBackWhatTheUserEdited()
        {
            using (frmButtonProperties form = new frmButtonProperties())
            {
                form.Title = "Old";
                form.SoundFilePath = "old.wav";
                form.IconFilePath = string.Empty;
                form.Loop = false;
                form.Volume = 50;
                // The form is shown and its pending messages are processed before any field is
                // edited, so whatever the form does when it first appears has already run.
                form.Show();
                Application.DoEvents();

                TextBox title = Find<TextBox>(form, "textBoxTitle");
                // Each text box takes focus before its text changes, and OK takes focus before the
                // click, so focus leaves the edited fields as it would for a user.
                title.Focus();
                title.Text = "Applause";
                TextBox file = Find<TextBox>(form, "textBoxSoundFileName");
                file.Focus();
                file.Text = "applause.wav";
                Find<CheckBox>(form, "checkBoxLoop").Checked = true;
                // Volume is expected back as exactly 80, so 80 must lie inside the slider's range;
                // the Value setter clamps anything outside it.
                Find<AdvancedSlider>(form, "sliderVolume").Value = 80;
                Button ok = Find<Button>(form, "btnOK");
                ok.Focus();
                ok.PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("Applause", form.Title);
                Assert.Equal("applause.wav", form.SoundFilePath);
                Assert.True(form.Loop);
                Assert.Equal(80, form.Volume);
            }
        }

        [Fact]
        public void MonitorSettingsSwitchTheProducersHeadphones()
        {
            ProducerMixer producer = TestAudio.Start();
            MixerSettings settings = WvsConfiguration.QuareLinApplication.MixerConfiguration;
            // Tops the shared mixer configuration up to at least two channel entries; entries
            // already there are kept.
            while (settings.ChannelsSettings.Count < 2)
                settings.ChannelsSettings.Add(new ChannelSettings());
            using (Form host = new Form())
            {
                MixerRack rack = new MixerRack();
                host.Controls.Add(rack);
                int id = MixerManager.ProducerMixers.IndexOf(producer);
                using (frmMonitorSettings form = new frmMonitorSettings(rack, producer, id))
                {
                    form.Show();
                    CheckBox headphone = Find<CheckBox>(form, "checkBoxEnableHeadphone");
                    // The box is toggled away from the producer's current state and then back.
                    // Each change must reach the producer at once, and the producer is left as it
                    // was found.
                    bool before = producer.EnableHeadphone;
                    headphone.Checked = !before;
                    Assert.Equal(!before, producer.EnableHeadphone);
                    headphone.Checked = before;
                    Assert.Equal(before, producer.EnableHeadphone);
                }
            }
        }

        [Fact]
        public void RecentShowsKeepTheirOrderAcrossRuns()
        {
            // A fresh GUID in the key keeps this list apart from lists written by other runs and
            // tests.
            string key = "Software\\QuareLinTests\\" + Guid.NewGuid() + "\\MRU";
            ToolStripMenuItem file = new ToolStripMenuItem("File"), recent = new ToolStripMenuItem("Recent Shows");
            file.DropDownItems.Add(recent);
            string opened = null;
            int number = -1;
            MruStripMenu.ClickedHandler handler = (n, f) => { number = n; opened = f; };
            MruStripMenuInline mru = new MruStripMenuInline(file, recent, handler, key);

            mru.AddFile("a.wvs");
            mru.AddFile("b.wvs");
            mru.AddFile("c.wvs");
            // The test expects re-adding a.wvs to move it to the top, giving a, c, b.
            // RemoveFile(1) then drops c, leaving a, b.
            mru.AddFile("a.wvs");
            mru.RemoveFile(1);

            // A new start reads the list back.
            ToolStripMenuItem file2 = new ToolStripMenuItem("File"), recent2 = new ToolStripMenuItem("Recent Shows");
            file2.DropDownItems.Add(recent2);
            new MruStripMenuInline(file2, recent2, handler, key);
            // Three items are expected: the Recent Shows item, now hidden, followed by the two
            // files placed inline in the File menu, each with its path as the tooltip.
            Assert.Equal(3, file2.DropDownItems.Count);
            Assert.False(recent2.Visible);
            Assert.Equal("a.wvs", file2.DropDownItems[1].ToolTipText);
            Assert.Equal("b.wvs", file2.DropDownItems[2].ToolTipText);
            file2.DropDownItems[2].PerformClick();
            // number counts the files from zero, so b.wvs, the second file, gives 1.
            Assert.Equal(1, number);
            Assert.Equal("b.wvs", opened);
        }

        [Fact]
        public void UpdateCheckTellsNewerFromUpToDate()
        {
            Assert.Equal(CheckForNewerVersionStatus.NewVersionAvailable, CheckAgainst("99.0.0.0"));
            Assert.Equal(CheckForNewerVersionStatus.UpToDate, CheckAgainst("0.0.0.1"));
        }

        private static CheckForNewerVersionStatus CheckAgainst(string latest)
        {
            // Binding port 0 lets the system pick a free loopback port. The listener is stopped at
            // once so that the server can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            using (Process server = PublishTests.StartBlogServer(port, Path.Combine(TestAudio.Folder, "media"), "--latest-version " + latest))
            {
                try
                {
                    StudioInfo info = new StudioInfo();
                    info.UpdateServerUrl = "http://127.0.0.1:" + port + "/update";
                    return info.CheckForNewerVersion(Guid.NewGuid());
                }
                finally
                {
                    // Kill runs in finally, so the server stops even when the check throws.
                    server.Kill();
                }
            }
        }

        [Fact]
        public void ConfirmDeleteSaysWhetherTheFileGoesToo()
        {
            using (frmConfirmDeleteClip form = new frmConfirmDeleteClip())
            {
                form.Show();
                // DeleteAll is checked after each button: btnDeleteAll closes with OK and sets it
                // true, and btnRemove sets it false.
                Find<Button>(form, "btnDeleteAll").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.True(form.DeleteAll);
                Find<Button>(form, "btnRemove").PerformClick();
                Assert.False(form.DeleteAll);
            }
        }
    }
}
