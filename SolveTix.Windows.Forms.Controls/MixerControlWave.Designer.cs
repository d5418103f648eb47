namespace SolveTix.Windows.Forms.Controls
{
    partial class MixerControlWave
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelCartSfx = new System.Windows.Forms.Label();
            this.labelLeft = new System.Windows.Forms.Label();
            this.labelRight = new System.Windows.Forms.Label();
            this.vuMeterRight = new NineRays.Win.Widgets.AdvancedLevel();
            this.vuMeterLeft = new NineRays.Win.Widgets.AdvancedLevel();
            this.toolTipCartSfxMixer = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxWavEnabled = new BitmapButtonEx();
            this.slider = new CustomSlider();
            this.enableFX = new CheckBoxLed();
            this.enhanceEnabled = new CheckBoxLed();
            this.SuspendLayout();
            // 
            // labelCartSfx
            // 
            this.labelCartSfx.AutoSize = true;
            this.labelCartSfx.BackColor = System.Drawing.Color.White;
            this.labelCartSfx.CausesValidation = false;
            this.labelCartSfx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCartSfx.Location = new System.Drawing.Point(6, 0);
            this.labelCartSfx.Name = "labelCartSfx";
            this.labelCartSfx.Size = new System.Drawing.Size(106, 13);
            this.labelCartSfx.TabIndex = 50;
            this.labelCartSfx.Text = "Backgrounds/SFX";
            // 
            // labelLeft
            // 
            this.labelLeft.AutoSize = true;
            this.labelLeft.BackColor = System.Drawing.Color.White;
            this.labelLeft.CausesValidation = false;
            this.labelLeft.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.labelLeft.Location = new System.Drawing.Point(21, 19);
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
            this.labelRight.Location = new System.Drawing.Point(36, 19);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new System.Drawing.Size(11, 11);
            this.labelRight.TabIndex = 50;
            this.labelRight.Text = "R";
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
            this.vuMeterRight.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(38)))), ((int)(((byte)(164)))));
            this.vuMeterRight.IndicatorOnly = true;
            this.vuMeterRight.IndicatorWidth = 8;
            this.vuMeterRight.Labels = new string[0];
            this.vuMeterRight.LabelsPosition = ((NineRays.Win.Widgets.SliderElementsPosition)(0));
            this.vuMeterRight.Location = new System.Drawing.Point(36, 32);
            this.vuMeterRight.Maximum = 32768;
            this.vuMeterRight.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(220)))), ((int)(((byte)(71)))));
            this.vuMeterRight.Name = "vuMeterRight";
            this.vuMeterRight.Orientation = ((NineRays.Win.Widgets.Orientation)(0));
            this.vuMeterRight.ScaleColor = System.Drawing.Color.Gray;
            this.vuMeterRight.ScaleColorMode = ((NineRays.Win.Widgets.ScaleColorMode)(0));
            this.vuMeterRight.Size = new System.Drawing.Size(10, 100);
            this.vuMeterRight.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.vuMeterRight.TabIndex = 50;
            this.vuMeterRight.TabStop = false;
            this.vuMeterRight.TicksCount = 12;
            this.vuMeterRight.TicksLenght = -8;
            this.vuMeterRight.TicksPosition = ((NineRays.Win.Widgets.SliderElementsPosition)(2));
            this.vuMeterRight.TicksSubDivisionsCount = 0;
            this.vuMeterRight.WarningColor = System.Drawing.SystemColors.ButtonHighlight;
            this.vuMeterRight.WarningValue = 90;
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
            this.vuMeterLeft.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(38)))), ((int)(((byte)(164)))));
            this.vuMeterLeft.IndicatorOnly = true;
            this.vuMeterLeft.IndicatorWidth = 8;
            this.vuMeterLeft.Labels = new string[0];
            this.vuMeterLeft.LabelsPosition = ((NineRays.Win.Widgets.SliderElementsPosition)(0));
            this.vuMeterLeft.Location = new System.Drawing.Point(20, 32);
            this.vuMeterLeft.Maximum = 32768;
            this.vuMeterLeft.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(220)))), ((int)(((byte)(71)))));
            this.vuMeterLeft.Name = "vuMeterLeft";
            this.vuMeterLeft.Orientation = ((NineRays.Win.Widgets.Orientation)(0));
            this.vuMeterLeft.ScaleColor = System.Drawing.Color.Gray;
            this.vuMeterLeft.ScaleColorMode = ((NineRays.Win.Widgets.ScaleColorMode)(0));
            this.vuMeterLeft.Size = new System.Drawing.Size(10, 100);
            this.vuMeterLeft.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.vuMeterLeft.TabIndex = 50;
            this.vuMeterLeft.TabStop = false;
            this.vuMeterLeft.TicksCount = 12;
            this.vuMeterLeft.TicksLenght = -8;
            this.vuMeterLeft.TicksPosition = ((NineRays.Win.Widgets.SliderElementsPosition)(2));
            this.vuMeterLeft.TicksSubDivisionsCount = 0;
            this.vuMeterLeft.WarningColor = System.Drawing.SystemColors.ButtonHighlight;
            this.vuMeterLeft.WarningValue = 90;
            // 
            // checkBoxWavEnabled
            // 
            this.checkBoxWavEnabled.AccessibleControlName = "Backgrounds and SFX";
            this.checkBoxWavEnabled.AccessibleDescription = "Backgrounds and SFX";
            this.checkBoxWavEnabled.AccessibleName = "Backgrounds and SFX off";
            this.checkBoxWavEnabled.BackColor = System.Drawing.Color.White;
            this.checkBoxWavEnabled.BorderColor = System.Drawing.Color.White;
            this.checkBoxWavEnabled.BorderEnabled = false;
            this.checkBoxWavEnabled.ButtonType = BtnExType.Checked;
            this.checkBoxWavEnabled.Checked = false;
            this.checkBoxWavEnabled.DisabledGrayShadow = false;
            this.checkBoxWavEnabled.FocusRectangleEnabled = true;
            this.checkBoxWavEnabled.GradientBackgroundEnabled = false;
            this.checkBoxWavEnabled.Image = null;
            this.checkBoxWavEnabled.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.checkBoxWavEnabled.ImageBorderEnabled = false;
            this.checkBoxWavEnabled.ImageCheckedFocused = null;
            this.checkBoxWavEnabled.ImageCheckedInactive = Properties.Resources.studio_mixer_soundstoggle_on_disabled;
            this.checkBoxWavEnabled.ImageCheckedMouseOver = Properties.Resources.studio_mixer_soundstoggle_on_hover;
            this.checkBoxWavEnabled.ImageCheckedNormal = Properties.Resources.studio_mixer_soundstoggle_on_enabled;
            this.checkBoxWavEnabled.ImageCheckedPressed = Properties.Resources.studio_mixer_soundstoggle_on_pressed;
            this.checkBoxWavEnabled.ImageDropShadow = false;
            this.checkBoxWavEnabled.ImageFocused = null;
            this.checkBoxWavEnabled.ImageInactive = Properties.Resources.studio_mixer_soundstoggle_off_disabled;
            this.checkBoxWavEnabled.ImageMouseOver = Properties.Resources.studio_mixer_soundstoggle_off_hover;
            this.checkBoxWavEnabled.ImageNormal = Properties.Resources.studio_mixer_soundstoggle_off_enabled;
            this.checkBoxWavEnabled.ImagePressed = Properties.Resources.studio_mixer_soundstoggle_off_pressed;
            this.checkBoxWavEnabled.InnerBorderColor = System.Drawing.Color.LightGray;
            this.checkBoxWavEnabled.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.checkBoxWavEnabled.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.checkBoxWavEnabled.InnerBorderEnabled = false;
            this.checkBoxWavEnabled.InputKeyEventLeftRight = false;
            this.checkBoxWavEnabled.Location = new System.Drawing.Point(62, 16);
            this.checkBoxWavEnabled.Name = "checkBoxWavEnabled";
            this.checkBoxWavEnabled.OffsetPressedContent = true;
            this.checkBoxWavEnabled.Size = new System.Drawing.Size(32, 18);
            this.checkBoxWavEnabled.StretchImage = false;
            this.checkBoxWavEnabled.TabIndex = 0;
            this.checkBoxWavEnabled.TextDropShadow = true;
            this.checkBoxWavEnabled.UseVisualStyleBackColor = false;
            this.checkBoxWavEnabled.ClickOn += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.checkBoxWavEnabled_ClickOn);
            this.checkBoxWavEnabled.ClickOff += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.checkBoxWavEnabled_ClickOff);
            // 
            // slider
            // 
            this.slider.AccessibleName = "Backgrounds and SFX Mixer Slider";
            this.slider.ActiveBarColor = System.Drawing.Color.White;
            this.slider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.slider.BackColor = System.Drawing.Color.White;
            this.slider.BarBevel = ((NineRays.Win.Widgets.BevelStyle)(7));
            this.slider.BarWidth = 4;
            this.slider.Bevel.Style = ((NineRays.Win.Widgets.BevelStyle)(0));
            this.slider.CausesValidation = false;
            this.slider.DangerValue = 101;
            this.slider.IndicatorWidth = 26;
            this.slider.Labels = new string[0];
            this.slider.LabelsPosition = ((NineRays.Win.Widgets.SliderElementsPosition)(0));
            this.slider.Location = new System.Drawing.Point(62, 29);
            this.slider.Margin = new System.Windows.Forms.Padding(0);
            this.slider.Name = "slider";
            this.slider.Orientation = ((NineRays.Win.Widgets.Orientation)(0));
            this.slider.ScaleColor = System.Drawing.Color.Gray;
            this.slider.ScaleColorMode = ((NineRays.Win.Widgets.ScaleColorMode)(0));
            this.slider.Size = new System.Drawing.Size(32, 105);
            this.slider.SliderHotImage = Properties.Resources.studio_slider_vertical_buttton_pressed;
            this.slider.SliderImage = Properties.Resources.studio_slider_vertical_buttton_enabled;
            this.slider.SliderSize = new System.Drawing.Size(20, 10);
            this.slider.SliderStyle = ((NineRays.Win.Widgets.SliderStyle)(2));
            this.slider.TabIndex = 1;
            this.slider.Text = "advancedSlider2";
            this.slider.TicksCount = 1;
            this.slider.TicksLenght = 4;
            this.slider.TicksPosition = ((NineRays.Win.Widgets.SliderElementsPosition)(1));
            this.slider.TicksSubDivisionsCount = 10;
            this.slider.ValueChanged += new System.EventHandler(this.slider_ValueChanged);
            // 
            // enableFX
            // 
            this.enableFX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.enableFX.BackColor = System.Drawing.Color.White;
            this.enableFX.CausesValidation = false;
            this.enableFX.Checked = false;
            this.enableFX.Enabled = false;
            this.enableFX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enableFX.Location = new System.Drawing.Point(21, 142);
            this.enableFX.Name = "enableFX";
            this.enableFX.Size = new System.Drawing.Size(37, 15);
            this.enableFX.TabIndex = 3;
            this.enableFX.TabStop = false;
            this.enableFX.TextLabel = "FX";
            this.enableFX.Visible = false;
            this.enableFX.CheckedChanged += new System.EventHandler<System.EventArgs>(this.enableFX_CheckedChanged);
            // 
            // enhanceEnabled
            // 
            this.enhanceEnabled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.enhanceEnabled.BackColor = System.Drawing.Color.White;
            this.enhanceEnabled.CausesValidation = false;
            this.enhanceEnabled.Checked = false;
            this.enhanceEnabled.Enabled = false;
            this.enhanceEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.enhanceEnabled.Location = new System.Drawing.Point(21, 128);
            this.enhanceEnabled.Name = "enhanceEnabled";
            this.enhanceEnabled.Size = new System.Drawing.Size(71, 19);
            this.enhanceEnabled.TabIndex = 2;
            this.enhanceEnabled.TabStop = false;
            this.enhanceEnabled.TextLabel = "Enhance";
            this.enhanceEnabled.Visible = false;
            this.enhanceEnabled.CheckedChanged += new System.EventHandler<System.EventArgs>(this.enhanceEnabled_CheckedChanged);
            // 
            // MixerControlWave
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CausesValidation = false;
            this.Controls.Add(this.checkBoxWavEnabled);
            this.Controls.Add(this.labelCartSfx);
            this.Controls.Add(this.labelLeft);
            this.Controls.Add(this.labelRight);
            this.Controls.Add(this.vuMeterRight);
            this.Controls.Add(this.vuMeterLeft);
            this.Controls.Add(this.slider);
            this.Controls.Add(this.enableFX);
            this.Controls.Add(this.enhanceEnabled);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MixerControlWave";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Size = new System.Drawing.Size(117, 165);
            this.Resize += new System.EventHandler(this.MixerControlWave_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NineRays.Win.Widgets.AdvancedLevel vuMeterLeft;
        private CustomSlider slider;
        private CheckBoxLed enableFX;
        private CheckBoxLed enhanceEnabled;
        private NineRays.Win.Widgets.AdvancedLevel vuMeterRight;
        private System.Windows.Forms.Label labelLeft;
        private System.Windows.Forms.Label labelRight;
        private System.Windows.Forms.Label labelCartSfx;
        private System.Windows.Forms.ToolTip toolTipCartSfxMixer;
        private BitmapButtonEx checkBoxWavEnabled;
    }
}
