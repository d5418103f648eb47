using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// This UserControl implement the Mixer Control function on the producer side
    /// </summary>
    public partial class MixerControlProducer : UserControl
    {
        /// <summary>
        /// Custom event which is fired when the Monitor button is clicked
        /// </summary>
        [Category("Action"), Description("Fires when the Monitor button is clicked.")]
        public event EventHandler<EventArgs> MonitorButtonClicked;

        [Category("Action"), Description("Fires when the Monitor button is clicked.")]
        public event EventHandler<EventArgs> FxButtonClicked;

        /// <summary>
        /// Custom event which is fired when the Mic box state is changed
        /// </summary>
        [Category("Action"), Description("Fires when the Mic checkbox is clicked.")]
        public event EventHandler<EventArgs> MicEnabledChanged;

        [Category("Action"), Description("Fires when the Phones checkbox is clicked.")]
        public event EventHandler<EventArgs> MonitorEnabledChanged;

        /// <summary>
        /// Custom event which is fired when the Input Slider value is changed
        /// </summary>
        [Category("Action"), Description("Fires when the input slider is moved.")]
        public event EventHandler<EventArgs> InputSliderValueChanged;

        /// <summary>
        /// Custom event which is fired when the Output Slider value is changed
        /// </summary>
        [Category("Action"), Description("Fires when the output slider is moved.")]
        public event EventHandler<EventArgs> OutputSliderValueChanged;

        /// <summary>
        /// Getter/setter for the VU meter control
        /// </summary>
        [Description("Gets or sets the VU meter value.")]
        [Category("Appearance")]
        public int VUmeterValue
        {
            get
            {
                // This reads back the integer average of the two meters, not the packed form the
                // setter takes. For example, left 1000 and right 3001 give 2000.
                return (vuMeterLeft.Value + vuMeterRight.Value)/2;
            }

            set 
            {
                // The setter takes both channels packed in one int: the high 16 bits go to the
                // left meter and the low 16 bits to the right. For example, 0x00401000 sets left
                // to 64 and right to 4096. Masking keeps each half within 0 to 65535, even for
                // negative input.
                vuMeterLeft.Value = (value >> 16) & 0xFFFF;
                vuMeterRight.Value = value & 0xFFFF;
            }
        }

        /// <summary>
        /// Getter/setter for the VU meter control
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

        /// <summary>
        /// Getter/setter for the VU meter control
        /// </summary>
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
        /// Getter/setter for the Producer name label
        /// </summary>
        [Description("Gets or sets the Producer label text.")]
        [Category("Appearance")]
        public string ProducerName
        {
            get
            {
                return labelProducer.Text;
            }

            set 
            {
                labelProducer.Text = value;

                // The accessible names are rebuilt from the new name each time it is set. A null
                // name leaves just the suffix, since string concatenation treats null as empty.
                buttonMonitor.AccessibleControlName = value + " monitor settings";
                checkBoxMic.AccessibleControlName = value + " microphone";
                checkBoxMonitor.AccessibleControlName = value + " headphone monitor";
            }
        }
        
        /// <summary>
        /// Getter/setter for the Mic as the state of the Mic checkbox control
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the check box state.")]
        public bool MicEnabled
        {
            get
            {
                return checkBoxMic.Checked;
            }
            
            set
            {
                checkBoxMic.Checked=value;
            }
        }

        /// <summary>
        /// Getter/setter for the Monitor as the state of the Monitor checkbox control
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the check box state.")]
        public bool MonitorEnabled
        {
            get
            {
                return checkBoxMonitor.Checked;
            }
            
            set
            {
                checkBoxMonitor.Checked = value;
            }
        }

        /// <summary>
        /// Getter/setter for the InputSliderValue as slider's value of the input slider
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the slider value.")]
        public int InputSliderValue
        {
            get
            {
                return inputSlider.Value;
            }
            set
            {
                inputSlider.Value = value;
            }
        }

        /// <summary>
        /// Getter/setter for the OutputSliderValue as slider's value of the output slider
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the slider value.")]
        public int OutputSliderValue
        {
            get
            {
                return outputSlider.Value;
            }
            set
            {
                outputSlider.Value = value;
            }
        }

        #region Constructor

        /// <summary>
        /// Instance of the MixerControlProducer class
        /// </summary>
        public MixerControlProducer()
        {
            InitializeComponent();
        }

        #endregion Constructor

        private void checkBoxMonitor_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxMonitor.Checked)
                toolTipProducerMixer.SetToolTip(checkBoxMonitor, "Headphone monitor is ON");
            else
                toolTipProducerMixer.SetToolTip(checkBoxMonitor, "Headphone monitor is OFF");

            if (MonitorEnabledChanged != null)
            {
                MonitorEnabledChanged(sender, e);
            }
        }

        private void checkBoxMic_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxMic.Checked)
                toolTipProducerMixer.SetToolTip(checkBoxMic, "Microphone is ON");
            else
                toolTipProducerMixer.SetToolTip(checkBoxMic, "Microphone is OFF");

            if (MicEnabledChanged != null)
            {
                MicEnabledChanged(sender, e);
            }
        }

        private void inputSlider_ValueChanged(object sender, EventArgs e)
        {
            // The accessible value text is rebuilt on every change and uses the producer name
            // current at that moment.
            ControlLibUtil.SetSliderAccessiblityValue(inputSlider, ProducerName + " Mixer Microphone Volume");
            
            if (InputSliderValueChanged != null)
            {
                InputSliderValueChanged(sender, e);
            }
        }

        private void outputSlider_ValueChanged(object sender, EventArgs e)
        {
            ControlLibUtil.SetSliderAccessiblityValue(outputSlider, ProducerName + " Mixer Monitor Volume");
            if (OutputSliderValueChanged != null)
            {
                OutputSliderValueChanged(sender, e);
            }
        }

        private void buttonMonitor_Click(object sender, EventArgs e)
        {
            // The event is raised only when there are subscribers, because invoking a null
            // delegate would throw.
            if (MonitorButtonClicked != null)
            {
                MonitorButtonClicked(sender, e);
            }
        }

        private void MixerControlProducer_Resize(object sender, EventArgs e)
        {
            int availableHeight = inputSlider.Height;
            // There is one tick subdivision per 10 pixels of slider height, so the designer height
            // of 105 gives 10, the same as the designer value. Both sliders take the count from
            // the input slider, which relies on the two having the same height.
            int ticksCount = availableHeight / 10;

            inputSlider.TicksSubDivisionsCount = ticksCount;
            outputSlider.TicksSubDivisionsCount = ticksCount;
            // The meter gets one tick per 9 pixels of its own height, so the designer height of
            // 100 gives 11.
            vuMeterLeft.TicksCount = vuMeterLeft.Height / 9;
        }

        private void checkBoxMic_Click(object sender, EventArgs e)
        {
            // The designer wires the toggles' Click events to these handlers. Here the tooltip
            // follows the Checked state and MicEnabledChanged is raised with the button as sender.
            if (checkBoxMic.Checked)
                toolTipProducerMixer.SetToolTip(checkBoxMic, "Producer’s microphone is ON");
            else
                toolTipProducerMixer.SetToolTip(checkBoxMic, "Producer’s microphone is OFF");

            if (MicEnabledChanged != null)
            {
                MicEnabledChanged(sender, e);
            }
        }

        private void checkBoxMonitor_Click(object sender, EventArgs e)
        {
            // As with the microphone toggle, the tooltip follows the Checked state and
            // MonitorEnabledChanged is raised with the button as sender.
            if (checkBoxMonitor.Checked)
                toolTipProducerMixer.SetToolTip(checkBoxMonitor, "Producer’s headphone monitor is ON");
            else
                toolTipProducerMixer.SetToolTip(checkBoxMonitor, "Producer’s headphone monitor is OFF");

            if (MonitorEnabledChanged != null)
            {
                MonitorEnabledChanged(sender, e);
            }
        }
    }
}
