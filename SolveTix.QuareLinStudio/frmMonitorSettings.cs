/*
 * Lets the user set up headphone monitoring for one producer and applies each change to the live
 * mixer objects right away. The constructor fills the controls from the saved channel settings in
 * MixerConfiguration. The check box and radio handlers then push changes to the ProducerMixer and
 * MixerRack, with SetMonitor choosing the microphone path and starting or stopping the latency
 * timer. SoftwareMonitorSettings enables or disables the quality controls. FormClosing copies the
 * final control state back into the channel settings for _producerID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SolveTix.Audio;
using SolveTix.Windows.Forms.Controls;
using QuareLin.Library;

namespace SolveTix.QuareLinStudio
{
    /// <summary>
    /// Monitor configuration dialog control
    /// </summary>
    public partial class frmMonitorSettings : Form
    {
        /// <summary>
        /// Index into ChannelsSettings and _mixerrack.Channels, and the key passed to
        /// MixerManager.GetProducerMixer.
        /// </summary>
        private int _producerID;
        private ProducerMixer _producermixer;
        private MixerRack _mixerrack;

        #region Constructor

        /// <summary>
        /// Leaves the mixer fields unset, so only the designer can use this constructor.
        /// </summary>
        frmMonitorSettings()
        {
            InitializeComponent();

            // In here for serialization junk.  Should never reach here.
        }

        public frmMonitorSettings(MixerRack mixerrack, ProducerMixer producermixer, int producerID)
        {
            // The fields are assigned before InitializeComponent because the Checked assignments
            // below can raise the wired CheckedChanged handlers, which read _producerID,
            // _mixerrack and _producermixer.
            _mixerrack = mixerrack;
            _producerID = producerID;
            _producermixer = producermixer;

            InitializeComponent();

            MixerSettings mixersettings = WvsConfiguration.QuareLinApplication.MixerConfiguration;

            checkBoxEnableHeadphone.Text = "&Enable Headphone Monitor for " + _producermixer.ProducerName;
            checkBoxEnableHeadphone.Checked = producermixer.EnableHeadphone;

            checkBoxHearMyself.Checked = mixersettings.ChannelsSettings[producerID].MonitorHearMyself;

            // In order to hear other producers, you need enough output devices and microphone inputs.
            bool enableMonitorOtherPlayer =
                (MixerManager.OutputDevices.Count >= 3 && MixerManager.InputDevices.Count >= 2);

            // Without enough devices the saved value is never loaded, so the box stays unchecked
            // and closing stores false.
            if (enableMonitorOtherPlayer == false)
                checkBoxOtherProducer.Enabled = false;
            else
                checkBoxOtherProducer.Checked = mixersettings.ChannelsSettings[producerID].MonitorOtherProducers;

            radioButtonHardware.Checked = mixersettings.ChannelsSettings[producerID].MonitorHardware;
            radioButtonSoftware.Checked = mixersettings.ChannelsSettings[producerID].MonitorSoftware;

            // The variable is reused here. If neither saved flag is set, hardware monitoring
            // becomes the default, so one radio is always selected.
            enableMonitorOtherPlayer = radioButtonHardware.Checked || radioButtonSoftware.Checked;
            if (enableMonitorOtherPlayer == false)
                radioButtonHardware.Checked = true;

            // The monitor-path choice and the quality controls are usable only while the user
            // hears themselves.
            radioButtonHardware.Enabled = checkBoxHearMyself.Checked;
            radioButtonSoftware.Enabled = checkBoxHearMyself.Checked;
            SoftwareMonitorSettings = checkBoxHearMyself.Checked;

            // ValueChanged is wired, so a change here also pushes the buffer size to MixerManager
            // and fills in the max delay label.
            sliderMonitorQuality.Value = mixersettings.ChannelsSettings[producerID].MonitorPlaybackQuality;
        }

        #endregion

        #region Form Events

        private void buttonOk_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Looks the mixer up again from MixerManager. If it returns null, the check box still
        /// toggles but neither the mixer nor the rack channel changes.
        /// </summary>
        private void checkBoxEnableHeadphone_CheckedChanged(object sender, EventArgs e)
        {
            ProducerMixer producemixer = MixerManager.GetProducerMixer(_producerID);

            if (producemixer != null)
            {
                if (checkBoxEnableHeadphone.Checked)
                {
                    producemixer.EnableHeadphone = true;
                    _mixerrack.Channels[_producerID].MonitorEnabled = true;
                }
                else
                {
                    producemixer.EnableHeadphone = false;
                    _mixerrack.Channels[_producerID].MonitorEnabled = false;
                }
            }
        }

        /// <summary>
        /// Turns both microphone monitor paths off when Hear Yourself is unchecked. Otherwise it
        /// mirrors the radio choice, but only while the producer's microphone is enabled. If the
        /// microphone is off, the existing flags stay as they are and still decide the timer below.
        /// </summary>
        void SetMonitor()
        {
            ProducerMixer producemixer = MixerManager.GetProducerMixer(_producerID);

            if (producemixer != null)
            {
                if (checkBoxHearMyself.Checked == false)
                {
                    producemixer.HardwareMixerMicrophoneEnabled = false;
                    producemixer.SoftwareMixerMicrophoneEnabled = false;
                }
                else
                {
                    if (producemixer.EnableMicrophone)
                    {
                        producemixer.HardwareMixerMicrophoneEnabled = radioButtonHardware.Checked;
                        producemixer.SoftwareMixerMicrophoneEnabled = radioButtonSoftware.Checked;
                    }

                    // The timer refreshes the current-delay label, so it runs only while the
                    // software path is active.
                    if (producemixer.SoftwareMixerMicrophoneEnabled == true)
                    {
                        timerMonitorSettings.Start();
                    }
                    else
                    {
                        labelNativeMonitorPerformanceLatency.Text = "0 ms";
                        timerMonitorSettings.Stop();
                        labelNativeMonitorPerformanceLatency.Text = String.Empty;
                    }
                }
            }
        }

        bool _softwaremonitorsettings = false;

        /// <summary>
        /// Tracks whether software monitoring is selected. Setting it enables or disables the
        /// quality slider and delay labels together. Disabling the slider raises its EnabledChanged
        /// handler, which greys its LEDs.
        /// </summary>
        bool SoftwareMonitorSettings
        {
            get { return _softwaremonitorsettings; }
            set
            {
                _softwaremonitorsettings = value;
                lblHardwareMonitorDescription.Enabled = value;
                lblSpeed.Enabled = value;
                lblQuality.Enabled = value;
                lblLatency.Enabled = value;
                labelPlaybackPerformanceLatency.Enabled = value;
                lblCurrentLatency.Enabled = value;
                labelNativeMonitorPerformanceLatency.Enabled = value;
                sliderMonitorQuality.Enabled = value;
            }
        }

        private void checkBoxHearMyself_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonHardware.Enabled = checkBoxHearMyself.Checked;
            radioButtonSoftware.Enabled = checkBoxHearMyself.Checked;
            SoftwareMonitorSettings = checkBoxHearMyself.Checked;

            SetMonitor();
        }

        /// <summary>
        /// CheckedChanged fires for both the newly selected radio and the one being cleared, so
        /// each handler acts only when its own radio becomes checked.
        /// </summary>
        private void radioButtonHardware_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonHardware.Checked)
            {
                SetMonitor();
                SoftwareMonitorSettings = false;
            }
        }

        private void radioButtonSoftware_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonSoftware.Checked)
            {
                SetMonitor();
                SoftwareMonitorSettings = true;
            }
        }

        /// <summary>
        /// Writes the peer microphone flag only when it differs. The timer is tied to this box as
        /// well, so unchecking it stops a timer that SetMonitor may have started for software
        /// monitoring.
        /// </summary>
        private void checkBoxOtherProducer_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxOtherProducer.Checked == true)
            {
                if (_producermixer.PeerProducerMicrophoneEnabled == false)
                    _producermixer.PeerProducerMicrophoneEnabled = true;

                {
                    timerMonitorSettings.Enabled = true;
                }
            }
            else
            {
                if (_producermixer.PeerProducerMicrophoneEnabled == true)
                    _producermixer.PeerProducerMicrophoneEnabled = false;

                {
                    timerMonitorSettings.Enabled = false;
                }
            }
        }

        private void sliderMonitorQuality_ValueChanged(object sender, EventArgs e)
        {
            MixerManager.BufferPlaybackPerformanceSize = sliderMonitorQuality.Value;
            // Integer arithmetic truncates at each step. For example, the maximum value 32767
            // gives 32767/4 = 8191, times 1000 = 8191000, divided by 176400 = 46, plus 10 = 56 ms.
            // A value of 0 gives 10 ms.
            int latency = ((((sliderMonitorQuality.Value / 4) * 1000) / 176400) + 10);
            labelPlaybackPerformanceLatency.Text = latency.ToString() + "ms (approximate)";
        }

        private void frmMonitorSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Save mixersettings back to QuareLin Library.  Yes, it happens automatically, as QuareLinApplication.MixerConfiguration
            // returns reference not copy.  So all changes to mixersettings are reflected in local version of that object.

            MixerSettings mixersettings = WvsConfiguration.QuareLinApplication.MixerConfiguration;
            // The channel entry for _producerID receives the state of every control as the dialog
            // closes, whichever button or path closed it.
            ProducerMixer producemixer = MixerManager.GetProducerMixer(_producerID);

            mixersettings.ChannelsSettings[_producerID].PhonesEnabled = checkBoxEnableHeadphone.Checked;
            mixersettings.ChannelsSettings[_producerID].MonitorHearMyself = checkBoxHearMyself.Checked;
            mixersettings.ChannelsSettings[_producerID].MonitorHardware = radioButtonHardware.Checked;
            mixersettings.ChannelsSettings[_producerID].MonitorSoftware = radioButtonSoftware.Checked;
            mixersettings.ChannelsSettings[_producerID].MonitorOtherProducers = checkBoxOtherProducer.Checked;
            mixersettings.ChannelsSettings[_producerID].MonitorPlaybackQuality = sliderMonitorQuality.Value;
        }

        /// <summary>
        /// Runs every 250 ms while started. The label is updated only if _producermixer's Guid is
        /// still in MixerManager.ProducerMixers.
        /// </summary>
        private void timerMonitorSettings_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < MixerManager.ProducerMixers.Count; i++)
            {
                if (MixerManager.ProducerMixers[i].Guid == _producermixer.Guid)
                {
                    labelNativeMonitorPerformanceLatency.Text = _producermixer.NativeMonitorLatency().ToString() + "ms";
                }
            }
        }

        private void frmMonitorSettings_Load(object sender, EventArgs e)
        {
            // With a single producer there is no one else to hear, so the other-producer option is
            // hidden.
            int numberOfProducers = WvsConfiguration.QuareLinApplication.AppConfiguration.NumberOfProducers;

            if (numberOfProducers == 1)
            {
                checkBoxOtherProducer.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// Colours the slider's inactive LEDs green when it is usable and gray when it is disabled.
        /// </summary>
        private void sliderMonitorQuality_EnabledChanged(object sender, EventArgs e)
        {
            if (sliderMonitorQuality.Enabled)
                sliderMonitorQuality.InactiveLedColor = Color.Green;
            else
                sliderMonitorQuality.InactiveLedColor = Color.Gray;
        }
    }
}
