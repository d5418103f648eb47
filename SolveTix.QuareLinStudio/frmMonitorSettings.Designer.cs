namespace SolveTix.QuareLinStudio
{
    partial class frmMonitorSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        int latency = 0;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMonitorSettings));
            this.sliderMonitorQuality = new NineRays.Win.Widgets.AdvancedSlider();
            this.lblQuality = new System.Windows.Forms.Label();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.lblSoftwareMonitorDescription = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.checkBoxEnableHeadphone = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBoxHearMyself = new System.Windows.Forms.CheckBox();
            this.checkBoxOtherProducer = new System.Windows.Forms.CheckBox();
            this.radioButtonHardware = new System.Windows.Forms.RadioButton();
            this.radioButtonSoftware = new System.Windows.Forms.RadioButton();
            this.lblLatency = new System.Windows.Forms.Label();
            this.labelPlaybackPerformanceLatency = new System.Windows.Forms.Label();
            this.timerMonitorSettings = new System.Windows.Forms.Timer(this.components);
            this.lblCurrentLatency = new System.Windows.Forms.Label();
            this.labelNativeMonitorPerformanceLatency = new System.Windows.Forms.Label();
            this.lblHardwareMonitorDescription = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // sliderMonitorQuality
            // 
            this.sliderMonitorQuality.AccessibleDescription = "Select audio quality versus monitor performance";
            this.sliderMonitorQuality.AccessibleName = "Select monitor quality";
            this.sliderMonitorQuality.AccessibleRole = System.Windows.Forms.AccessibleRole.Slider;
            this.sliderMonitorQuality.ActiveBarColor = System.Drawing.Color.Transparent;
            this.sliderMonitorQuality.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.sliderMonitorQuality.BackColor = System.Drawing.Color.Transparent;
            this.sliderMonitorQuality.BarBevel = NineRays.Win.Widgets.BevelStyle.Popout;
            this.sliderMonitorQuality.BarWidth = 4;
            this.sliderMonitorQuality.Bevel.Style = NineRays.Win.Widgets.BevelStyle.None;
            this.sliderMonitorQuality.DangerValue = 101;
            this.sliderMonitorQuality.Increment = ((long)(1000));
            this.sliderMonitorQuality.IndicatorWidth = 26;
            this.sliderMonitorQuality.Labels = new string[0];
            this.sliderMonitorQuality.LabelsPosition = NineRays.Win.Widgets.SliderElementsPosition.None;
            this.sliderMonitorQuality.Location = new System.Drawing.Point(228, 142);
            this.sliderMonitorQuality.Margin = new System.Windows.Forms.Padding(0);
            this.sliderMonitorQuality.Maximum = ((long)(32767));
            this.sliderMonitorQuality.Name = "sliderMonitorQuality";
            this.sliderMonitorQuality.ScaleColor = System.Drawing.Color.Gray;
            this.sliderMonitorQuality.ScaleColorMode = NineRays.Win.Widgets.ScaleColorMode.Monochrome;
            this.sliderMonitorQuality.Size = new System.Drawing.Size(113, 34);
            this.sliderMonitorQuality.SliderSize = new System.Drawing.Size(10, 20);
            this.sliderMonitorQuality.TabIndex = 5;
            this.sliderMonitorQuality.Text = "advancedSlider2";
            this.sliderMonitorQuality.TicksCount = 1;
            this.sliderMonitorQuality.TicksLenght = 4;
            this.sliderMonitorQuality.TicksPosition = NineRays.Win.Widgets.SliderElementsPosition.Right;
            this.sliderMonitorQuality.TicksSubDivisionsCount = 10;
            this.sliderMonitorQuality.ValueChanged += new System.EventHandler(this.sliderMonitorQuality_ValueChanged);
            this.sliderMonitorQuality.EnabledChanged += new System.EventHandler(this.sliderMonitorQuality_EnabledChanged);
            // 
            // lblQuality
            // 
            this.lblQuality.AutoSize = true;
            this.lblQuality.BackColor = System.Drawing.Color.Transparent;
            this.lblQuality.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuality.Location = new System.Drawing.Point(344, 150);
            this.lblQuality.Name = "lblQuality";
            this.lblQuality.Size = new System.Drawing.Size(115, 13);
            this.lblQuality.TabIndex = 27;
            this.lblQuality.Text = "Better Preview Quality";
            // 
            // lblSpeed
            // 
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblSpeed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeed.Location = new System.Drawing.Point(168, 150);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new System.Drawing.Size(58, 13);
            this.lblSpeed.TabIndex = 26;
            this.lblSpeed.Text = "Less Delay";
            // 
            // lblSoftwareMonitorDescription
            // 
            this.lblSoftwareMonitorDescription.AutoSize = true;
            this.lblSoftwareMonitorDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftwareMonitorDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftwareMonitorDescription.Location = new System.Drawing.Point(168, 90);
            this.lblSoftwareMonitorDescription.MaximumSize = new System.Drawing.Size(275, 0);
            this.lblSoftwareMonitorDescription.MinimumSize = new System.Drawing.Size(275, 0);
            this.lblSoftwareMonitorDescription.Name = "lblSoftwareMonitorDescription";
            this.lblSoftwareMonitorDescription.Size = new System.Drawing.Size(275, 39);
            this.lblSoftwareMonitorDescription.TabIndex = 25;
            this.lblSoftwareMonitorDescription.Text = "Hear your voice as it will sound in the final recording. You may hear a short dela" +
                "y in your voice (adjustable below), but not in the final recording.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(135, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(314, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Hear sound fx, background tracks, and clips in the headphones.";
            // 
            // buttonOk
            // 
            this.buttonOk.AccessibleDescription = "Ok";
            this.buttonOk.AccessibleName = "Ok";
            this.buttonOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(364, 330);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 6;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // checkBoxEnableHeadphone
            // 
            this.checkBoxEnableHeadphone.AccessibleDescription = "Enable headphone monitor for producer";
            this.checkBoxEnableHeadphone.AccessibleName = "Enable headphone monitor";
            this.checkBoxEnableHeadphone.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.checkBoxEnableHeadphone.AutoSize = true;
            this.checkBoxEnableHeadphone.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxEnableHeadphone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxEnableHeadphone.Location = new System.Drawing.Point(119, 10);
            this.checkBoxEnableHeadphone.Name = "checkBoxEnableHeadphone";
            this.checkBoxEnableHeadphone.Size = new System.Drawing.Size(260, 17);
            this.checkBoxEnableHeadphone.TabIndex = 0;
            this.checkBoxEnableHeadphone.Text = "&Enable Headphone Monitor for Producer 1";
            this.checkBoxEnableHeadphone.UseVisualStyleBackColor = false;
            this.checkBoxEnableHeadphone.CheckedChanged += new System.EventHandler(this.checkBoxEnableHeadphone_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(116, 340);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "All changes take effect immediately.";
            // 
            // checkBoxHearMyself
            // 
            this.checkBoxHearMyself.AccessibleDescription = "Hear myself thru my headhphones";
            this.checkBoxHearMyself.AccessibleName = "Hear myself";
            this.checkBoxHearMyself.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.checkBoxHearMyself.AutoSize = true;
            this.checkBoxHearMyself.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxHearMyself.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxHearMyself.Location = new System.Drawing.Point(138, 47);
            this.checkBoxHearMyself.Name = "checkBoxHearMyself";
            this.checkBoxHearMyself.Size = new System.Drawing.Size(296, 17);
            this.checkBoxHearMyself.TabIndex = 1;
            this.checkBoxHearMyself.Text = "&Hear Yourself in the Headphones as you Record.";
            this.checkBoxHearMyself.UseVisualStyleBackColor = false;
            this.checkBoxHearMyself.CheckedChanged += new System.EventHandler(this.checkBoxHearMyself_CheckedChanged);
            // 
            // checkBoxOtherProducer
            // 
            this.checkBoxOtherProducer.AccessibleDescription = "Hear other producer\'s microphone input in your headphones";
            this.checkBoxOtherProducer.AccessibleName = "Hear other producer";
            this.checkBoxOtherProducer.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.checkBoxOtherProducer.AutoSize = true;
            this.checkBoxOtherProducer.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxOtherProducer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxOtherProducer.Location = new System.Drawing.Point(12, 134);
            this.checkBoxOtherProducer.Name = "checkBoxOtherProducer";
            this.checkBoxOtherProducer.Size = new System.Drawing.Size(112, 17);
            this.checkBoxOtherProducer.TabIndex = 4;
            this.checkBoxOtherProducer.Text = "&Other Producer";
            this.checkBoxOtherProducer.UseVisualStyleBackColor = false;
            this.checkBoxOtherProducer.CheckedChanged += new System.EventHandler(this.checkBoxOtherProducer_CheckedChanged);
            // 
            // radioButtonHardware
            // 
            this.radioButtonHardware.AccessibleDescription = "Directly thru the computers sound hardware";
            this.radioButtonHardware.AccessibleName = "Thru sound hardware";
            this.radioButtonHardware.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.radioButtonHardware.AutoSize = true;
            this.radioButtonHardware.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonHardware.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButtonHardware.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonHardware.Location = new System.Drawing.Point(151, 233);
            this.radioButtonHardware.MaximumSize = new System.Drawing.Size(280, 60);
            this.radioButtonHardware.MinimumSize = new System.Drawing.Size(280, 60);
            this.radioButtonHardware.Name = "radioButtonHardware";
            this.radioButtonHardware.Size = new System.Drawing.Size(280, 60);
            this.radioButtonHardware.TabIndex = 2;
            this.radioButtonHardware.Text = "&Directly through sound hardware";
            this.radioButtonHardware.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButtonHardware.UseVisualStyleBackColor = false;
            this.radioButtonHardware.CheckedChanged += new System.EventHandler(this.radioButtonHardware_CheckedChanged);
            // 
            // radioButtonSoftware
            // 
            this.radioButtonSoftware.AccessibleDescription = "Full process preview thru software. Hear your voice as it will sound in the final" +
                " recording.  May result in a short delay in monitor playback, but not in the rec" +
                "ording)";
            this.radioButtonSoftware.AccessibleName = "Thru software";
            this.radioButtonSoftware.AccessibleRole = System.Windows.Forms.AccessibleRole.RadioButton;
            this.radioButtonSoftware.AutoSize = true;
            this.radioButtonSoftware.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonSoftware.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButtonSoftware.Checked = true;
            this.radioButtonSoftware.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSoftware.Location = new System.Drawing.Point(151, 70);
            this.radioButtonSoftware.Name = "radioButtonSoftware";
            this.radioButtonSoftware.Size = new System.Drawing.Size(156, 17);
            this.radioButtonSoftware.TabIndex = 2;
            this.radioButtonSoftware.TabStop = true;
            this.radioButtonSoftware.Text = "&Full processing preview";
            this.radioButtonSoftware.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.radioButtonSoftware.UseVisualStyleBackColor = false;
            this.radioButtonSoftware.CheckedChanged += new System.EventHandler(this.radioButtonSoftware_CheckedChanged);
            // 
            // lblLatency
            // 
            this.lblLatency.AutoSize = true;
            this.lblLatency.BackColor = System.Drawing.Color.Transparent;
            this.lblLatency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLatency.Location = new System.Drawing.Point(168, 188);
            this.lblLatency.Name = "lblLatency";
            this.lblLatency.Size = new System.Drawing.Size(61, 13);
            this.lblLatency.TabIndex = 29;
            this.lblLatency.Text = "Max Delay:";
            // 
            // labelPlaybackPerformanceLatency
            // 
            this.labelPlaybackPerformanceLatency.AutoSize = true;
            this.labelPlaybackPerformanceLatency.BackColor = System.Drawing.Color.Transparent;
            this.labelPlaybackPerformanceLatency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPlaybackPerformanceLatency.Location = new System.Drawing.Point(252, 188);
            this.labelPlaybackPerformanceLatency.Name = "labelPlaybackPerformanceLatency";
            this.labelPlaybackPerformanceLatency.Size = new System.Drawing.Size(29, 13);
            this.labelPlaybackPerformanceLatency.TabIndex = 30;
            this.labelPlaybackPerformanceLatency.Text = "0 ms";
            // 
            // timerMonitorSettings
            // 
            this.timerMonitorSettings.Interval = 250;
            this.timerMonitorSettings.Tick += new System.EventHandler(this.timerMonitorSettings_Tick);
            // 
            // lblCurrentLatency
            // 
            this.lblCurrentLatency.AutoSize = true;
            this.lblCurrentLatency.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentLatency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentLatency.Location = new System.Drawing.Point(168, 203);
            this.lblCurrentLatency.Name = "lblCurrentLatency";
            this.lblCurrentLatency.Size = new System.Drawing.Size(78, 13);
            this.lblCurrentLatency.TabIndex = 31;
            this.lblCurrentLatency.Text = "Current Delay:";
            // 
            // labelNativeMonitorPerformanceLatency
            // 
            this.labelNativeMonitorPerformanceLatency.AutoSize = true;
            this.labelNativeMonitorPerformanceLatency.BackColor = System.Drawing.Color.Transparent;
            this.labelNativeMonitorPerformanceLatency.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNativeMonitorPerformanceLatency.Location = new System.Drawing.Point(252, 203);
            this.labelNativeMonitorPerformanceLatency.Name = "labelNativeMonitorPerformanceLatency";
            this.labelNativeMonitorPerformanceLatency.Size = new System.Drawing.Size(29, 13);
            this.labelNativeMonitorPerformanceLatency.TabIndex = 33;
            this.labelNativeMonitorPerformanceLatency.Text = "0 ms";
            // 
            // lblHardwareMonitorDescription
            // 
            this.lblHardwareMonitorDescription.AutoSize = true;
            this.lblHardwareMonitorDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblHardwareMonitorDescription.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHardwareMonitorDescription.Location = new System.Drawing.Point(168, 256);
            this.lblHardwareMonitorDescription.MaximumSize = new System.Drawing.Size(275, 0);
            this.lblHardwareMonitorDescription.MinimumSize = new System.Drawing.Size(275, 0);
            this.lblHardwareMonitorDescription.Name = "lblHardwareMonitorDescription";
            this.lblHardwareMonitorDescription.Size = new System.Drawing.Size(275, 52);
            this.lblHardwareMonitorDescription.TabIndex = 34;
            this.lblHardwareMonitorDescription.Text = "Not all sound hardware supports this, and it does not reflect the volume or qualit" +
                "y of your voice in the final recording, but you can hear your voice with little o" +
                "r no delay.";
            // 
            // frmMonitorSettings
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImage = global::SolveTix.QuareLinStudio.Properties.Resources.studio_popup_bg_headphones;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.buttonOk;
            this.ClientSize = new System.Drawing.Size(468, 365);
            this.Controls.Add(this.lblHardwareMonitorDescription);
            this.Controls.Add(this.sliderMonitorQuality);
            this.Controls.Add(this.lblQuality);
            this.Controls.Add(this.radioButtonHardware);
            this.Controls.Add(this.labelNativeMonitorPerformanceLatency);
            this.Controls.Add(this.lblCurrentLatency);
            this.Controls.Add(this.labelPlaybackPerformanceLatency);
            this.Controls.Add(this.lblLatency);
            this.Controls.Add(this.lblSpeed);
            this.Controls.Add(this.lblSoftwareMonitorDescription);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.checkBoxEnableHeadphone);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkBoxHearMyself);
            this.Controls.Add(this.checkBoxOtherProducer);
            this.Controls.Add(this.radioButtonSoftware);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMonitorSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Headphone Monitor Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMonitorSelect_FormClosing);
            this.Load += new System.EventHandler(this.frmMonitorSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NineRays.Win.Widgets.AdvancedSlider sliderMonitorQuality;
        private System.Windows.Forms.Label lblQuality;
        private System.Windows.Forms.Label lblSpeed;
        private System.Windows.Forms.Label lblSoftwareMonitorDescription;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.CheckBox checkBoxEnableHeadphone;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBoxHearMyself;
        private System.Windows.Forms.CheckBox checkBoxOtherProducer;
        private System.Windows.Forms.RadioButton radioButtonHardware;
        private System.Windows.Forms.RadioButton radioButtonSoftware;
        private System.Windows.Forms.Label lblLatency;
        private System.Windows.Forms.Label labelPlaybackPerformanceLatency;
        private System.Windows.Forms.Timer timerMonitorSettings;
        private System.Windows.Forms.Label lblCurrentLatency;
        private System.Windows.Forms.Label labelNativeMonitorPerformanceLatency;
        private System.Windows.Forms.Label lblHardwareMonitorDescription;
    }
}
