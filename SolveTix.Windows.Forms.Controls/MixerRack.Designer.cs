namespace SolveTix.Windows.Forms.Controls
{
    partial class MixerRack
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MixerRack));
            this.paneBody = new System.Windows.Forms.Panel();
            this.panelCartSfxDivider = new System.Windows.Forms.Panel();
            this.panelProducerDivider = new System.Windows.Forms.Panel();
            this.panelMasterProducerDivider = new System.Windows.Forms.Panel();
            this.toolTipMixerRack = new System.Windows.Forms.ToolTip(this.components);
            this.titleBar = new SolveTix.Windows.Forms.Controls.TitleBar();
            this.waveChannel = new SolveTix.Windows.Forms.Controls.MixerControlWave();
            this.producer2 = new SolveTix.Windows.Forms.Controls.MixerControlProducer();
            this.producer1 = new SolveTix.Windows.Forms.Controls.MixerControlProducer();
            this.masterChannel = new SolveTix.Windows.Forms.Controls.MixerControlMaster();
            this.paneBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneBody
            // 
            this.paneBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.paneBody.BackColor = System.Drawing.Color.White;
            this.paneBody.CausesValidation = false;
            this.paneBody.Controls.Add(this.waveChannel);
            this.paneBody.Controls.Add(this.panelCartSfxDivider);
            this.paneBody.Controls.Add(this.producer2);
            this.paneBody.Controls.Add(this.panelProducerDivider);
            this.paneBody.Controls.Add(this.producer1);
            this.paneBody.Controls.Add(this.panelMasterProducerDivider);
            this.paneBody.Controls.Add(this.masterChannel);
            this.paneBody.Location = new System.Drawing.Point(1, 26);
            this.paneBody.Margin = new System.Windows.Forms.Padding(0);
            this.paneBody.Name = "paneBody";
            this.paneBody.Padding = new System.Windows.Forms.Padding(5, 4, 0, 0);
            this.paneBody.Size = new System.Drawing.Size(488, 171);
            this.paneBody.TabIndex = 5;
            // 
            // panelCartSfxDivider
            // 
            this.panelCartSfxDivider.BackColor = System.Drawing.Color.White;
            this.panelCartSfxDivider.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_mixer_paneseparator_simple;
            this.panelCartSfxDivider.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelCartSfxDivider.CausesValidation = false;
            this.panelCartSfxDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCartSfxDivider.Location = new System.Drawing.Point(366, 4);
            this.panelCartSfxDivider.Name = "panelCartSfxDivider";
            this.panelCartSfxDivider.Size = new System.Drawing.Size(1, 167);
            this.panelCartSfxDivider.TabIndex = 8;
            // 
            // panelProducerDivider
            // 
            this.panelProducerDivider.BackColor = System.Drawing.Color.White;
            this.panelProducerDivider.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_mixer_paneseparator_simple;
            this.panelProducerDivider.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelProducerDivider.CausesValidation = false;
            this.panelProducerDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelProducerDivider.Location = new System.Drawing.Point(235, 4);
            this.panelProducerDivider.Name = "panelProducerDivider";
            this.panelProducerDivider.Size = new System.Drawing.Size(1, 167);
            this.panelProducerDivider.TabIndex = 7;
            this.panelProducerDivider.Visible = false;
            // 
            // panelMasterProducerDivider
            // 
            this.panelMasterProducerDivider.BackColor = System.Drawing.Color.White;
            this.panelMasterProducerDivider.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_mixer_paneseparator_simple;
            this.panelMasterProducerDivider.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelMasterProducerDivider.CausesValidation = false;
            this.panelMasterProducerDivider.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelMasterProducerDivider.Enabled = false;
            this.panelMasterProducerDivider.ForeColor = System.Drawing.Color.White;
            this.panelMasterProducerDivider.Location = new System.Drawing.Point(102, 4);
            this.panelMasterProducerDivider.Name = "panelMasterProducerDivider";
            this.panelMasterProducerDivider.Size = new System.Drawing.Size(1, 167);
            this.panelMasterProducerDivider.TabIndex = 5;
            // 
            // toolTipMixerRack
            // 
            this.toolTipMixerRack.IsBalloon = true;
            // 
            // titleBar
            // 
            this.titleBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.titleBar.AutoAdvance = false;
            this.titleBar.BackColor = System.Drawing.SystemColors.Window;
            this.titleBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("titleBar.BackgroundImage")));
            this.titleBar.BarTitle = SolveTix.Windows.Forms.Controls.BarTitleTextType.MIXER;
            this.titleBar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(224)))), ((int)(((byte)(251)))));
            this.titleBar.BorderEnabled = true;
            this.titleBar.CausesValidation = false;
            this.titleBar.Expanded = true;
            this.titleBar.Freeze = false;
            this.titleBar.FreezeButtonToolTip = "";
            this.titleBar.HideFreezeButton = true;
            this.titleBar.HideOptionsButton = false;
            this.titleBar.HideRightEndCap = true;
            this.titleBar.Location = new System.Drawing.Point(0, 0);
            this.titleBar.Margin = new System.Windows.Forms.Padding(0);
            this.titleBar.Name = "titleBar";
            this.titleBar.OptionsButtonToolTip = "";
            this.titleBar.RecordingMode = false;
            this.titleBar.Size = new System.Drawing.Size(490, 26);
            this.titleBar.TabIndex = 0;
            this.titleBar.OptionsClicked += new System.EventHandler<System.EventArgs>(this.titleBar_OptionsClicked);
            this.titleBar.ExpandClicked += new System.EventHandler<System.EventArgs>(this.titleBar_ExpandClicked);
            this.titleBar.AddItemClicked += new System.EventHandler<System.EventArgs>(this.titleBar_AddItemClicked);
            // 
            // waveChannel
            // 
            this.waveChannel.BackColor = System.Drawing.Color.White;
            this.waveChannel.CausesValidation = false;
            this.waveChannel.Dock = System.Windows.Forms.DockStyle.Left;
            this.waveChannel.EnableFX = false;
            this.waveChannel.EnhanceEnabled = false;
            this.waveChannel.Location = new System.Drawing.Point(367, 4);
            this.waveChannel.Margin = new System.Windows.Forms.Padding(0);
            this.waveChannel.Name = "waveChannel";
            this.waveChannel.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.waveChannel.Size = new System.Drawing.Size(113, 167);
            this.waveChannel.SliderValue = 0;
            this.waveChannel.TabIndex = 4;
            this.waveChannel.VUmeterValue = 0;
            this.waveChannel.VUmeterValueLeft = 0;
            this.waveChannel.VUmeterValueRight = 0;
            this.waveChannel.WaveEnabled = false;
            this.waveChannel.WaveEnableCheckedChanged += new System.EventHandler<System.EventArgs>(this.waveChannel_WaveEnableCheckedChanged);
            this.waveChannel.SliderValueChanged += new System.EventHandler<System.EventArgs>(this.waveChannel_SliderValueChanged);
            // 
            // producer2
            // 
            this.producer2.BackColor = System.Drawing.Color.White;
            this.producer2.CausesValidation = false;
            this.producer2.Dock = System.Windows.Forms.DockStyle.Left;
            this.producer2.InputSliderValue = 0;
            this.producer2.Location = new System.Drawing.Point(236, 4);
            this.producer2.MicEnabled = false;
            this.producer2.MonitorEnabled = false;
            this.producer2.Name = "producer2";
            this.producer2.OutputSliderValue = 0;
            this.producer2.ProducerName = "Producer";
            this.producer2.Size = new System.Drawing.Size(130, 167);
            this.producer2.TabIndex = 3;
            this.producer2.Tag = "2";
            this.producer2.Visible = false;
            this.producer2.VUmeterValue = 0;
            this.producer2.VUmeterValueLeft = 0;
            this.producer2.VUmeterValueRight = 0;
            this.producer2.MonitorButtonClicked += new System.EventHandler<System.EventArgs>(this.producer_MonitorButtonClicked);
            this.producer2.OutputSliderValueChanged += new System.EventHandler<System.EventArgs>(this.producer_OutputSliderValueChanged);
            this.producer2.MonitorEnabledChanged += new System.EventHandler<System.EventArgs>(this.producer_HeadphoneEnabledChanged);
            this.producer2.InputSliderValueChanged += new System.EventHandler<System.EventArgs>(this.producer_InputSliderValueChanged);
            this.producer2.MicEnabledChanged += new System.EventHandler<System.EventArgs>(this.producer_MicEnabledChanged);
            // 
            // producer1
            // 
            this.producer1.BackColor = System.Drawing.Color.White;
            this.producer1.CausesValidation = false;
            this.producer1.Dock = System.Windows.Forms.DockStyle.Left;
            this.producer1.InputSliderValue = 0;
            this.producer1.Location = new System.Drawing.Point(103, 4);
            this.producer1.Margin = new System.Windows.Forms.Padding(0);
            this.producer1.MicEnabled = false;
            this.producer1.MonitorEnabled = false;
            this.producer1.Name = "producer1";
            this.producer1.OutputSliderValue = 0;
            this.producer1.ProducerName = "Producer";
            this.producer1.Size = new System.Drawing.Size(132, 167);
            this.producer1.TabIndex = 2;
            this.producer1.Tag = "1";
            this.producer1.VUmeterValue = 0;
            this.producer1.VUmeterValueLeft = 0;
            this.producer1.VUmeterValueRight = 0;
            this.producer1.MonitorButtonClicked += new System.EventHandler<System.EventArgs>(this.producer_MonitorButtonClicked);
            this.producer1.OutputSliderValueChanged += new System.EventHandler<System.EventArgs>(this.producer_OutputSliderValueChanged);
            this.producer1.MonitorEnabledChanged += new System.EventHandler<System.EventArgs>(this.producer_HeadphoneEnabledChanged);
            this.producer1.InputSliderValueChanged += new System.EventHandler<System.EventArgs>(this.producer_InputSliderValueChanged);
            this.producer1.MicEnabledChanged += new System.EventHandler<System.EventArgs>(this.producer_MicEnabledChanged);
            // 
            // masterChannel
            // 
            this.masterChannel.AutoLevel = false;
            this.masterChannel.BackColor = System.Drawing.Color.White;
            this.masterChannel.CausesValidation = false;
            this.masterChannel.ClippingIndicator = false;
            this.masterChannel.Dock = System.Windows.Forms.DockStyle.Left;
            this.masterChannel.Location = new System.Drawing.Point(5, 4);
            this.masterChannel.Margin = new System.Windows.Forms.Padding(0);
            this.masterChannel.Name = "masterChannel";
            this.masterChannel.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.masterChannel.Size = new System.Drawing.Size(97, 167);
            this.masterChannel.SliderValue = 0;
            this.masterChannel.TabIndex = 1;
            this.masterChannel.VUmeterValueLeft = 0;
            this.masterChannel.VUmeterValueRight = 0;
            this.masterChannel.AutoLevelChanged += new System.EventHandler<System.EventArgs>(this.masterChannel_AutoLevelChanged);
            this.masterChannel.SliderValueChanged += new System.EventHandler<System.EventArgs>(this.masterChannel_SliderValueChanged);
            // 
            // MixerRack
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CausesValidation = false;
            this.Controls.Add(this.titleBar);
            this.Controls.Add(this.paneBody);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MixerRack";
            this.Size = new System.Drawing.Size(490, 198);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MixerRack_Paint);
            this.paneBody.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel paneBody;
        private MixerControlWave waveChannel;
        private MixerControlProducer producer2;
        private MixerControlProducer producer1;
        private MixerControlMaster masterChannel;
        private TitleBar titleBar;
        private System.Windows.Forms.Panel panelProducerDivider;
        private System.Windows.Forms.Panel panelMasterProducerDivider;
        private System.Windows.Forms.Panel panelCartSfxDivider;
        private System.Windows.Forms.ToolTip toolTipMixerRack;
    }
}
