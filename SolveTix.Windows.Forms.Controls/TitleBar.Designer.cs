namespace SolveTix.Windows.Forms.Controls
{
	partial class TitleBar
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
			this.toolTipTitleBar = new System.Windows.Forms.ToolTip(this.components);
			this.EndCapRight = new System.Windows.Forms.PictureBox();
			this.EndCapLeft = new System.Windows.Forms.Panel();
			this.FreezeButton = new BitmapButtonEx();
			this.optionsButton = new BitmapButtonEx();
			((System.ComponentModel.ISupportInitialize)(this.EndCapRight)).BeginInit();
			this.SuspendLayout();
			// 
			// toolTipTitleBar
			// 
			this.toolTipTitleBar.IsBalloon = true;
			// 
			// EndCapRight
			// 
			this.EndCapRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.EndCapRight.BackgroundImage = Properties.Resources.studio_pane_titlebar_notrecording_cap_right;
			this.EndCapRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.EndCapRight.Location = new System.Drawing.Point(678, 0);
			this.EndCapRight.Name = "EndCapRight";
			this.EndCapRight.Size = new System.Drawing.Size(2, 18);
			this.EndCapRight.TabIndex = 10;
			this.EndCapRight.TabStop = false;
			this.EndCapRight.Paint += new System.Windows.Forms.PaintEventHandler(this.EndCapRight_Paint);
			// 
			// EndCapLeft
			// 
			this.EndCapLeft.BackColor = System.Drawing.Color.White;
			this.EndCapLeft.BackgroundImage = Properties.Resources.studio_pane_titlebar_cap_left_showbuilder;
			this.EndCapLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.EndCapLeft.CausesValidation = false;
			this.EndCapLeft.Location = new System.Drawing.Point(0, 0);
			this.EndCapLeft.Name = "EndCapLeft";
			this.EndCapLeft.Size = new System.Drawing.Size(200, 18);
			this.EndCapLeft.TabIndex = 50;
			this.EndCapLeft.TabStop = false;
			this.EndCapLeft.Paint += new System.Windows.Forms.PaintEventHandler(this.EndCapLeft_Paint);
			// 
			// FreezeButton
			// 
			this.FreezeButton.AccessibleControlName = "Freeze";
			this.FreezeButton.AccessibleDescription = "Dynamically adjust my levels for the best recording quality";
			this.FreezeButton.AccessibleName = "Freeze off";
			this.FreezeButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.FreezeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.FreezeButton.BackColor = System.Drawing.Color.White;
			this.FreezeButton.BorderColor = System.Drawing.Color.DarkBlue;
			this.FreezeButton.BorderEnabled = false;
			this.FreezeButton.ButtonType = BtnExType.Checked;
			this.FreezeButton.Checked = false;
			this.FreezeButton.DisabledGrayShadow = false;
			this.FreezeButton.FocusRectangleEnabled = true;
			this.FreezeButton.GradientBackgroundEnabled = false;
			this.FreezeButton.Image = null;
			this.FreezeButton.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.FreezeButton.ImageBorderEnabled = false;
			this.FreezeButton.ImageCheckedFocused = null;
			this.FreezeButton.ImageCheckedInactive = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_frozen_disabled;
			this.FreezeButton.ImageCheckedMouseOver = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_frozen_hover;
			this.FreezeButton.ImageCheckedNormal = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_frozen_enabled;
			this.FreezeButton.ImageCheckedPressed = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_frozen_pressed;
			this.FreezeButton.ImageDropShadow = false;
			this.FreezeButton.ImageFocused = null;
			this.FreezeButton.ImageInactive = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_notfrozen_disabled;
			this.FreezeButton.ImageMouseOver = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_notfrozen_hover;
			this.FreezeButton.ImageNormal = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_notfrozen_enabled;
			this.FreezeButton.ImagePressed = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_notfrozen_pressed;
			this.FreezeButton.InnerBorderColor = System.Drawing.Color.LightGray;
			this.FreezeButton.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.FreezeButton.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.FreezeButton.InnerBorderEnabled = false;
			this.FreezeButton.InputKeyEventLeftRight = false;
			this.FreezeButton.Location = new System.Drawing.Point(563, 0);
			this.FreezeButton.Name = "FreezeButton";
			this.FreezeButton.OffsetPressedContent = false;
			this.FreezeButton.Size = new System.Drawing.Size(86, 18);
			this.FreezeButton.StretchImage = true;
			this.FreezeButton.TabIndex = 1;
			this.FreezeButton.TextDropShadow = true;
			this.toolTipTitleBar.SetToolTip(this.FreezeButton, "Pause all recording, cart playing, and sound effects.");
			this.FreezeButton.UseVisualStyleBackColor = false;
			this.FreezeButton.Click += new System.EventHandler(this.FreezeButton_Click);
			this.FreezeButton.Paint += new System.Windows.Forms.PaintEventHandler(this.FreezeButton_Paint);
			// 
			// optionsButton
			// 
			this.optionsButton.AccessibleControlName = "Options";
			this.optionsButton.AccessibleDescription = "Opens QuareLin Studio Options Settings";
			this.optionsButton.AccessibleName = "Options";
			this.optionsButton.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.optionsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.optionsButton.BackgroundImage = Properties.Resources.studio_pane_titlebar_optionsbutton_notrecording_enabled;
			this.optionsButton.BorderColor = System.Drawing.Color.DarkBlue;
			this.optionsButton.BorderEnabled = false;
			this.optionsButton.ButtonType = BtnExType.Push;
			this.optionsButton.Checked = false;
			this.optionsButton.DisabledGrayShadow = false;
			this.optionsButton.FocusRectangleEnabled = true;
			this.optionsButton.GradientBackgroundEnabled = false;
			this.optionsButton.Image = null;
			this.optionsButton.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.optionsButton.ImageBorderEnabled = false;
			this.optionsButton.ImageCheckedFocused = null;
			this.optionsButton.ImageCheckedInactive = null;
			this.optionsButton.ImageCheckedMouseOver = null;
			this.optionsButton.ImageCheckedNormal = null;
			this.optionsButton.ImageCheckedPressed = null;
			this.optionsButton.ImageDropShadow = false;
			this.optionsButton.ImageFocused = null;
			this.optionsButton.ImageInactive = Properties.Resources.studio_pane_titlebar_optionsbutton_notrecording_disabled;
			this.optionsButton.ImageMouseOver = Properties.Resources.studio_pane_titlebar_optionsbutton_notrecording_hover;
			this.optionsButton.ImageNormal = Properties.Resources.studio_pane_titlebar_optionsbutton_notrecording_enabled;
			this.optionsButton.ImagePressed = Properties.Resources.studio_pane_titlebar_optionsbutton_notrecording_pressed;
			this.optionsButton.InnerBorderColor = System.Drawing.Color.LightGray;
			this.optionsButton.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.optionsButton.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.optionsButton.InnerBorderEnabled = false;
			this.optionsButton.InputKeyEventLeftRight = false;
			this.optionsButton.Location = new System.Drawing.Point(651, 0);
			this.optionsButton.Name = "optionsButton";
			this.optionsButton.OffsetPressedContent = false;
			this.optionsButton.Size = new System.Drawing.Size(29, 18);
			this.optionsButton.StretchImage = true;
			this.optionsButton.TabIndex = 2;
			this.optionsButton.TextDropShadow = true;
			this.toolTipTitleBar.SetToolTip(this.optionsButton, "Options Settings");
			this.optionsButton.Click += new System.EventHandler(this.optionsButton_Click);
			this.optionsButton.Paint += new System.Windows.Forms.PaintEventHandler(this.optionsButton_Paint);
			// 
			// TitleBar
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Highlight;
			this.BackgroundImage = Properties.Resources.studio_pane_titlebar_notrecording_bg;
			this.CausesValidation = false;
			this.Controls.Add(this.FreezeButton);
			this.Controls.Add(this.optionsButton);
			this.Controls.Add(this.EndCapRight);
			this.Controls.Add(this.EndCapLeft);
			this.DoubleBuffered = true;
			this.Name = "TitleBar";
			this.Size = new System.Drawing.Size(680, 26);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.TitleBar_Paint);
			((System.ComponentModel.ISupportInitialize)(this.EndCapRight)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.ToolTip toolTipTitleBar;
		private System.Windows.Forms.PictureBox EndCapRight;
		private BitmapButtonEx FreezeButton;
		private BitmapButtonEx optionsButton;
		private System.Windows.Forms.Panel EndCapLeft;
	}
}
