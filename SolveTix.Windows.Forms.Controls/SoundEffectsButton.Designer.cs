namespace SolveTix.Windows.Forms.Controls
{
    partial class SoundEffectsButton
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
            this.ProgressBar = new NineRays.Win.Widgets.AdvancedLevel();
            this.buttonMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.loopSoundEffectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.browseforSoundMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browseforIconMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonPropertiesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.clearButtonMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.soundEffectsOptionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tooltipSfxButton = new System.Windows.Forms.ToolTip(this.components);
            this.labelText = new System.Windows.Forms.Label();
            this.pictureBoxImage = new System.Windows.Forms.PictureBox();
            this.buttonMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).BeginInit();
            this.SuspendLayout();
            // 
            // ProgressBar
            // 
            this.ProgressBar.BackColor = System.Drawing.Color.White;
            this.ProgressBar.BarWidth = 8;
            this.ProgressBar.Bevel.Style = NineRays.Win.Widgets.BevelStyle.ChromeRefractiveYellow;
            this.ProgressBar.ContextMenuStrip = this.buttonMenu;
            this.ProgressBar.DangerValue = 90;
            this.ProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProgressBar.EndColor = System.Drawing.Color.Lime;
            this.ProgressBar.IndicatorOnly = true;
            this.ProgressBar.IndicatorWidth = 8;
            this.ProgressBar.Labels = new string[0];
            this.ProgressBar.LabelsPosition = NineRays.Win.Widgets.SliderElementsPosition.TopLeft;
            this.ProgressBar.Location = new System.Drawing.Point(0, 25);
            this.ProgressBar.MiddleColor = System.Drawing.Color.Lime;
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.ScaleColor = System.Drawing.Color.Gray;
            this.ProgressBar.ScaleColorMode = NineRays.Win.Widgets.ScaleColorMode.Custom;
            this.ProgressBar.Size = new System.Drawing.Size(100, 6);
            this.ProgressBar.TabIndex = 1;
            this.ProgressBar.TicksCount = 12;
            this.ProgressBar.TicksLenght = 0;
            this.ProgressBar.TicksPosition = NineRays.Win.Widgets.SliderElementsPosition.BottomRight;
            this.ProgressBar.TicksSubDivisionsCount = 0;
            this.ProgressBar.WarningColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ProgressBar.WarningValue = 90;
            this.ProgressBar.MouseLeave += new System.EventHandler(this.ProgressBar_MouseLeave);
            this.ProgressBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ProgressBar_MouseDown);
            this.ProgressBar.MouseEnter += new System.EventHandler(this.ProgressBar_MouseEnter);
            this.ProgressBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ProgressBar_MouseUp);
            // 
            // buttonMenu
            // 
            this.buttonMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loopSoundEffectMenuItem,
            this.toolStripSeparator3,
            this.browseforSoundMenuItem,
            this.browseforIconMenuItem,
            this.buttonPropertiesMenuItem,
            this.toolStripSeparator1,
            this.clearButtonMenuItem,
            this.toolStripSeparator2,
            this.soundEffectsOptionsMenuItem});
            this.buttonMenu.Name = "buttonMenu";
            this.buttonMenu.ShowCheckMargin = true;
            this.buttonMenu.ShowImageMargin = false;
            this.buttonMenu.Size = new System.Drawing.Size(205, 154);
            this.buttonMenu.Opening += new System.ComponentModel.CancelEventHandler(this.buttonMenu_Opening);
            this.buttonMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.buttonMenu_ItemClicked);
            // 
            // loopSoundEffectMenuItem
            // 
            this.loopSoundEffectMenuItem.Name = "loopSoundEffectMenuItem";
            this.loopSoundEffectMenuItem.Size = new System.Drawing.Size(204, 22);
            this.loopSoundEffectMenuItem.Text = "Loop";
            this.loopSoundEffectMenuItem.Click += new System.EventHandler(this.loopSoundEffectMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(201, 6);
            // 
            // browseforSoundMenuItem
            // 
            this.browseforSoundMenuItem.Name = "browseforSoundMenuItem";
            this.browseforSoundMenuItem.Size = new System.Drawing.Size(204, 22);
            this.browseforSoundMenuItem.Text = "Browse for Sound...";
            this.browseforSoundMenuItem.Click += new System.EventHandler(this.browseforSoundToolStripMenuItem_Click);
            // 
            // browseforIconMenuItem
            // 
            this.browseforIconMenuItem.Name = "browseforIconMenuItem";
            this.browseforIconMenuItem.Size = new System.Drawing.Size(204, 22);
            this.browseforIconMenuItem.Text = "Browse for Icon...";
            this.browseforIconMenuItem.Click += new System.EventHandler(this.browseforIconMenuItem_Click);
            // 
            // buttonPropertiesMenuItem
            // 
            this.buttonPropertiesMenuItem.Name = "buttonPropertiesMenuItem";
            this.buttonPropertiesMenuItem.Size = new System.Drawing.Size(204, 22);
            this.buttonPropertiesMenuItem.Text = "Button Properties...";
            this.buttonPropertiesMenuItem.Click += new System.EventHandler(this.buttonPropertiesMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(201, 6);
            // 
            // clearButtonMenuItem
            // 
            this.clearButtonMenuItem.Name = "clearButtonMenuItem";
            this.clearButtonMenuItem.Size = new System.Drawing.Size(204, 22);
            this.clearButtonMenuItem.Text = "Clear Button";
            this.clearButtonMenuItem.Click += new System.EventHandler(this.clearButtonMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(201, 6);
            // 
            // soundEffectsOptionsMenuItem
            // 
            this.soundEffectsOptionsMenuItem.Name = "soundEffectsOptionsMenuItem";
            this.soundEffectsOptionsMenuItem.Size = new System.Drawing.Size(204, 22);
            this.soundEffectsOptionsMenuItem.Text = "Sound Effects Options...";
            this.soundEffectsOptionsMenuItem.Click += new System.EventHandler(this.soundEffectsOptionsMenuItem_Click);
            // 
            // tooltipSfxButton
            // 
            this.tooltipSfxButton.AutomaticDelay = 200;
            this.tooltipSfxButton.AutoPopDelay = 20000;
            this.tooltipSfxButton.InitialDelay = 200;
            this.tooltipSfxButton.IsBalloon = true;
            this.tooltipSfxButton.ReshowDelay = 200;
            // 
            // labelText
            // 
            this.labelText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelText.AutoEllipsis = true;
            this.labelText.BackColor = System.Drawing.Color.Transparent;
            this.labelText.ContextMenuStrip = this.buttonMenu;
            this.labelText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelText.Location = new System.Drawing.Point(19, 5);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(78, 20);
            this.labelText.TabIndex = 1;
            this.labelText.Text = "Empty";
            this.labelText.MouseLeave += new System.EventHandler(this.labelText_MouseLeave);
            this.labelText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.labelText_MouseDown);
            this.labelText.Resize += new System.EventHandler(this.labelText_Resize);
            this.labelText.MouseEnter += new System.EventHandler(this.labelText_MouseEnter);
            this.labelText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelText_MouseUp);
            // 
            // pictureBoxImage
            // 
            this.pictureBoxImage.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxImage.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_soundeffects_icon_unassigned;
            this.pictureBoxImage.ContextMenuStrip = this.buttonMenu;
            this.pictureBoxImage.Location = new System.Drawing.Point(2, 3);
            this.pictureBoxImage.Name = "pictureBoxImage";
            this.pictureBoxImage.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxImage.TabIndex = 0;
            this.pictureBoxImage.TabStop = false;
            this.pictureBoxImage.MouseLeave += new System.EventHandler(this.pictureBoxImage_MouseLeave);
            this.pictureBoxImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxImage_MouseDown);
            this.pictureBoxImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxImage_MouseUp);
            this.pictureBoxImage.MouseEnter += new System.EventHandler(this.pictureBoxImage_MouseEnter);
            // 
            // SoundEffectsButton
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ContextMenuStrip = this.buttonMenu;
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.pictureBoxImage);
            this.Controls.Add(this.ProgressBar);
            this.DoubleBuffered = true;
            this.MaximumSize = new System.Drawing.Size(1000, 31);
            this.MinimumSize = new System.Drawing.Size(60, 31);
            this.Name = "SoundEffectsButton";
            this.Size = new System.Drawing.Size(100, 31);
            this.Enter += new System.EventHandler(this.SoundEffectsButton_Enter);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.SoundEffectsButton_DragOver);
            this.Load += new System.EventHandler(this.SoundEffectsButton_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SoundEffectsButton_MouseDown);
            this.Leave += new System.EventHandler(this.SoundEffectsButton_Leave);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.SoundEffectsButton_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.SoundEffectsButton_DragEnter);
            this.Resize += new System.EventHandler(this.SoundEffectsButton_Resize);
            this.MouseEnter += new System.EventHandler(this.SoundEffectsButton_MouseEnter);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SoundEffectsButton_KeyUp);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SoundEffectsButton_KeyPress);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SoundEffectsButton_Paint);
            this.MouseLeave += new System.EventHandler(this.SoundEffectsButton_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SoundEffectsButton_MouseUp);
            this.DragLeave += new System.EventHandler(this.SoundEffectsButton_DragLeave);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SoundEffectsButton_KeyDown);
            this.buttonMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private NineRays.Win.Widgets.AdvancedLevel ProgressBar;
        private System.Windows.Forms.ToolTip tooltipSfxButton;
        private System.Windows.Forms.PictureBox pictureBoxImage;
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.ContextMenuStrip buttonMenu;
        private System.Windows.Forms.ToolStripMenuItem browseforIconMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buttonPropertiesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearButtonMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem soundEffectsOptionsMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem browseforSoundMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loopSoundEffectMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

    }
}
