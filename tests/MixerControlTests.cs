/*
 * UI tests for the mixer rack and one slider helper. Each rack test shows a real rack in a form,
 * finds a control in the master strip by name, and drives it as a user would. It then checks what
 * the rack reports through its events and properties. The last test checks the screen-reader name
 * given to a slider for a decibel value.
 */
using System;
using System.Windows.Forms;
using NineRays.Win.Widgets;
using SolveTix.Windows.Forms.Controls;
using Xunit;

namespace QuareLinStudio.Tests
{
    public class MixerControlTests
    {
        /// <summary>
        /// Showing the form and pumping messages once lets the rack create its child controls,
        /// which must exist before the tests search for them by name.
        /// </summary>
        private static MixerRack ShowRack(Form form)
        {
            MixerRack rack = new MixerRack();
            rack.Dock = DockStyle.Fill;
            form.Controls.Add(rack);
            form.Show();
            Application.DoEvents();
            return rack;
        }

        /// <summary>
        /// Depth-first search of the control tree for the first MixerControlMaster. It returns null
        /// when none is found at any depth.
        /// </summary>
        private static MixerControlMaster Master(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                MixerControlMaster found = c as MixerControlMaster ?? Master(c);
                if (found != null)
                    return found;
            }
            return null;
        }

        [Fact]
        public void MovingTheMasterSliderReachesTheRackWithItsValue()
        {
            using (Form form = new Form())
            {
                MixerRack rack = ShowRack(form);
                CustomSlider slider = (CustomSlider)Master(rack).Controls.Find("slider", true)[0];
                int seen = int.MinValue;
                // The handler reads MasterSliderValue at the moment the rack raises the event, so
                // the assertions see the value the rack holds then.
                rack.MasterSliderValueChanged += (s, e) => seen = rack.MasterSliderValue;

                // Moving to the maximum first makes the next move to the minimum a real change, so
                // the event must fire with the minimum.
                slider.Value = (int)slider.Maximum;
                slider.Value = (int)slider.Minimum;
                Assert.Equal((int)slider.Minimum, seen);
                // A drag to the top of a vertical slider gives its maximum.
                slider.Value = slider.ValueAt(new System.Drawing.Point(slider.Width / 2, 0));
                Assert.Equal((int)slider.Maximum, seen);
            }
        }

        [Fact]
        public void AutoLevelButtonIsCheckedBeforeTheRackHearsOfIt()
        {
            using (Form form = new Form())
            {
                MixerRack rack = ShowRack(form);
                BitmapButtonEx autoLevel = (BitmapButtonEx)Master(rack).Controls.Find("autoLevel", true)[0];
                bool before = rack.MasterAutoLevel;
                bool? seen = null;
                // Reading MasterAutoLevel inside the handler checks the order of events: the state
                // must already be toggled when the event is raised.
                rack.MasterAutoLevelChanged += (s, e) => seen = rack.MasterAutoLevel;

                autoLevel.PerformClick();
                Assert.Equal(!before, seen);
                // The second click toggles the state back, so the event must now report the
                // original value.
                autoLevel.PerformClick();
                Assert.Equal(before, seen);
            }
        }

        [Fact]
        public void SliderAccessibleNameSpeaksTheDecibels()
        {
            AdvancedSlider slider = new AdvancedSlider();
            slider.Name = "slider";
            slider.Minimum = -20;
            slider.Maximum = 6;
            slider.Value = -12;
            // The expected strings fix the spoken format: a negative value gets a period and the
            // word negative, while a positive value gets neither.
            ControlLibUtil.SetSliderAccessiblityDbValue(slider, "Master");
            Assert.Equal("Master slider. negative 12 decibels", slider.AccessibleName);
            slider.Value = 3;
            ControlLibUtil.SetSliderAccessiblityDbValue(slider, "Master");
            Assert.Equal("Master slider 3 decibels", slider.AccessibleName);
        }
    }
}
