using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SolveTix.Library;
using SolveTix.Windows.Forms.Controls;
using SolveTix.Audio;
using static QuareLin.Library.WvsConfiguration;

namespace SolveTix.QuareLinStudio
{
    partial class frmButtonProperties
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmButtonProperties));
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSound = new System.Windows.Forms.Label();
            this.lblIcon = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.textBoxSoundFileName = new System.Windows.Forms.TextBox();
            this.textBoxIconFileName = new System.Windows.Forms.TextBox();
            this.btnBrowseSound = new System.Windows.Forms.Button();
            this.btnBrowseIcon = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.iconPreview = new System.Windows.Forms.PictureBox();
            this.checkBoxLoop = new System.Windows.Forms.CheckBox();
            this.lblVolume = new System.Windows.Forms.Label();
            this.pictureBoxVolumeIcon = new System.Windows.Forms.PictureBox();
            this.sliderVolume = new NineRays.Win.Widgets.AdvancedSlider();
            this.pictureBoxButtonBackground = new System.Windows.Forms.PictureBox();
            this.toolTipSfxButtonProperty = new System.Windows.Forms.ToolTip(this.components);
            this.btnSoundPreview = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.iconPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVolumeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButtonBackground)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(115, 28);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(76, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Button Title:";
            // 
            // lblSound
            // 
            this.lblSound.AutoSize = true;
            this.lblSound.BackColor = System.Drawing.Color.Transparent;
            this.lblSound.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSound.Location = new System.Drawing.Point(135, 59);
            this.lblSound.Name = "lblSound";
            this.lblSound.Size = new System.Drawing.Size(222, 13);
            this.lblSound.TabIndex = 1;
            this.lblSound.Text = "Sound file to play when this button is clicked:";
            // 
            // lblIcon
            // 
            this.lblIcon.AutoSize = true;
            this.lblIcon.BackColor = System.Drawing.Color.Transparent;
            this.lblIcon.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIcon.Location = new System.Drawing.Point(136, 111);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(143, 13);
            this.lblIcon.TabIndex = 2;
            this.lblIcon.Text = "Icon to show on this button:";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.AccessibleDescription = "Enter button title";
            this.textBoxTitle.AccessibleName = "Button title";
            this.textBoxTitle.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.textBoxTitle.Location = new System.Drawing.Point(200, 25);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(157, 20);
            this.textBoxTitle.TabIndex = 0;
            this.textBoxTitle.Leave += new System.EventHandler(this.textBoxTitle_Leave);
            this.textBoxTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTitle_KeyPress);
            // 
            // textBoxSoundFileName
            // 
            this.textBoxSoundFileName.AccessibleDescription = "Enter sound file path";
            this.textBoxSoundFileName.AccessibleName = "Sound file path";
            this.textBoxSoundFileName.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.textBoxSoundFileName.Location = new System.Drawing.Point(172, 75);
            this.textBoxSoundFileName.Name = "textBoxSoundFileName";
            this.textBoxSoundFileName.Size = new System.Drawing.Size(148, 20);
            this.textBoxSoundFileName.TabIndex = 2;
            this.textBoxSoundFileName.Leave += new System.EventHandler(this.textBoxSoundFileName_Leave);
            this.textBoxSoundFileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSoundFileName_KeyPress);
            // 
            // textBoxIconFileName
            // 
            this.textBoxIconFileName.AccessibleDescription = "Enter icon file path";
            this.textBoxIconFileName.AccessibleName = "Icon file path";
            this.textBoxIconFileName.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.textBoxIconFileName.Location = new System.Drawing.Point(172, 127);
            this.textBoxIconFileName.Name = "textBoxIconFileName";
            this.textBoxIconFileName.Size = new System.Drawing.Size(148, 20);
            this.textBoxIconFileName.TabIndex = 4;
            this.textBoxIconFileName.Leave += new System.EventHandler(this.textBoxIconFileName_Leave);
            this.textBoxIconFileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxIconFileName_KeyPress);
            // 
            // btnBrowseSound
            // 
            this.btnBrowseSound.AccessibleDescription = "Push to browse for sound file";
            this.btnBrowseSound.AccessibleName = "Browse Sound File";
            this.btnBrowseSound.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBrowseSound.Location = new System.Drawing.Point(326, 75);
            this.btnBrowseSound.Name = "btnBrowseSound";
            this.btnBrowseSound.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseSound.TabIndex = 3;
            this.btnBrowseSound.Text = "Browse...";
            this.btnBrowseSound.UseVisualStyleBackColor = true;
            this.btnBrowseSound.Click += new System.EventHandler(this.btnBrowseSound_Click);
            // 
            // btnBrowseIcon
            // 
            this.btnBrowseIcon.AccessibleDescription = "Push to browse for icon file";
            this.btnBrowseIcon.AccessibleName = "Browse Icon File";
            this.btnBrowseIcon.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBrowseIcon.Location = new System.Drawing.Point(326, 127);
            this.btnBrowseIcon.Name = "btnBrowseIcon";
            this.btnBrowseIcon.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseIcon.TabIndex = 5;
            this.btnBrowseIcon.Text = "Browse...";
            this.btnBrowseIcon.UseVisualStyleBackColor = true;
            this.btnBrowseIcon.Click += new System.EventHandler(this.btnBrowseIcon_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = "OK";
            this.btnOK.AccessibleName = "OK";
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(321, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = "Cancel";
            this.btnCancel.AccessibleName = "Cancel";
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(402, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // iconPreview
            // 
            this.iconPreview.BackColor = System.Drawing.Color.Transparent;
            this.iconPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.iconPreview.Location = new System.Drawing.Point(142, 130);
            this.iconPreview.Name = "iconPreview";
            this.iconPreview.Size = new System.Drawing.Size(16, 16);
            this.iconPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.iconPreview.TabIndex = 10;
            this.iconPreview.TabStop = false;
            // 
            // checkBoxLoop
            // 
            this.checkBoxLoop.AccessibleDescription = "Loop this sound effect continuously";
            this.checkBoxLoop.AccessibleName = "Loop this sound effect continuously";
            this.checkBoxLoop.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.checkBoxLoop.AutoSize = true;
            this.checkBoxLoop.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxLoop.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxLoop.Location = new System.Drawing.Point(139, 156);
            this.checkBoxLoop.Name = "checkBoxLoop";
            this.checkBoxLoop.Size = new System.Drawing.Size(196, 17);
            this.checkBoxLoop.TabIndex = 6;
            this.checkBoxLoop.Text = "Loop this sound effect continuously";
            this.checkBoxLoop.UseVisualStyleBackColor = false;
            this.checkBoxLoop.CheckedChanged += new System.EventHandler(this.checkBoxLoop_CheckedChanged);
            // 
            // lblVolume
            // 
            this.lblVolume.AutoSize = true;
            this.lblVolume.BackColor = System.Drawing.Color.Transparent;
            this.lblVolume.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolume.Location = new System.Drawing.Point(432, 59);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(45, 13);
            this.lblVolume.TabIndex = 7;
            this.lblVolume.Text = "Volume:";
            // 
            // pictureBoxVolumeIcon
            // 
            this.pictureBoxVolumeIcon.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxVolumeIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxVolumeIcon.Image")));
            this.pictureBoxVolumeIcon.Location = new System.Drawing.Point(414, 58);
            this.pictureBoxVolumeIcon.Name = "pictureBoxVolumeIcon";
            this.pictureBoxVolumeIcon.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxVolumeIcon.TabIndex = 39;
            this.pictureBoxVolumeIcon.TabStop = false;
            // 
            // sliderVolume
            // 
            this.sliderVolume.AccessibleDescription = "Adjust playback volume of this sound effect";
            this.sliderVolume.AccessibleName = "Adjust Volume";
            this.sliderVolume.AccessibleRole = System.Windows.Forms.AccessibleRole.Slider;
            this.sliderVolume.ActiveBarColor = System.Drawing.Color.Transparent;
            this.sliderVolume.BackColor = System.Drawing.Color.Transparent;
            this.sliderVolume.BarBevel = NineRays.Win.Widgets.BevelStyle.Flat;
            this.sliderVolume.BarWidth = 3;
            this.sliderVolume.Bevel.Style = NineRays.Win.Widgets.BevelStyle.None;
            this.sliderVolume.DangerValue = 101;
            this.sliderVolume.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sliderVolume.Labels = new string[0];
            this.sliderVolume.LabelsCount = 0;
            this.sliderVolume.LabelsPosition = NineRays.Win.Widgets.SliderElementsPosition.None;
            this.sliderVolume.Location = new System.Drawing.Point(435, 75);
            this.sliderVolume.Margin = new System.Windows.Forms.Padding(0);
            this.sliderVolume.Name = "sliderVolume";
            this.sliderVolume.Orientation = NineRays.Win.Widgets.Orientation.Vertical;
            this.sliderVolume.ScaleColor = System.Drawing.Color.Gray;
            this.sliderVolume.ScaleColorMode = NineRays.Win.Widgets.ScaleColorMode.Single;
            this.sliderVolume.Size = new System.Drawing.Size(33, 98);
            this.sliderVolume.SliderHotImage = ((System.Drawing.Image)(resources.GetObject("sliderVolume.SliderHotImage")));
            this.sliderVolume.SliderImage = ((System.Drawing.Image)(resources.GetObject("sliderVolume.SliderImage")));
            this.sliderVolume.SliderSize = new System.Drawing.Size(22, 10);
            this.sliderVolume.SliderStyle = NineRays.Win.Widgets.SliderStyle.Rectangle;
            this.sliderVolume.TabIndex = 8;
            this.sliderVolume.Text = "advancedSlider2";
            this.sliderVolume.TicksCount = 1;
            this.sliderVolume.TicksLenght = 3;
            this.sliderVolume.TicksPosition = NineRays.Win.Widgets.SliderElementsPosition.Opposite;
            this.sliderVolume.TicksSubDivisionsCount = 10;
            this.toolTipSfxButtonProperty.SetToolTip(this.sliderVolume, "Adjust Volume");
            this.sliderVolume.Value = 100;
            this.sliderVolume.ValueChanged += new System.EventHandler(this.sliderVolume_ValueChanged);
            // 
            // pictureBoxButtonBackground
            // 
            this.pictureBoxButtonBackground.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxButtonBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBoxButtonBackground.Location = new System.Drawing.Point(138, 127);
            this.pictureBoxButtonBackground.Name = "pictureBoxButtonBackground";
            this.pictureBoxButtonBackground.Size = new System.Drawing.Size(33, 22);
            this.pictureBoxButtonBackground.TabIndex = 40;
            this.pictureBoxButtonBackground.TabStop = false;
            // 
            // btnSoundPreview
            // 
            this.btnSoundPreview.AccessibleControlName = null;
            this.btnSoundPreview.AccessibleName = " off";
            this.btnSoundPreview.BorderColor = System.Drawing.Color.DarkBlue;
            this.btnSoundPreview.BorderEnabled = false;
            this.btnSoundPreview.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Checked;
            this.btnSoundPreview.Checked = false;
            this.btnSoundPreview.DisabledGrayShadow = false;
            this.btnSoundPreview.FocusRectangleEnabled = true;
            this.btnSoundPreview.GradientBackgroundEnabled = false;
            this.btnSoundPreview.Image = null;
            this.btnSoundPreview.ImageBorderColor = System.Drawing.Color.Chocolate;
            this.btnSoundPreview.ImageBorderEnabled = false;
            this.btnSoundPreview.ImageCheckedFocused = null;
            this.btnSoundPreview.ImageCheckedInactive = ((System.Drawing.Image)(resources.GetObject("btnSoundPreview.ImageCheckedInactive")));
            this.btnSoundPreview.ImageCheckedMouseOver = ((System.Drawing.Image)(resources.GetObject("btnSoundPreview.ImageCheckedMouseOver")));
            this.btnSoundPreview.ImageCheckedNormal = ((System.Drawing.Image)(resources.GetObject("btnSoundPreview.ImageCheckedNormal")));
            this.btnSoundPreview.ImageCheckedPressed = ((System.Drawing.Image)(resources.GetObject("btnSoundPreview.ImageCheckedPressed")));
            this.btnSoundPreview.ImageDropShadow = false;
            this.btnSoundPreview.ImageFocused = null;
            this.btnSoundPreview.ImageInactive = ((System.Drawing.Image)(resources.GetObject("btnSoundPreview.ImageInactive")));
            this.btnSoundPreview.ImageMouseOver = ((System.Drawing.Image)(resources.GetObject("btnSoundPreview.ImageMouseOver")));
            this.btnSoundPreview.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnSoundPreview.ImageNormal")));
            this.btnSoundPreview.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnSoundPreview.ImagePressed")));
            this.btnSoundPreview.InnerBorderColor = System.Drawing.Color.LightGray;
            this.btnSoundPreview.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
            this.btnSoundPreview.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
            this.btnSoundPreview.InnerBorderEnabled = false;
            this.btnSoundPreview.InputKeyEventLeftRight = false;
            this.btnSoundPreview.Location = new System.Drawing.Point(136, 73);
            this.btnSoundPreview.Name = "btnSoundPreview";
            this.btnSoundPreview.OffsetPressedContent = true;
            this.btnSoundPreview.Size = new System.Drawing.Size(33, 22);
            this.btnSoundPreview.StretchImage = true;
            this.btnSoundPreview.TabIndex = 1;
            this.btnSoundPreview.TextDropShadow = true;
            this.toolTipSfxButtonProperty.SetToolTip(this.btnSoundPreview, "Preview Audio");
            this.btnSoundPreview.UseVisualStyleBackColor = true;
            this.btnSoundPreview.Click += new System.EventHandler(this.btnSoundPreview_Click);
            // 
            // frmButtonProperties
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SolveTix.QuareLinStudio.Properties.Resources.studio_popup_bg_waves;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(490, 239);
            this.Controls.Add(this.btnSoundPreview);
            this.Controls.Add(this.iconPreview);
            this.Controls.Add(this.pictureBoxButtonBackground);
            this.Controls.Add(this.pictureBoxVolumeIcon);
            this.Controls.Add(this.sliderVolume);
            this.Controls.Add(this.lblVolume);
            this.Controls.Add(this.checkBoxLoop);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnBrowseIcon);
            this.Controls.Add(this.btnBrowseSound);
            this.Controls.Add(this.textBoxIconFileName);
            this.Controls.Add(this.textBoxSoundFileName);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.lblIcon);
            this.Controls.Add(this.lblSound);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmButtonProperties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Special FX Button Properties";
            this.Load += new System.EventHandler(this.frmButtonProperties_Load);
            ((System.ComponentModel.ISupportInitialize)(this.iconPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxVolumeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxButtonBackground)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblSound;
        private System.Windows.Forms.Label lblIcon;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.TextBox textBoxSoundFileName;
        private System.Windows.Forms.TextBox textBoxIconFileName;
        private System.Windows.Forms.Button btnBrowseSound;
        private System.Windows.Forms.Button btnBrowseIcon;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private PictureBox iconPreview;
        private CheckBox checkBoxLoop;
        private Label lblVolume;
        private PictureBox pictureBoxVolumeIcon;
        private NineRays.Win.Widgets.AdvancedSlider sliderVolume;
        private 
            PictureBox pictureBoxButtonBackground;
        private ToolTip toolTipSfxButtonProperty;
        private BitmapButtonEx btnSoundPreview;

    }
}
