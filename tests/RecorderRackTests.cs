/*
 * UI tests for the recorder and player rack, plus its play-speed and waveform helpers. Each rack
 * test shows a 700 by 600 form and presses named buttons or menu items, found by search or by
 * reflection. It then checks the events the rack raises for the main window to act on. Clips are
 * short WAV tones written by TestAudio.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using SolveTix.Windows.Forms.Controls;
using Un4seen.Bass;
using Xunit;

namespace QuareLinStudio.Tests
{
    public class RecorderRackTests
    {
        /// <summary>
        /// Shows the rack at a fixed form size and pumps messages once, so its child controls exist
        /// before they are searched by name.
        /// </summary>
        private static RecorderPlayerRack ShowRack(Form form)
        {
            RecorderPlayerRack rack = new RecorderPlayerRack();
            rack.Dock = DockStyle.Fill;
            form.Size = new Size(700, 600);
            form.Controls.Add(rack);
            form.Show();
            Application.DoEvents();
            return rack;
        }

        /// <summary>
        /// Finds the first descendant with the given name at any depth and clicks it as a
        /// BitmapButtonEx; Find returning nothing makes the index throw.
        /// </summary>
        private static void Press(Control control, string name)
        {
            ((BitmapButtonEx)control.Controls.Find(name, true)[0]).PerformClick();
        }

        [Fact]
        public void DeletingARecordedClipAsksTheMainWindowToPrompt()
        {
            using (Form form = new Form())
            {
                RecorderPlayerRack rack = ShowRack(form);
                Guid id = Guid.NewGuid();
                // 0.2f matches the length of the 0.2-second tone written for the clip.
                rack.AddItem(id, TestAudio.Tone("take.wav", 0.2), 0.2f, ShowBuilderClipIcon.ClipTypeCart);
                // SelectClip is asserted true, so a failed selection shows here rather than as a
                // missing delete event.
                Assert.True(rack.SelectClip(rack.Clips[0]));

                ShowBuilderRackEventArgs deleted = null;
                rack.DeleteClipClicked += (s, e) => deleted = e;
                // The rack must only raise DeleteClipClicked, with the clip id and
                // DELETECLIPFILECLIP, so the main window can do the prompting.
                Press(rack, "btnDeleteClip");

                Assert.NotNull(deleted);
                Assert.Equal(id, deleted.ClipId);
                Assert.Equal(DELETEACTIVITY.DELETECLIPFILECLIP, deleted.DeleteActivity);
            }
        }

        [Fact]
        public void MovingTheTopClipUpKeepsItInTheListAndDeletable()
        {
            using (Form form = new Form())
            {
                RecorderPlayerRack rack = ShowRack(form);
                Guid id = Guid.NewGuid();
                rack.AddItem(id, TestAudio.Tone("top.wav", 0.2), 0.2f, ShowBuilderClipIcon.ClipTypeCart);
                Assert.True(rack.SelectClip(rack.Clips[0]));

                // The clip's own menu: Move Up.
                ((ToolStripMenuItem)typeof(ShowBuilderClipItem).GetField("toolStripMenuItemMoveUp", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(rack.Clips[0])).PerformClick();

                // With the only clip already at the top, Move Up must leave exactly one clip, and
                // DeleteClip must still find it by id.
                Assert.Single(rack.Clips);
                Assert.True(rack.DeleteClip(id));
            }
        }

        [Fact]
        public void RecordButtonStartsARecordingTheMainWindowSees()
        {
            using (Form form = new Form())
            {
                RecorderPlayerRack rack = ShowRack(form);
                bool started = false;
                // As the main window does: a started recording is ReadyToRecord.
                rack.RecordStartClicked += (s, e) => { started = true; rack.Activity = RecorderRackActivity.ReadyToRecord; };
                // After the start event sets Activity to ReadyToRecord, the activity label must
                // read Recording New Clip.
                Press(rack, "btnRecord");

                Assert.True(started);
                Label activity = (Label)rack.Controls.Find("lblRecorderActivity", true)[0];
                Assert.Equal("Recording New Clip", activity.Text);
            }
        }

        [Fact]
        public void DraggingTheZoomSliderSendsTheZoom()
        {
            using (Form form = new Form())
            {
                RecorderPlayerRack rack = ShowRack(form);
                NineRays.Win.Widgets.AdvancedSlider zoom = (NineRays.Win.Widgets.AdvancedSlider)rack.Controls.Find("zoomSlider", true)[0];
                float sent = -1;
                rack.ZoomSliderValueChanged += (s, e) => sent = e.ZoomSliderPosition;

                // A press at the low end of the slider, as a user's drag would start.
                Point end = zoom.Orientation == NineRays.Win.Widgets.Orientation.Vertical ? new Point(zoom.Width / 2, zoom.Height - 1) : new Point(0, zoom.Height / 2);
                // OnMouseDown is protected, so reflection calls it with a left-button press at the
                // low end: the bottom for a vertical slider, the left edge otherwise. The zoom
                // event must then report the slider's minimum.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(zoom, new object[] { new MouseEventArgs(MouseButtons.Left, 1, end.X, end.Y, 0) });

                Assert.Equal(zoom.Minimum, (long)sent);
            }
        }

        [Fact]
        public void PlaySpeedStepsUpToTheLastLevelAndBackToNormal()
        {
            // Each of four steps up from normal speed must give a faster speed that has its own
            // image; a fifth step stays at the last level.
            float speed = 1f;
            for (int i = 0; i < 4; i++)
            {
                float next = PlaySpeed.NextFFSpeed(speed);
                Assert.True(next > speed);
                Assert.NotNull(PlaySpeed.FFSpeedImage(next));
                speed = next;
            }
            Assert.Equal(speed, PlaySpeed.NextFFSpeed(speed));
            // Four steps down return to 1, and a step below normal stays at 1. Normal speed has no
            // image.
            for (int i = 0; i < 4; i++)
                speed = PlaySpeed.PrevFFSpeed(speed);
            Assert.Equal(1f, speed);
            Assert.Equal(1f, PlaySpeed.PrevFFSpeed(speed));
            Assert.Null(PlaySpeed.FFSpeedImage(1f));
        }

        [Fact]
        public void WaveformDrawsTheSoundAndNotTheSilence()
        {
            TestAudio.Start();
            using (Form form = new Form())
            {
                VisualizationBox box = new VisualizationBox();
                box.Size = new Size(200, 60);
                form.Controls.Add(box);
                form.Show();
                SolveTix.Windows.Forms.Controls.WaveForm wave = new SolveTix.Windows.Forms.Controls.WaveForm(form, box);
                // The file holds 0.5 s of tone and then 0.5 s of silence. In the 200-pixel-wide
                // box, x = 50 falls in the tone and x = 150 in the silence.
                Assert.True(wave.InitializeNew(TestAudio.Tone("halves.wav", 0.5, 0.5)));
                // The first half is loud, the second silent: a quarter of the way up is drawn in
                // the first half only.
                Bitmap drawn = null;
                // Retries up to 50 times, 100 ms apart, calling OnResize to redraw and reading
                // Image1 until pixel (50,20) is no longer transparent.
                for (int i = 0; i < 50 && (drawn == null || drawn.GetPixel(50, 20).A == 0); i++)
                {
                    System.Threading.Thread.Sleep(100);
                    wave.OnResize(this, EventArgs.Empty);
                    drawn = (Bitmap)box.Image1;
                }
                Assert.NotEqual(0, drawn.GetPixel(50, 20).A);
                // Alpha 0 at (150,20) means nothing was drawn at that height over the silent half.
                Assert.Equal(0, drawn.GetPixel(150, 20).A);
            }
        }
    }
}
