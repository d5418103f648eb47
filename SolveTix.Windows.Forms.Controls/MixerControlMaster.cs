using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using NineRays.Win.Widgets;
using SolveTix.Windows.Forms.Controls.Properties;

namespace SolveTix.Windows.Forms.Controls
{
    public partial class MixerControlMaster : UserControl
    {
        private bool _clippingindicator;

        /// <summary>
        /// InitializeComponent must run before any property is used, because every property below
        /// reads or writes a child control that it creates.
        /// </summary>
        public MixerControlMaster()
        {
            InitializeComponent();
        }

        [Description("Fires when checkbox is clicked.")]
        [Category("Action")]
        public event EventHandler<EventArgs> MasterEnableCheckedChanged;


        [Category("Action"), Description("Fires when slider position is changed.")]
        public event EventHandler<EventArgs> SliderValueChanged;

        /// <summary>
        /// Notifies the observers when AutoLevel is changed
        /// </summary>
        [Category("Action")]
        [Description("Fires when checkbox is clicked.")]
        public event EventHandler<EventArgs> AutoLevelChanged;

        /// <summary>
        /// Clipping indicator property, turns the label text red while set
        /// </summary>
        [Category("Appearance"), Description("Gets or sets the clipping indicator color of the control's label")]
        public bool  ClippingIndicator
        {
            get
            {
                return _clippingindicator;  
            }
            // The label changes only when the state changes. Setting the current value again does
            // nothing, so callers can set it on every meter update without repainting the caption.
            set
            {
                //Clear the label
                if (value == false && _clippingindicator == true) 
                {
                    _clippingindicator = false;
                    lblMaster.ForeColor = SystemColors.ControlText;
                }
                else if (value == true && _clippingindicator == false) 
                {
                    //Turns the label text red
                    _clippingindicator = true;
                    lblMaster.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Gets or sets the VU meter value.
        /// </summary>
        [Category("Appearance"), Description("Gets or sets the VU meter value.")]
        public int VUmeterValueLeft
        {
            // Both meters have a designer Maximum of 32768.
            get
            {
                return vuMeterLeft.Value;
            }
            set
            {
                vuMeterLeft.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the VU meter value.
        /// </summary>
        [Category("Appearance"), Description("Gets or sets the VU meter value.")]
        public int VUmeterValueRight
        {
            get
            {
                return vuMeterRight.Value;
            }
            set
            {
                vuMeterRight.Value = value;
            }
        }

        /// <summary>
        /// Slider value
        /// </summary>
        [Category("Appearance"), Description("Gets or sets the position of the slider")]
        public int SliderValue
        {
            // The designer sets this range from -20 to 6 and starts the slider at 6.
            get
            {
                return slider.Value;
            }
            set
            {
                slider.Value = value;
            }
        }

        /// <summary>
        /// AutoLevel of the controll
        /// </summary>
        [Category("Appearance"), Description("Gets or sets the state of the auto level check box.")]
        public bool AutoLevel
        {
            get
            {
                return autoLevel.Checked;
            }
            set
            {
                autoLevel.Checked =value;
            }
        }

        #region Events

        /// <summary>
        /// Master Enable Checked Changed  Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMasterEnableCheckedChanged(object sender, EventArgs e)
        {
            // The handler is copied to a local first, so an unsubscribe on another thread between
            // the null check and the call cannot leave a null delegate. The sender passed on is
            // the child control that raised the change, not this MixerControlMaster.
            EventHandler<EventArgs> masterEnable = this.MasterEnableCheckedChanged;
            if (masterEnable != null)
                masterEnable(sender, e);
        }

        /// <summary>
        /// Slider value changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSliderValueChanged(object sender, EventArgs e)
        {
            EventHandler<EventArgs> sliderValueChanged = this.SliderValueChanged;
            if (sliderValueChanged != null)
                sliderValueChanged(sender, e);
        }

        /// <summary>
        /// Raises the AutoLevelChanged event.
        /// </summary>
        /// <param name="e">Event Argment</param>
        /// <param name="sender">Sender</param>
        private void OnAutoLevelChanged(object sender, EventArgs e)
        {
            //Store a copy of the event handles it to avoid threading issues.
            EventHandler<EventArgs> autoLevel = this.AutoLevelChanged;
            if (autoLevel != null)
                autoLevel(sender, e);
        }

        /// <summary>
        /// Event called when Master Enable Button is Clicked 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void masterEnabled_CheckedChanged(object sender, EventArgs e)
        {
            OnMasterEnableCheckedChanged(sender, e);
        }

        private void slider_ValueChanged(object sender, EventArgs e)
        {
            // The slider's accessible value is refreshed before observers run, so anything they
            // read from it already matches the new position.
            ControlLibUtil.SetSliderAccessiblityDbValue(this.slider, "Master Mixer Volume");
            OnSliderValueChanged(sender, e);
        }

        private void autoLevel_CheckedChanged(object sender, EventArgs e)
        {
            OnAutoLevelChanged(sender,e);
        }

        /// <summary>
        /// Event called when the control is Resized
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MixerControlMaster_Resize(object sender, EventArgs e)
        {
            // Tick density follows the height in whole steps. At designer sizes, the 105-pixel
            // slider gets 105 / 10 = 10 subdivisions and the 100-pixel meter gets 100 / 9 = 11
            // ticks. Below 10 or 9 pixels respectively, the count drops to 0.
            int val = slider.Height / 10;
            slider.TicksSubDivisionsCount = val;
            vuMeterLeft.TicksCount = vuMeterLeft.Height / 9;
        }

        /// <summary>
        /// Display the tool tip for auto level button
        /// with the state of the button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoLevel_Click(object sender, EventArgs e)
        {

            // The tooltip text follows the checked state read here, and AutoLevelChanged is raised
            // only after the tooltip has been set. Setting AutoLevel from code changes Checked
            // without going through this handler.
            if (autoLevel.Checked)
                toolTipMasterMixer.SetToolTip(autoLevel, "Dynamically adjust my levels for the best recording quality - ON");
            else
                toolTipMasterMixer.SetToolTip(autoLevel, "Dynamically adjust my levels for the best recording quality - OFF");

            OnAutoLevelChanged(sender, e);
        }

        #endregion

    }


}
