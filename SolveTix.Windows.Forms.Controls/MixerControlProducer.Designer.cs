namespace SolveTix.Windows.Forms.Controls
{
    partial class MixerControlProducer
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
            this.contextMenuStripMonitorSelect = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.noMicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myMicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otherMicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allMicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.masterMixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipProducerMixer = new System.Windows.Forms.ToolTip(this.components);
            this.labelLeft = new System.Windows.Forms.Label();
            this.labelRight = new System.Windows.Forms.Label();
            this.vuMeterLeft = new NineRays.Win.Widgets.AdvancedLevel();
            this.vuMeterRight = new NineRays.Win.Widgets.AdvancedLevel();
            this.labelProducer = new System.Windows.Forms.Label();
            this.buttonMonitor = new BitmapButtonEx();
            this.checkBoxMonitor = new BitmapButtonEx();
            this.checkBoxMic = new BitmapButtonEx();
            this.outputSlider = new CustomSlider();
            this.inputSlider = new CustomSlider();
            this.contextMenuStripMonitorSelect.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStripMonitorSelect
            // 
            this.contextMenuStripMonitorSelect.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noMicsToolStripMenuItem,
            this.myMicToolStripMenuItem,
            this.otherMicsToolStripMenuItem,
            this.allMicsToolStripMenuItem,
            this.masterMixToolStripMenuItem});
            this.contextMenuStripMonitorSelect.Name = "contextMenuStripMonitorSelect";
            this.contextMenuStripMonitorSelect.ShowCheckMargin = true;
            this.contextMenuStripMonitorSelect.ShowImageMargin = false;
            this.contextMenuStripMonitorSelect.Size = new System.Drawing.Size(138, 114);
            // 
            // noMicsToolStripMenuItem
            // 
            this.noMicsToolStripMenuItem.Name = "noMicsToolStripMenuItem";
            this.noMicsToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.noMicsToolStripMenuItem.Text = "No Mics";
            // 
            // myMicToolStripMenuItem
            // 
            this.myMicToolStripMenuItem.Name = "myMicToolStripMenuItem";
            this.myMicToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.myMicToolStripMenuItem.Text = "My Mic";
            // 
            // otherMicsToolStripMenuItem
            // 
            this.otherMicsToolStripMenuItem.Name = "otherMicsToolStripMenuItem";
            this.otherMicsToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.otherMicsToolStripMenuItem.Text = "Other Mics";
            // 
            // allMicsToolStripMenuItem
            // 
            this.allMicsToolStripMenuItem.Name = "allMicsToolStripMenuItem";
            this.allMicsToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.allMicsToolStripMenuItem.Text = "All Mics";
            // 
            // masterMixToolStripMenuItem
            // 
            this.masterMixToolStripMenuItem.Name = "masterMixToolStripMenuItem";
            this.masterMixToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.masterMixToolStripMenuItem.Text = "Master Mix";
            // 
            // labelLeft
            // 
            this.labelLeft.AutoSize = true;
            this.labelLeft.BackColor = System.Drawing.Color.White;
            this.labelLeft.CausesValidation = false;
            this.labelLeft.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLeft.Location = new System.Drawing.Point(13, 19);
            this.labelLeft.Margin = new System.Windows.Forms.Padding(0);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(9, 11);
            this.labelLeft.TabIndex = 50;
            this.labelLeft.Text = "L";
            // 
            // labelRight
            // 
            this.labelRight.AutoSize = true;
            this.labelRight.BackColor = System.Drawing.Color.White;
            this.labelRight.CausesValidation = false;
            this.labelRight.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.labelRight.Location = new System.Drawing.Point(28, 19);
            this.labelRight.Margin = new System.Windows.Forms.Padding(0);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new System.Drawing.Size(11, 11);
            this.labelRight.TabIndex = 50;
            this.labelRight.Text = "R";
            // 
            // vuMeterLeft
            // 
            this.vuMeterLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.vuMeterLeft.BackColor = System.Drawing.Color.White;
            this.vuMeterLeft.BarWidth = 8;
            this.vuMeterLeft.Bevel.Style = ((NineRays.Win.Widgets.BevelStyle)(0));
            this.vuMeterLeft.CausesValidation = false;
            this.vuMeterLeft.DangerValue = 90;
            this.vuMeterLeft.EndColor = System.Drawing.Color.FromArgb(255, 38, 164);
            this.vuMeterLeft.IndicatorOnly = true;
            this.vuMeterLeft.IndicatorWidth = 8;
            this.vuMeterLeft.Labels = new string[0];
            this.vuMeterLeft.LabelsPosition = ((NineRays.Win.Widgets.SliderElementsPosition)(0));
            this.vuMeterLeft.Location = new System.Drawing.Point(12, 32);
            this.vuMeterLeft.Margin = new System.Windows.Forms.Padding(0);
            this.vuMeterLeft.Maximum = 32768;
            this.vuMeterLeft.MiddleColor = System.Drawing.Color.FromArgb(255, 220, 71);
            this.vuMeterLeft.Name = "vuMeterLeft";
            this.vuMeterLeft.Orientation = ((NineRays.Win.Widgets.Orientation)(0));
            this.vuMeterLeft.ScaleColor = System.Drawing.Color.Gray;
            this.vuMeterLeft.ScaleColorMode = ((NineRays.Win.Widgets.ScaleColorMode)(0));
            this.vuMeterLeft.Size = new System.Drawing.Size(10, 100);
            this.vuMeterLeft.StartColor = System.Drawing.Color.FromArgb(63, 204, 255);
            this.vuMeterLeft.TabIndex = 50;
            this.vuMeterLeft.TabStop = false;
            this.vuMeterLeft.TicksLenght = -8;
            this.vuMeterLeft.TicksPosition = ((NineRays.Win.Widgets.SliderElementsPosition)(2));
            this.vuMeterLeft.TicksSubDivisionsCount = 0;
            this.vuMeterLeft.WarningColor = System.Drawing.SystemColors.ButtonHighlight;
            this.vuMeterLeft.WarningValue = 7500;
            // 
            // vuMeterRight
            // 
            this.vuMeterRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.vuMeterRight.BackColor = System.Drawing.Color.White;
            this.vuMeterRight.BarWidth = 8;
            this.vuMeterRight.Bevel.Style = ((NineRays.Win.Widgets.BevelStyle)(0));
            this.vuMeterRight.CausesValidation = false;
            this.vuMeterRight.DangerValue = 90;
            this.vuMeterRight.EndColor = System.Drawing.Color.FromArgb(255, 38, 164);
            this.vuMeterRight.IndicatorOnly = true;
            this.vuMeterRight.IndicatorWidth = 8;
            this.vuMeterRight.Labels = new string[0];
            this.vuMeterRight.LabelsPosition = ((NineRays.Win.Widgets.SliderElementsPosition)(0));
            this.vuMeterRight.Location = new System.Drawing.Point(28, 32);
            this.vuMeterRight.Margin = new System.Windows.Forms.Padding(0);
            this.vuMeterRight.Maximum = 32768;
            this.vuMeterRight.MiddleColor = System.Drawing.Color.FromArgb(255, 220, 71);
            this.vuMeterRight.Name = "vuMeterRight";
            this.vuMeterRight.Orientation = ((NineRays.Win.Widgets.Orientation)(0));
            this.vuMeterRight.ScaleColor = System.Drawing.Color.Gray;
            this.vuMeterRight.ScaleColorMode = ((NineRays.Win.Widgets.ScaleColorMode)(0));
            this.vuMeterRight.Size = new System.Drawing.Size(10, 100);
            this.vuMeterRight.StartColor = System.Drawing.Color.FromArgb(63, 204, 255);
            this.vuMeterRight.TabIndex = 50;
            this.vuMeterRight.TabStop = false;
            this.vuMeterRight.TicksLenght = -8;
            this.vuMeterRight.TicksPosition = ((NineRays.Win.Widgets.SliderElementsPosition)(2));
            this.vuMeterRight.TicksSubDivisionsCount = 0;
            this.vuMeterRight.WarningColor = System.Drawing.SystemColors.ButtonHighlight;
            this.vuMeterRight.WarningValue = 7500;
            // 
            // labelProducer
            // 
            this.labelProducer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProducer.AutoEllipsis = true;
            this.labelProducer.BackColor = System.Drawing.Color.White;
            this.labelProducer.CausesValidation = false;
            this.labelProducer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProducer.Location = new System.Drawing.Point(14, 0);
            this.labelProducer.Margin = new System.Windows.Forms.Padding(0);
            this.labelProducer.Name = "labelProducer";
            this.labelProducer.Size = new System.Drawing.Size(104, 20);
            this.labelProducer.TabIndex = 50;
            this.labelProducer.Text = "Headset";
            this.labelProducer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonMonitor
            // 
            this.buttonMonitor.AccessibleControlName = "Headphone monitor settings";
            this.buttonMonitor.AccessibleDescription = "Headphone monitor settings";
            this.buttonMonitor.AccessibleName = "Headphone monitor settings";
            this.buttonMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonMonitor.BackColor = System.Drawing.Color.White;
            this.buttonMonitor.BorderColor = System.Drawing.Color.White;
            this.buttonMonitor.BorderEnabled = false;
            this.buttonMonitor.ButtonType = BtnExType.Push;
            this.buttonMonitor.Checked = false;
            this.buttonMonitor.DisabledGrayShadow = false;
            this.buttonMonitor.FocusRectangleEnabled = true;
            this.buttonMonitor.GradientBackgroundEnabled = false;
            this.buttonMonitor.Image = null;
            this.buttonMonitor.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.buttonMonitor.ImageBorderEnabled = false;
            this.buttonMonitor.ImageCheckedFocused = null;
            this.buttonMonitor.ImageCheckedInactive = null;
            this.buttonMonitor.ImageCheckedMouseOver = null;
            this.buttonMonitor.ImageCheckedNormal = null;
            this.buttonMonitor.ImageCheckedPressed = null;
            this.buttonMonitor.ImageDropShadow = false;
            this.buttonMonitor.ImageFocused = null;
            this.buttonMonitor.ImageInactive = Properties.Resources.studio_mixer_monitorsettingsbutton_disabled;
            this.buttonMonitor.ImageMouseOver = Properties.Resources.studio_mixer_monitorsettingsbutton_hover;
            this.buttonMonitor.ImageNormal = Properties.Resources.studio_mixer_monitorsettingsbutton_enabled;
            this.buttonMonitor.ImagePressed = Properties.Resources.studio_mixer_monitorsettingsbutton_pressed;
            this.buttonMonitor.InnerBorderColor = System.Drawing.Color.LightGray;
            this.buttonMonitor.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.buttonMonitor.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.buttonMonitor.InnerBorderEnabled = false;
            this.buttonMonitor.InputKeyEventLeftRight = false;
            this.buttonMonitor.Location = new System.Drawing.Point(28, 136);
            this.buttonMonitor.Name = "buttonMonitor";
            this.buttonMonitor.OffsetPressedContent = false;
            this.buttonMonitor.Size = new System.Drawing.Size(68, 17);
            this.buttonMonitor.StretchImage = false;
            this.buttonMonitor.TabIndex = 4;
            this.buttonMonitor.TextDropShadow = true;
            this.toolTipProducerMixer.SetToolTip(this.buttonMonitor, "Headphone monitor settings");
            this.buttonMonitor.UseVisualStyleBackColor = false;
            this.buttonMonitor.Click += new System.EventHandler(this.buttonMonitor_Click);
            // 
            // checkBoxMonitor
            // 
            this.checkBoxMonitor.AccessibleControlName = "Producer’s headphone monitor";
            this.checkBoxMonitor.AccessibleDescription = "Producer's Mixer Headphone Monitor";
            this.checkBoxMonitor.AccessibleName = "Producer’s headphone monitor off";
            this.checkBoxMonitor.BackColor = System.Drawing.Color.White;
            this.checkBoxMonitor.BorderColor = System.Drawing.Color.White;
            this.checkBoxMonitor.BorderEnabled = false;
            this.checkBoxMonitor.ButtonType = BtnExType.Checked;
            this.checkBoxMonitor.Checked = false;
            this.checkBoxMonitor.DisabledGrayShadow = false;
            this.checkBoxMonitor.FocusRectangleEnabled = true;
            this.checkBoxMonitor.GradientBackgroundEnabled = false;
            this.checkBoxMonitor.Image = null;
            this.checkBoxMonitor.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.checkBoxMonitor.ImageBorderEnabled = false;
            this.checkBoxMonitor.ImageCheckedFocused = null;
            this.checkBoxMonitor.ImageCheckedInactive = Properties.Resources.studio_mixer_monitortoggle_on_disabled;
            this.checkBoxMonitor.ImageCheckedMouseOver = Properties.Resources.studio_mixer_monitortoggle_on_hover;
            this.checkBoxMonitor.ImageCheckedNormal = Properties.Resources.studio_mixer_monitortoggle_on_enabled;
            this.checkBoxMonitor.ImageCheckedPressed = Properties.Resources.studio_mixer_monitortoggle_on_pressed;
            this.checkBoxMonitor.ImageDropShadow = false;
            this.checkBoxMonitor.ImageFocused = null;
            this.checkBoxMonitor.ImageInactive = Properties.Resources.studio_mixer_monitortoggle_off_disabled;
            this.checkBoxMonitor.ImageMouseOver = Properties.Resources.studio_mixer_monitortoggle_off_hover;
            this.checkBoxMonitor.ImageNormal = Properties.Resources.studio_mixer_monitortoggle_off_enabled;
            this.checkBoxMonitor.ImagePressed = Properties.Resources.studio_mixer_monitortoggle_off_pressed;
            this.checkBoxMonitor.InnerBorderColor = System.Drawing.Color.LightGray;
            this.checkBoxMonitor.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.checkBoxMonitor.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.checkBoxMonitor.InnerBorderEnabled = false;
            this.checkBoxMonitor.InputKeyEventLeftRight = false;
            this.checkBoxMonitor.Location = new System.Drawing.Point(86, 16);
            this.checkBoxMonitor.Name = "checkBoxMonitor";
            this.checkBoxMonitor.OffsetPressedContent = false;
            this.checkBoxMonitor.Size = new System.Drawing.Size(32, 18);
            this.checkBoxMonitor.StretchImage = false;
            this.checkBoxMonitor.TabIndex = 2;
            this.checkBoxMonitor.TextDropShadow = true;
            this.checkBoxMonitor.UseVisualStyleBackColor = false;
            this.checkBoxMonitor.Click += new System.EventHandler(this.checkBoxMonitor_Click);
            // 
            // checkBoxMic
            // 
            this.checkBoxMic.AccessibleControlName = "Producer’s microphone";
            this.checkBoxMic.AccessibleDescription = "Producer's Mixer Microphone";
            this.checkBoxMic.AccessibleName = "Producer’s microphone off";
            this.checkBoxMic.BackColor = System.Drawing.Color.White;
            this.checkBoxMic.BorderColor = System.Drawing.Color.White;
            this.checkBoxMic.BorderEnabled = false;
            this.checkBoxMic.ButtonType = BtnExType.Checked;
            this.checkBoxMic.Checked = false;
            this.checkBoxMic.DisabledGrayShadow = false;
            this.checkBoxMic.FocusRectangleEnabled = true;
            this.checkBoxMic.GradientBackgroundEnabled = false;
            this.checkBoxMic.Image = null;
            this.checkBoxMic.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.checkBoxMic.ImageBorderEnabled = false;
            this.checkBoxMic.ImageCheckedFocused = null;
            this.checkBoxMic.ImageCheckedInactive = Properties.Resources.studio_mixer_recordtoggle_on_disabled;
            this.checkBoxMic.ImageCheckedMouseOver = Properties.Resources.studio_mixer_recordtoggle_on_hover;
            this.checkBoxMic.ImageCheckedNormal = Properties.Resources.studio_mixer_recordtoggle_on_enabled;
            this.checkBoxMic.ImageCheckedPressed = Properties.Resources.studio_mixer_recordtoggle_on_pressed;
            this.checkBoxMic.ImageDropShadow = false;
            this.checkBoxMic.ImageFocused = null;
            this.checkBoxMic.ImageInactive = Properties.Resources.studio_mixer_recordtoggle_off_disabled;
            this.checkBoxMic.ImageMouseOver = Properties.Resources.studio_mixer_recordtoggle_off_hover;
            this.checkBoxMic.ImageNormal = Properties.Resources.studio_mixer_recordtoggle_off_enabled;
            this.checkBoxMic.ImagePressed = Properties.Resources.studio_mixer_recordtoggle_off_pressed;
            this.checkBoxMic.InnerBorderColor = System.Drawing.Color.LightGray;
            this.checkBoxMic.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.checkBoxMic.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.checkBoxMic.InnerBorderEnabled = false;
            this.checkBoxMic.InputKeyEventLeftRight = false;
            this.checkBoxMic.Location = new System.Drawing.Point(48, 16);
            this.checkBoxMic.Name = "checkBoxMic";
            this.checkBoxMic.OffsetPressedContent = false;
            this.checkBoxMic.Size = new System.Drawing.Size(32, 18);
            this.checkBoxMic.StretchImage = false;
            this.checkBoxMic.TabIndex = 0;
            this.checkBoxMic.TextDropShadow = true;
            this.checkBoxMic.UseVisualStyleBackColor = false;
            this.checkBoxMic.Click += new System.EventHandler(this.checkBoxMic_Click);
            // 
            // outputSlider
            // 
            this.outputSlider.AccessibleName = "Producer Mixer Headphone Slider";
            this.outputSlider.ActiveBarColor = System.Drawing.Color.White;
            this.outputSlider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.outputSlider.BackColor = System.Drawing.Color.White;
            this.outputSlider.BarBevel = ((NineRays.Win.Widgets.BevelStyle)(7));
            this.outputSlider.BarWidth = 4;
            this.outputSlider.Bevel.Style = ((NineRays.Win.Widgets.BevelStyle)(0));
            this.outputSlider.CausesValidation = false;
            this.outputSlider.DangerValue = 101;
            this.outputSlider.IndicatorWidth = 26;
            this.outputSlider.Labels = new string[0];
            this.outputSlider.LabelsPosition = ((NineRays.Win.Widgets.SliderElementsPosition)(0));
            this.outputSlider.Location = new System.Drawing.Point(86, 29);
            this.outputSlider.Margin = new System.Windows.Forms.Padding(0);
            this.outputSlider.Name = "outputSlider";
            this.outputSlider.Orientation = ((NineRays.Win.Widgets.Orientation)(0));
            this.outputSlider.ScaleColor = System.Drawing.Color.Gray;
            this.outputSlider.ScaleColorMode = ((NineRays.Win.Widgets.ScaleColorMode)(0));
            this.outputSlider.Size = new System.Drawing.Size(32, 105);
            this.outputSlider.SliderHotImage = Properties.Resources.studio_slider_vertical_buttton_pressed;
            this.outputSlider.SliderImage = Properties.Resources.studio_slider_vertical_buttton_enabled;
            this.outputSlider.SliderSize = new System.Drawing.Size(20, 10);
            this.outputSlider.SliderStyle = ((NineRays.Win.Widgets.SliderStyle)(2));
            this.outputSlider.TabIndex = 3;
            this.outputSlider.Text = "advancedSlider1";
            this.outputSlider.TicksCount = 1;
            this.outputSlider.TicksLenght = 4;
            this.outputSlider.TicksPosition = ((NineRays.Win.Widgets.SliderElementsPosition)(1));
            this.outputSlider.TicksSubDivisionsCount = 10;
            this.outputSlider.ValueChanged += new System.EventHandler(this.outputSlider_ValueChanged);
            // 
            // inputSlider
            // 
            this.inputSlider.AccessibleName = "Producer Mixer Microphone Slider";
            this.inputSlider.ActiveBarColor = System.Drawing.Color.White;
            this.inputSlider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.inputSlider.BackColor = System.Drawing.Color.White;
            this.inputSlider.BarBevel = ((NineRays.Win.Widgets.BevelStyle)(7));
            this.inputSlider.BarWidth = 4;
            this.inputSlider.Bevel.Style = ((NineRays.Win.Widgets.BevelStyle)(0));
            this.inputSlider.CausesValidation = false;
            this.inputSlider.DangerValue = 101;
            this.inputSlider.IndicatorWidth = 26;
            this.inputSlider.Labels = new string[0];
            this.inputSlider.LabelsPosition = ((NineRays.Win.Widgets.SliderElementsPosition)(0));
            this.inputSlider.Location = new System.Drawing.Point(48, 29);
            this.inputSlider.Margin = new System.Windows.Forms.Padding(0);
            this.inputSlider.Name = "inputSlider";
            this.inputSlider.Orientation = ((NineRays.Win.Widgets.Orientation)(0));
            this.inputSlider.ScaleColor = System.Drawing.Color.Gray;
            this.inputSlider.ScaleColorMode = ((NineRays.Win.Widgets.ScaleColorMode)(0));
            this.inputSlider.Size = new System.Drawing.Size(32, 105);
            this.inputSlider.SliderHotImage = Properties.Resources.studio_slider_vertical_buttton_pressed;
            this.inputSlider.SliderImage = Properties.Resources.studio_slider_vertical_buttton_enabled;
            this.inputSlider.SliderSize = new System.Drawing.Size(20, 10);
            this.inputSlider.SliderStyle = ((NineRays.Win.Widgets.SliderStyle)(2));
            this.inputSlider.TabIndex = 1;
            this.inputSlider.Text = "advancedSlider2";
            this.inputSlider.TicksCount = 1;
            this.inputSlider.TicksLenght = 4;
            this.inputSlider.TicksPosition = ((NineRays.Win.Widgets.SliderElementsPosition)(1));
            this.inputSlider.TicksSubDivisionsCount = 10;
            this.inputSlider.ValueChanged += new System.EventHandler(this.inputSlider_ValueChanged);
            // 
            // MixerControlProducer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CausesValidation = false;
            this.Controls.Add(this.buttonMonitor);
            this.Controls.Add(this.checkBoxMonitor);
            this.Controls.Add(this.checkBoxMic);
            this.Controls.Add(this.outputSlider);
            this.Controls.Add(this.labelLeft);
            this.Controls.Add(this.labelRight);
            this.Controls.Add(this.vuMeterLeft);
            this.Controls.Add(this.vuMeterRight);
            this.Controls.Add(this.labelProducer);
            this.Controls.Add(this.inputSlider);
            this.DoubleBuffered = true;
            this.Name = "MixerControlProducer";
            this.Size = new System.Drawing.Size(125, 165);
            this.Resize += new System.EventHandler(this.MixerControlProducer_Resize);
            this.contextMenuStripMonitorSelect.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CustomSlider outputSlider;
        private NineRays.Win.Widgets.AdvancedLevel vuMeterLeft;
        private CustomSlider inputSlider;
        private NineRays.Win.Widgets.AdvancedLevel vuMeterRight;
        private System.Windows.Forms.Label labelLeft;
        private System.Windows.Forms.Label labelRight;
        private System.Windows.Forms.Label labelProducer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripMonitorSelect;
        private System.Windows.Forms.ToolTip toolTipProducerMixer;
        private System.Windows.Forms.ToolStripMenuItem noMicsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem myMicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otherMicsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allMicsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem masterMixToolStripMenuItem;
        private BitmapButtonEx checkBoxMic;
        private BitmapButtonEx checkBoxMonitor;
        private BitmapButtonEx buttonMonitor;
    }
}
