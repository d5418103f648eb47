/*
 * Presents one mixer strip built from the designer's child controls: two level meters, a volume
 * slider, an on/off bitmap button and two LED checkboxes that start hidden and disabled. The
 * public properties read and write those child controls directly and keep no state of their own.
 * Each child event is relayed outward through a public event, sometimes after a local update such
 * as the slider's accessibility text or the button's tooltip. Resizing recomputes the tick density
 * of the slider and the left meter.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NineRays.Win.Widgets;

namespace SolveTix.Windows.Forms.Controls
{
    public partial class MixerControlWave : UserControl
    {
        /// <summary>
        /// Raised by both the ClickOn and ClickOff handlers of the on/off button, so the event
        /// alone does not say which state was chosen.
        /// </summary>
        [Category("Action"), Description("Fires when the Phones checkbox is clicked.")]
        public event EventHandler<EventArgs> WaveEnableCheckedChanged;

        [Description("Fires when the Phones checkbox is clicked."), Category("Action")]
        public event EventHandler<EventArgs> SliderValueChanged;

        [Description("Fires when the Phones checkbox is clicked."), Category("Action")]
        public event EventHandler<EventArgs> EnhanceEnabledCheckedChanged;

        [Category("Action"), Description("Fires when the Phones checkbox is clicked.")]
        public event EventHandler<EventArgs> EnableFXCheckedChanged;

        public MixerControlWave()
        {
            InitializeComponent();
        }       

        /// <summary>
        /// The setter unpacks one int holding both channels: the high 16 bits go to the left meter
        /// and the low 16 bits to the right meter. For example, 0x00100020 sets left 16 and right
        /// 32. The getter returns their truncated average instead, (16+32)/2 = 24, so reading this
        /// property does not give back the packed value.
        /// </summary>
        [Description("Gets or sets the VU meter value."), Category("Appearance")]
        public int VUmeterValue
        {
            get
            {
                return (vuMeterLeft.Value + vuMeterRight.Value) / 2;
            }
            set
            {
                vuMeterLeft.Value = (value >> 16) & 0xFFFF;
                vuMeterRight.Value = value & 0xFFFF;
            }
        }

        /// <summary>
        /// Reads or writes the left meter directly, without the 16-bit packing that VUmeterValue
        /// uses.
        /// </summary>
        public int VUmeterValueLeft
        {
            get
            {
                return vuMeterLeft.Value;
            }

            set
            {
                vuMeterLeft.Value = value;
            }
        }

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
        /// Maps straight to the Checked state of the bitmap button, which the ClickOn and ClickOff
        /// handlers below follow.
        /// </summary>
        [Description("Gets or sets the enabling of the control"), Category("Appearance")]
        public bool WaveEnabled
        {
            get
            {
                return checkBoxWavEnabled.Checked;
            }

            set
            {
                checkBoxWavEnabled.Checked = value;
            }
        }

        [Category("Appearance"), Description("Gets or sets the value of the slider")]
        public int SliderValue
        {
            get
            {
                return slider.Value;
            }
            set
            {
                slider.Value = value;
            }
        }

        [Description("Gets or sets the state of the Enhance checkbox"), Category("Appearance")]
        public bool EnhanceEnabled
        {
            get
            {
                return enhanceEnabled.Checked;
            }
            set
            {
                enhanceEnabled.Checked = value;
            }
        }

        [Category("Appearance"), Description("Gets or sets the state of the Enable FX checkbox")]
        public bool EnableFX
        {
            get
            {
                return enableFX.Checked;
            }
            set
            {
                enableFX.Checked = value;
            }
        }

        #region private methods

        /// <summary>
        /// Refreshes the slider's accessible value text first, then forwards the slider as the
        /// sender.
        /// </summary>
        private void slider_ValueChanged(object sender, EventArgs e)
        {
            ControlLibUtil.SetSliderAccessiblityValue(slider, "Cart and Sound Effects Mixer Volume");
            if (SliderValueChanged != null)
                SliderValueChanged(sender, e);
        }

        private void enhanceEnabled_CheckedChanged(object sender, EventArgs e)
        {
            if(EnhanceEnabledCheckedChanged != null)
                EnhanceEnabledCheckedChanged(sender, e);
        }

        private void enableFX_CheckedChanged(object sender, EventArgs e)
        {
            if (EnableFXCheckedChanged != null)
                EnableFXCheckedChanged(sender, e);
        }


        /// <summary>
        /// The slider and the meters are anchored top and bottom, so their heights follow the
        /// control. A slider 105 pixels high gets 10 subdivisions, and a left meter 100 pixels high
        /// gets 11 ticks. The right meter's tick count is not changed here.
        /// </summary>
        private void MixerControlWave_Resize(object sender, EventArgs e)
        {
            int tickSubCount = this.slider.Height/10;
            slider.TicksSubDivisionsCount = tickSubCount;
            this.vuMeterLeft.TicksCount = this.vuMeterLeft.Height/9;
        }

        /// <summary>
        /// Updates the tooltip to match the new state before notifying subscribers; the mouse
        /// arguments are passed on as plain EventArgs.
        /// </summary>
        private void checkBoxWavEnabled_ClickOff(object sender, MouseEventArgs e)
        {
            toolTipCartSfxMixer.SetToolTip(checkBoxWavEnabled, "Cart and Sound FX are OFF");
            if (WaveEnableCheckedChanged != null)
                WaveEnableCheckedChanged(sender, e);
        }

        private void checkBoxWavEnabled_ClickOn(object sender, MouseEventArgs e)
        {
            toolTipCartSfxMixer.SetToolTip(checkBoxWavEnabled, "Cart and Sound FX are ON");
            if (WaveEnableCheckedChanged != null)
                WaveEnableCheckedChanged(sender, e);
        }

        #endregion
    }
}
