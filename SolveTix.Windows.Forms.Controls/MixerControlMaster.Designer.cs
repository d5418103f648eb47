using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using NineRays.Win.Widgets;
namespace SolveTix.Windows.Forms.Controls
{
    partial class MixerControlMaster
    {


        #region Designer Region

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelLeft = new System.Windows.Forms.Label();
            this.labelRight = new System.Windows.Forms.Label();
            this.lblMaster = new System.Windows.Forms.Label();
            this.labelREC = new System.Windows.Forms.Label();
            this.vuMeterRight = new NineRays.Win.Widgets.AdvancedLevel();
            this.vuMeterLeft = new NineRays.Win.Widgets.AdvancedLevel();
            this.toolTipMasterMixer = new System.Windows.Forms.ToolTip(this.components);
            this.autoLevel = new BitmapButtonEx();
            this.slider = new CustomSlider();
            this.SuspendLayout();
            // 
            // labelLeft
            // 
            this.labelLeft.AutoSize = true;
            this.labelLeft.BackColor = Color.White;
            this.labelLeft.CausesValidation = false;
            this.labelLeft.Font = new Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0); ;
            this.labelLeft.Location = new System.Drawing.Point(13, 19);
            this.labelLeft.Name = "labelLeft";
            this.labelLeft.Size = new System.Drawing.Size(9, 11);
            this.labelLeft.TabIndex = 50;
            this.labelLeft.Text = "L";
            // 
            // labelRight
            // 
            this.labelRight.AutoSize = true;
            this.labelRight.BackColor = Color.White;
            this.labelRight.CausesValidation = false;
            this.labelRight.Font = new Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0); ;
            this.labelRight.Location = new System.Drawing.Point(28, 19);
            this.labelRight.Name = "labelRight";
            this.labelRight.Size = new System.Drawing.Size(11, 11);
            this.labelRight.TabIndex = 50;
            this.labelRight.Text = "R";
            //
            // lblMaster
            //
            this.lblMaster.AutoSize = true;
            this.lblMaster.BackColor = Color.White;
            this.lblMaster.CausesValidation = false;
            this.lblMaster.Font = new Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0); ;
            this.lblMaster.Location = new System.Drawing.Point(13, 0);
            this.lblMaster.Name = "lblMaster";
            this.lblMaster.Size = new System.Drawing.Size(71, 13);
            this.lblMaster.TabIndex = 50;
            this.lblMaster.Text = "Master Rec";
            // 
            // labelREC
            // 
            this.labelREC.AutoSize = true;
            this.labelREC.BackColor = Color.White;
            this.labelREC.CausesValidation = false;
            this.labelREC.Font = new Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0); ;
            this.labelREC.Location = new System.Drawing.Point(59, 19);
            this.labelREC.Name = "labelREC";
            this.labelREC.Size = new System.Drawing.Size(24, 11);
            this.labelREC.TabIndex = 50;
            this.labelREC.Text = "REC";
            // 
            // vuMeterRight
            // 
            this.vuMeterRight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.vuMeterRight.BackColor = System.Drawing.Color.White;
            this.vuMeterRight.BarWidth = 8;
            this.vuMeterRight.Bevel.Style = NineRays.Win.Widgets.BevelStyle.None;
            this.vuMeterRight.CausesValidation = false;
            this.vuMeterRight.DangerValue = 90;
            this.vuMeterRight.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(38)))), ((int)(((byte)(164)))));
            this.vuMeterRight.IndicatorOnly = true;
            this.vuMeterRight.IndicatorWidth = 8;
            this.vuMeterRight.Labels = new string[0];
            this.vuMeterRight.LabelsPosition = NineRays.Win.Widgets.SliderElementsPosition.None;
            this.vuMeterRight.Location = new System.Drawing.Point(28, 32);
            this.vuMeterRight.Maximum = 32768;
            this.vuMeterRight.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(220)))), ((int)(((byte)(71)))));
            this.vuMeterRight.Name = "vuMeterRight";
            this.vuMeterRight.Orientation = NineRays.Win.Widgets.Orientation.Vertical;
            this.vuMeterRight.ScaleColor = System.Drawing.Color.Gray;
            this.vuMeterRight.ScaleColorMode = NineRays.Win.Widgets.ScaleColorMode.Default;
            this.vuMeterRight.Size = new System.Drawing.Size(10, 100);
            this.vuMeterRight.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.vuMeterRight.TabIndex = 50;
            this.vuMeterRight.TabStop = false;
            this.vuMeterRight.TicksCount = 12;
            this.vuMeterRight.TicksLenght = -8;
            this.vuMeterRight.TicksPosition = NineRays.Win.Widgets.SliderElementsPosition.Left;
            this.vuMeterRight.TicksSubDivisionsCount = 0;
            this.vuMeterRight.WarningColor = System.Drawing.SystemColors.ButtonHighlight;
            this.vuMeterRight.WarningValue = 90;
            // 
            // vuMeterLeft
            // 
            this.vuMeterLeft.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.vuMeterLeft.BackColor = System.Drawing.Color.White;
            this.vuMeterLeft.BarWidth = 8;
            this.vuMeterLeft.Bevel.Style = NineRays.Win.Widgets.BevelStyle.None;
            this.vuMeterLeft.CausesValidation = false;
            this.vuMeterLeft.DangerValue = 90;
            this.vuMeterLeft.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(38)))), ((int)(((byte)(164)))));
            this.vuMeterLeft.IndicatorOnly = true;
            this.vuMeterLeft.IndicatorWidth = 8;
            this.vuMeterLeft.Labels = new string[0];
            this.vuMeterLeft.LabelsPosition = NineRays.Win.Widgets.SliderElementsPosition.None;
            this.vuMeterLeft.Location = new System.Drawing.Point(12, 32);
            this.vuMeterLeft.Maximum = 32768;
            this.vuMeterLeft.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(220)))), ((int)(((byte)(71)))));
            this.vuMeterLeft.Name = "vuMeterLeft";
            this.vuMeterLeft.Orientation = NineRays.Win.Widgets.Orientation.Vertical;
            this.vuMeterLeft.ScaleColor = System.Drawing.Color.Gray;
            this.vuMeterLeft.ScaleColorMode = NineRays.Win.Widgets.ScaleColorMode.Default;
            this.vuMeterLeft.Size = new System.Drawing.Size(10, 100);
            this.vuMeterLeft.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.vuMeterLeft.TabIndex = 50;
            this.vuMeterLeft.TabStop = false;
            this.vuMeterLeft.TicksCount = 12;
            this.vuMeterLeft.TicksLenght = -8;
            this.vuMeterLeft.TicksPosition = NineRays.Win.Widgets.SliderElementsPosition.Left;
            this.vuMeterLeft.TicksSubDivisionsCount = 0;
            this.vuMeterLeft.WarningColor = System.Drawing.SystemColors.ButtonHighlight;
            this.vuMeterLeft.WarningValue = 90;
            // 
            // autoLevel
            // 
            this.autoLevel.AccessibleControlName = "Master Recorder Mixer Dynamic";
            this.autoLevel.AccessibleDescription = "Dynamically adjust my levels for the best recording quality";
            this.autoLevel.AccessibleName = "Master Recorder Mixer Dynamic off";
            this.autoLevel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.autoLevel.BackColor = Color.White;
            this.autoLevel.BorderColor = Color.White;
            this.autoLevel.BorderEnabled = false;
            this.autoLevel.ButtonType = BtnExType.Checked;
            this.autoLevel.Checked = false;
            this.autoLevel.DisabledGrayShadow = false;
            this.autoLevel.FocusRectangleEnabled = true;
            this.autoLevel.GradientBackgroundEnabled = false;
            this.autoLevel.Image = null;
            this.autoLevel.ImageBorderColor = Color.Chocolate;
            this.autoLevel.ImageBorderEnabled = false;
            this.autoLevel.ImageCheckedFocused = null;
            this.autoLevel.ImageCheckedInactive = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_mixer_dynamictoggle_on_disabled;
            this.autoLevel.ImageCheckedMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_mixer_dynamictoggle_on_hover;
            this.autoLevel.ImageCheckedNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_mixer_dynamictoggle_on_enabled;
            this.autoLevel.ImageCheckedPressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_mixer_dynamictoggle_on_pressed;
            this.autoLevel.ImageDropShadow = false;
            this.autoLevel.ImageFocused = null;
            this.autoLevel.ImageInactive = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_mixer_dynamictoggle_off_disabled;
            this.autoLevel.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_mixer_dynamictoggle_off_hover;
            this.autoLevel.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_mixer_dynamictoggle_off_enabled;
            this.autoLevel.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_mixer_dynamictoggle_off_pressed;
            this.autoLevel.InnerBorderColor = Color.LightGray;
            this.autoLevel.InnerBorderColor_Focus = Color.LightBlue;
            this.autoLevel.InnerBorderColor_MouseOver = Color.Gold;
            this.autoLevel.InnerBorderEnabled = false;
            this.autoLevel.InputKeyEventLeftRight = false;
            this.autoLevel.Location = new System.Drawing.Point(17, 136);
            this.autoLevel.Name = "autoLevel";
            this.autoLevel.OffsetPressedContent = true;
            this.autoLevel.Size = new System.Drawing.Size(66, 18);
            this.autoLevel.StretchImage = false;
            this.autoLevel.TabIndex = 1;
            this.autoLevel.TextDropShadow = false;
            this.autoLevel.UseVisualStyleBackColor = false;
            this.autoLevel.Click += new System.EventHandler(this.autoLevel_Click);
            // 
            // slider
            // 
            this.slider.AccessibleDescription = "Master Recorder Mixer Slider";
            this.slider.AccessibleName = "";
            this.slider.ActiveBarColor = Color.White;
            this.slider.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.slider.BackColor = Color.White;
            this.slider.BarBevel = NineRays.Win.Widgets.BevelStyle.Etched;
            this.slider.BarWidth = 4;
            this.slider.Bevel.Style = NineRays.Win.Widgets.BevelStyle.None;
            this.slider.CausesValidation = false;
            this.slider.DangerValue = 101;
            this.slider.Increment = 3;
            this.slider.IndicatorWidth = 26;
            this.slider.Labels = new string[0];
            this.slider.LabelsPosition = NineRays.Win.Widgets.SliderElementsPosition.None;
            this.slider.Location = new System.Drawing.Point(54, 29);
            this.slider.Margin = new System.Windows.Forms.Padding(0);
            this.slider.Maximum = 6;
            this.slider.Minimum = -20;
            this.slider.Name = "slider";
            this.slider.Orientation = NineRays.Win.Widgets.Orientation.Vertical;
            this.slider.ScaleColor = System.Drawing.Color.Gray;
            this.slider.ScaleColorMode = NineRays.Win.Widgets.ScaleColorMode.Default;
            this.slider.Size = new System.Drawing.Size(32, 105);
            this.slider.SliderHotImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_slider_vertical_buttton_pressed;
            this.slider.SliderImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_slider_vertical_buttton_enabled;
            this.slider.SliderSize = new System.Drawing.Size(20, 10);
            this.slider.SliderStyle = NineRays.Win.Widgets.SliderStyle.Custom;
            this.slider.TabIndex = 0;
            this.slider.Text = "advancedSlider2";
            this.slider.TicksCount = 1;
            this.slider.TicksLenght = 4;
            this.slider.TicksPosition = NineRays.Win.Widgets.SliderElementsPosition.Right;
            this.slider.TicksSubDivisionsCount = 10;
            this.slider.Value = 6;
            this.slider.ValueChanged += new System.EventHandler(this.slider_ValueChanged);
            // 
            // MixerControlMaster
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CausesValidation = false;
            this.Controls.Add(this.autoLevel);
            this.Controls.Add(this.labelRight);
            this.Controls.Add(this.labelLeft);
            this.Controls.Add(this.labelREC);
            this.Controls.Add(this.slider);
            this.Controls.Add(this.lblMaster);
            this.Controls.Add(this.vuMeterRight);
            this.Controls.Add(this.vuMeterLeft);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MixerControlMaster";
            this.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.Size = new System.Drawing.Size(100, 165);
            this.Resize += new System.EventHandler(this.MixerControlMaster_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelLeft;
        private System.Windows.Forms.Label labelRight;
        private AdvancedLevel vuMeterLeft;
        private AdvancedLevel vuMeterRight;
        private System.ComponentModel.IContainer components = null;
        private CustomSlider slider;
        private System.Windows.Forms.Label lblMaster;
        private System.Windows.Forms.Label labelREC;
        private System.Windows.Forms.ToolTip toolTipMasterMixer;
        private BitmapButtonEx autoLevel;
    }
}
