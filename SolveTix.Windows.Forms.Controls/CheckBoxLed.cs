using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolveTix.Windows.Forms.Controls
{
    public partial class CheckBoxLed : UserControl
    {
        /// <summary>
        /// Fires when the state of the checkbox changes
        /// </summary>
        [Category("Action"), Description("Fires when the state of the checkbox changes")]
        public event EventHandler<EventArgs> CheckedChanged;

        /// <summary>
        /// Gets or sets the checked state of the checkbox
        /// </summary>
        [Category("Appearance"), Browsable(true), Description("Gets or sets the checked state of the checkbox")]
        public bool Checked
        {
            // Reads straight from the inner checkbox, which is the only store of the state.
            get { return this.cbxLED.Checked; }
            // Setting the inner checkbox raises its CheckedChanged when the value differs, so
            // changes made from code also swap the image and notify subscribers.
            set { this.cbxLED.Checked = value; }
        }

        /// <summary>
        /// Gets or sets the value of the label to the right of the checkbox
        /// </summary>
        [Category("Appearance"), Browsable(true), Description("Gets or sets the value of the label to the right of the checkbox"), DefaultValue("cbxLED")]
        public string TextLabel
        {
            get { return this.lblLED.Text; }
            // A null caption is stored as an empty string.
            set { this.lblLED.Text = value != null ? value : string.Empty; }
        }

        /// <summary>
        /// creates a new checkbox with an image like an led, it is connected to a label to the right of it
        /// </summary>
        public CheckBoxLed()
        {
            InitializeComponent();
        }

        /// <summary>
        /// changes the state of the led image based on the state of the checkbox and raises CheckedChanged
        /// </summary>
        private void cbxLED_CheckedChanged(object sender, EventArgs e)
        {
            // Every cbxLED handler casts sender to CheckBox, so label handlers that forward to
            // them must pass cbxLED, not the label.
            CheckBox cbx = (CheckBox)sender;

            if (cbx.Checked)
            {
                // The resting image also replaces any pressed or hover image left by the mouse.
                this.cbxLED.BackgroundImage = Properties.Resources.studio_icon_mixertoggle_on_enabled;
            }
            else
            {
                this.cbxLED.BackgroundImage = Properties.Resources.studio_icon_mixertoggle_off_enabled;
            }

            // Subscribers receive the inner checkbox as sender, not this control.
            OnCheckedChanged(sender, e);
        }

        /// <summary>
        /// shows the pressed led image based on the state of the checkbox
        /// </summary>
        private void cbxLED_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            CheckBox cbx = (CheckBox)sender;

            // Checked has not flipped yet on mouse down, so the pressed image matches the state
            // before the click.
            if (cbx.Checked)
            {
                cbxLED.BackgroundImage = Properties.Resources.studio_icon_mixertoggle_on_pressed;
            }
            else
            {
                cbxLED.BackgroundImage = Properties.Resources.studio_icon_mixertoggle_off_pressed;
            }
        }

        /// <summary>
        /// shows the normal led image based on the state of the checkbox
        /// </summary>
        private void cbxLED_MouseLeave(object sender, EventArgs e)
        {
            CheckBox cbx = (CheckBox)sender;

            // Also restores the resting image when the button is released outside the LED, where
            // no CheckedChanged follows.
            if (cbx.Checked)
            {
                cbxLED.BackgroundImage = Properties.Resources.studio_icon_mixertoggle_on_enabled;
            }
            else
            {
                cbxLED.BackgroundImage = Properties.Resources.studio_icon_mixertoggle_off_enabled;
            }
        }

        /// <summary>
        /// fires the CheckedChanged event
        /// </summary>
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // The event is null when nobody has subscribed.
            if (CheckedChanged != null)
                CheckedChanged(sender, e);            
        }

        /// <summary>
        /// makes the control simulate a MouseEnter event
        /// </summary>
        private void lblLED_MouseEnter(object sender, EventArgs e)
        {
            cbxLED_MouseEnter(cbxLED, e);
        }

        /// <summary>
        /// makes the control simulate a MouseLeave event
        /// </summary>
        private void lblLED_MouseLeave(object sender, EventArgs e)
        {
            cbxLED_MouseLeave(cbxLED, e);
        }

        /// <summary>
        /// this function makes the checkbox respond to the click of the mouse
        /// </summary>
        private void lblLED_MouseClick(object sender, MouseEventArgs e)
        {
		    // Changing Checked raises cbxLED's CheckedChanged, so a caption click updates the
		    // image and fires the event just like a click on the LED.
		    if(cbxLED.Checked)
		    {
			    cbxLED.Checked = false;
		    }
		    else
		    {
			    cbxLED.Checked = true;
		    }
        }

        /// <summary>
        /// makes the control simulate a MouseDown event
        /// </summary>
        private void lblLED_MouseDown(object sender, MouseEventArgs e)
        {
            cbxLED_MouseDown(cbxLED, e);
        }

        /// <summary>
        /// shows the hover led image based on the state of the checkbox
        /// </summary>
        private void cbxLED_MouseEnter(object sender, EventArgs e)
        {
            CheckBox cbx = (CheckBox)sender;

            if (cbx.Checked)
            {
                cbxLED.BackgroundImage = Properties.Resources.studio_icon_mixertoggle_on_hover;
            }

            else
            {
                cbxLED.BackgroundImage = Properties.Resources.studio_icon_mixertoggle_off_hover;
            }
        }
    }
}
