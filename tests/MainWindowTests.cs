/*
 * UI tests that run frmMainApp in its own message loop and drive it through its menus, buttons and
 * racks. Run starts the form, waits for its start-up, then runs the test's steps on the UI thread
 * and closes it. Shows are prepared on disk by SavedShow and opened through the recent-shows
 * entries of the File menu, found by their ToolTipText. AnswerDialogs answers modal dialogs from a
 * timer, and private menu items are reached by reflection. WvsConfiguration and MixerManager are
 * static and carry state from one test to the next.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QuareLin.Library;
using SolveTix.Audio;
using SolveTix.QuareLinStudio;
using SolveTix.Windows.Forms;
using SolveTix.Windows.Forms.Controls;
using Xunit;

namespace QuareLinStudio.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// SavedShow adds files under this key and OpenRecent then finds them in the form's File
        /// menu, so the form must read this same list.
        /// </summary>
        private const string MruKey = "SOFTWARE\\SolveTix\\QuareLin Studio\\MRU";

        /// <summary>
        /// Runs the main window as Program does and, once its start-up has run, the given steps
        /// inside its message loop; then closes it (which shuts the audio down) and starts the
        /// audio again for the other tests.
        /// </summary>
        private static void Run(Action<frmMainApp> steps)
        {
            TestAudio.Start();
            frmMainApp form = new frmMainApp(string.Empty);
            Exception failure = null;
            // A Windows Forms timer ticks on the UI thread inside Application.Run, so the steps
            // run on the thread that owns the form.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            Stopwatch clock = Stopwatch.StartNew();
            timer.Tick += (s, e) =>
            {
                // Waits until start-up has set _maintimer, for at most 20 s; after that the steps
                // run anyway and the NotNull check fails.
                if (form._maintimer == null && clock.ElapsedMilliseconds < 20000)
                    return;
                timer.Stop();
                try
                {
                    Assert.NotNull(form._maintimer);
                    steps(form);
                }
                catch (Exception ex)
                {
                    // Kept rather than thrown inside the tick, where it would escape into the
                    // message loop; the form is closed either way so Run returns.
                    failure = ex;
                }
                form.Close();
            };
            timer.Start();
            Application.Run(form);
            // Runs before the rethrow, so later tests have audio even when this one failed.
            TestAudio.Restart();
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants; with no match the [0] throws.
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartUpMakesANewShowAndItsProducers()
        {
            TestAudio.Start();
            // ProducerMixers is static and keeps producers from earlier tests, so only the growth
            // is checked: start-up must add NumberOfProducers more.
            int producersBefore = MixerManager.ProducerMixers.Count;
            Run(form =>
            {
                Assert.Equal("Untitled", WvsConfiguration.CurrentShow.ShowName);
                Assert.True(WvsConfiguration.CurrentShow.TemporaryShow);
                Assert.Equal(producersBefore + WvsConfiguration.QuareLinApplication.AppConfiguration.NumberOfProducers, MixerManager.ProducerMixers.Count);
                Assert.Equal("QuareLin Studio - Untitled", form.Text);
            });
        }

        /// <summary>A saved show of the given clips, the newest but one of the recent shows.</summary>
        private static QuareLinShow SavedShow(params string[] clipFiles)
        {
            TestAudio.Start();
            // A folder of its own per show, so shows of different tests never share files.
            string folder = Directory.CreateDirectory(Path.Combine(TestAudio.Folder, Guid.NewGuid().ToString())).FullName;
            QuareLinShow show = new QuareLinShow();
            show.ShowName = "Evening";
            show.FileName = Path.Combine(folder, "Evening.wvs");
            show.TemporaryShow = false;
            Directory.CreateDirectory(show.ShowDirectory);
            foreach (string file in clipFiles)
                show.AddClip(new Clip(file, Path.GetFileNameWithoutExtension(file), Guid.NewGuid(), 80, false, false, ClipType.ShowBuilderClip));
            show.SaveShow();
            MruStripMenuInline mru = new MruStripMenuInline(new ToolStripMenuItem(), new ToolStripMenuItem(), null, MruKey);
            // Other.wvs, never created, goes in after the show so that the show is not the newest
            // entry; SavedShowOpensWithItsClips checks that opening moves it first.
            mru.AddFile(show.FileName);
            mru.AddFile(Path.Combine(folder, "Other.wvs"));
            return show;
        }

        [Fact]
        public void SavedShowOpensWithItsClips()
        {
            QuareLinShow show = SavedShow(TestAudio.Tone("e1.wav", 0.3), TestAudio.Tone("e2.wav", 0.3));
            // Kept to check that the clip left after the delete is the second one.
            Guid second = show.Clips[1].ClipId;

            Run(form =>
            {
                RecorderPlayerRack rack = Find<RecorderPlayerRack>(form, "recorderRack");
                OpenRecent(form, show.FileName);
                Assert.Equal(2, rack.Clips.Count);
                // The show just opened stands first among the recent shows.
                Assert.Equal(show.FileName, RecentShows(form)[0]);

                // A clip deleted, the show saved and opened again: what was saved comes back.
                Assert.True(rack.SelectClip(rack.Clips[0]));
                ((BitmapButtonEx)rack.Controls.Find("btnDeleteClip", true)[0]).PerformClick();
                Assert.Single(rack.Clips);
                // The menu item is found by name in the File menu and clicked directly.
                FileMenu(form).DropDownItems["saveShowToolStripMenuItem"].PerformClick();
                OpenRecent(form, show.FileName);
                Assert.Single(rack.Clips);
                Assert.Equal(second, rack.Clips[0].ClipId);
            });
        }

        private static ToolStripMenuItem FileMenu(frmMainApp form)
        {
            // Takes the first item of the main menu strip as the File menu.
            return (ToolStripMenuItem)Find<MenuStrip>(form, "mmStrip").Items[0];
        }

        private static List<string> RecentShows(frmMainApp form)
        {
            List<string> files = new List<string>();
            // Only the recent-show entries are expected to carry a ToolTipText, which holds the
            // show's path.
            foreach (ToolStripItem item in FileMenu(form).DropDownItems)
                if (!string.IsNullOrEmpty(item.ToolTipText))
                    files.Add(item.ToolTipText);
            return files;
        }

        private static void Wait(int milliseconds)
        {
            // Pumps messages every 20 ms instead of one long sleep, because this runs on the UI
            // thread and the form's own timers would not tick otherwise.
            for (Stopwatch clock = Stopwatch.StartNew(); clock.ElapsedMilliseconds < milliseconds; Thread.Sleep(20))
                Application.DoEvents();
        }

        private static ToolStripItem MenuItem(frmMainApp form, string name)
        {
            // A private field of the form; a wrong name makes GetField return null and GetValue
            // throw.
            return (ToolStripItem)typeof(frmMainApp).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void SplitClipPutsTheTwoPiecesInPlaceOfThePlayingClip()
        {
            QuareLinShow show = SavedShow(TestAudio.Tone("whole.wav", 2.0));
            string whole = show.Clips[0].FileName;

            Run(form =>
            {
                RecorderPlayerRack rack = Find<RecorderPlayerRack>(form, "recorderRack");
                OpenRecent(form, show.FileName);
                Assert.True(rack.SelectClip(rack.Clips[0]));
                ((BitmapButtonEx)rack.Controls.Find("btnPlay", true)[0]).PerformClick();
                // 0.8 s into a 2.0 s clip, so the split lands inside it.
                Wait(800);
                MenuItem(form, "splitClipToolStripMenuItem").PerformClick();

                // The two pieces replace the whole clip in both the show and the rack.
                Assert.Equal(2, WvsConfiguration.CurrentShow.Clips.Count);
                Assert.DoesNotContain(WvsConfiguration.CurrentShow.Clips, c => c.FileName == whole);
                Assert.Equal(2, rack.Clips.Count);
            });
        }

        [Fact]
        public void StoppingABackgroundTrackStopsItsSound()
        {
            QuareLinShow show = SavedShow();
            // The cart is added after SavedShow has saved, so the show is saved again.
            show.Carts.Add(new Cart(TestAudio.Tone("track.wav", 3.0)));
            show.SaveShow();

            Run(form =>
            {
                OpenRecent(form, show.FileName);
                CartItem item = Find<CartRack>(form, "cartRack").CartItems[0];
                item.PlayPauseCart();
                // Gives the track 300 ms to become active before stopping it.
                Wait(300);
                Assert.True(item.CartData.CartFile.Active);
                MenuItem(form, "stopAllPlayingBackgroundTracksToolStripMenuItem").PerformClick();
                // Checked right after the click with no wait, so the stop must take effect at
                // once.
                Assert.False(item.CartData.CartFile.Active);
            });
        }

        /// <summary>
        /// Answers the dialogs that open from now on: Save in a file dialog, OK in a message box,
        /// whose text is kept.
        /// </summary>
        private static List<string> AnswerDialogs(frmMainApp main)
        {
            List<string> messages = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            // Every 200 ms handles at most one visible dialog other than the main form, then
            // returns until the next tick.
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms)
                {
                    if (dialog == main || !dialog.Visible)
                        continue;
                    List<Control> controls = All(dialog);
                    // Compares without the mnemonic ampersand; Find gives null when the dialog has
                    // no Save button.
                    Button save = (Button)controls.Find(c => c is Button && c.Text.Replace("&", "") == "Save");
                    if (save != null)
                        save.PerformClick();
                    else
                    {
                        // The dialog's text is every control's Text joined with spaces.
                        messages.Add(string.Join(" ", controls.ConvertAll(c => c.Text)));
                        dialog.Close();
                    }
                    return;
                }
            };
            timer.Start();
            // Stops the answering once the main window closes, so later tests are not touched.
            main.FormClosing += (s, e) => timer.Dispose();
            return messages;
        }

        private static List<Control> All(Control parent)
        {
            List<Control> all = new List<Control>();
            foreach (Control c in parent.Controls)
            {
                all.Add(c);
                all.AddRange(All(c));
            }
            return all;
        }

        [Fact]
        public void ExportingAClipCopiesItsWavAndSaysWhenTheCopyFails()
        {
            string wav = TestAudio.Tone("export.wav", 0.3);
            QuareLinShow show = SavedShow(wav);

            Run(form =>
            {
                RecorderPlayerRack rack = Find<RecorderPlayerRack>(form, "recorderRack");
                OpenRecent(form, show.FileName);
                Assert.True(rack.SelectClip(rack.Clips[0]));
                BitmapButtonEx export = (BitmapButtonEx)rack.Controls.Find("btnExportClip", true)[0];
                List<string> messages = AnswerDialogs(form);

                string target = Directory.CreateDirectory(Path.Combine(TestAudio.Folder, Guid.NewGuid().ToString())).FullName;
                // Pressing Save must put export.wav here, so the save dialog is expected to open
                // in this folder.
                WvsConfiguration.QuareLinApplication.LastExportClipPath = target;
                export.PerformClick();
                Assert.True(File.Exists(Path.Combine(target, "export.wav")));
                Assert.Empty(messages);

                // The clip's file is gone: the copy fails, the user is told and the timer runs again.
                File.Delete(wav);
                // A new empty folder, so this copy cannot collide with the first one.
                WvsConfiguration.QuareLinApplication.LastExportClipPath = Directory.CreateDirectory(Path.Combine(target, "again")).FullName;
                export.PerformClick();
                Assert.Single(messages);
                // After the failed copy and its message, the main timer must be running again.
                Assert.True(form._maintimer.Enabled);
            });
        }

        private static void OpenRecent(frmMainApp form, string file)
        {
            foreach (ToolStripItem item in FileMenu(form).DropDownItems)
            {
                if (item.ToolTipText == file)
                {
                    item.PerformClick();
                    // Lets the opening run its queued work before the caller's asserts.
                    Application.DoEvents();
                    return;
                }
            }
            Assert.Fail("the show is not among the recent shows");
        }

        [Fact]
        public void ClosingTheWindowSavesTheSettings()
        {
            int level = 0;
            Run(form =>
            {
                MixerRack mixer = Find<MixerRack>(form, "mixerRack");
                // Picks -5, or -6 if the slider already reads -5, so the check cannot pass on an
                // unchanged value.
                level = mixer.MasterSliderValue == -5 ? -6 : -5;
                // Auto level off, so the slider keeps the value set next.
                mixer.MasterAutoLevel = false;
                mixer.MasterSliderValue = level;
            });

            // Forget the loaded settings, as the next start of the program would.
            typeof(WvsConfiguration).GetField("wvsApplication", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // The cached settings were cleared just above, so this matches only if closing the
            // window stored the level.
            Assert.Equal(level, WvsConfiguration.QuareLinApplication.MixerConfiguration.MasterVolumeLevel);
        }
    }
}
