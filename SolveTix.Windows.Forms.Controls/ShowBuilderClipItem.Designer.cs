namespace SolveTix.Windows.Forms.Controls
{
    partial class ShowBuilderClipItem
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
            this.lblDuration = new System.Windows.Forms.Label();
            this.toolTipShowBuilderClip = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStripShowBuilderClip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemRename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpenClipFolder = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemMoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDeleteClip = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.lblDescription = new CustomTextBox();
            this.contextMenuStripShowBuilderClip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDuration
            // 
            this.lblDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDuration.AutoSize = true;
            this.lblDuration.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuration.Location = new System.Drawing.Point(506, 4);
            this.lblDuration.MinimumSize = new System.Drawing.Size(55, 0);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(58, 13);
            this.lblDuration.TabIndex = 0;
            this.lblDuration.Text = "lblDuration";
            this.lblDuration.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDuration.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDuration_MouseClick);
            this.lblDuration.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDuration_MouseDoubleClick);
            // 
            // toolTipShowBuilderClip
            // 
            this.toolTipShowBuilderClip.IsBalloon = true;
            // 
            // contextMenuStripShowBuilderClip
            // 
            this.contextMenuStripShowBuilderClip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPlay,
            this.toolStripSeparator1,
            this.toolStripMenuItemRename,
            this.toolStripMenuItemOpenClipFolder,
            this.toolStripMenuItemExport,
            this.toolStripSeparator2,
            this.toolStripMenuItemMoveUp,
            this.toolStripMenuItemMoveDown,
            this.toolStripSeparator3,
            this.toolStripMenuItemDeleteClip});
            this.contextMenuStripShowBuilderClip.Name = "contextMenuStripShowBuilderClip";
            this.contextMenuStripShowBuilderClip.ShowImageMargin = false;
            this.contextMenuStripShowBuilderClip.Size = new System.Drawing.Size(159, 176);
            // 
            // toolStripMenuItemPlay
            // 
            this.toolStripMenuItemPlay.Name = "toolStripMenuItemPlay";
            this.toolStripMenuItemPlay.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemPlay.Text = "&Play";
            this.toolStripMenuItemPlay.Click += new System.EventHandler(this.toolStripMenuItemPlay_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(155, 6);
            // 
            // toolStripMenuItemRename
            // 
            this.toolStripMenuItemRename.Name = "toolStripMenuItemRename";
            this.toolStripMenuItemRename.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemRename.Text = "&Rename";
            this.toolStripMenuItemRename.Click += new System.EventHandler(this.toolStripMenuItemRename_Click);
            // 
            // toolStripMenuItemOpenClipFolder
            // 
            this.toolStripMenuItemOpenClipFolder.Name = "toolStripMenuItemOpenClipFolder";
            this.toolStripMenuItemOpenClipFolder.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemOpenClipFolder.Text = "&Open Clip File Folder";
            this.toolStripMenuItemOpenClipFolder.Click += new System.EventHandler(this.toolStripMenuItemOpenInAudioEditor_Click);
            // 
            // toolStripMenuItemExport
            // 
            this.toolStripMenuItemExport.Name = "toolStripMenuItemExport";
            this.toolStripMenuItemExport.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemExport.Text = "&Export";
            this.toolStripMenuItemExport.Click += new System.EventHandler(this.toolStripMenuItemExport_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(155, 6);
            // 
            // toolStripMenuItemMoveUp
            // 
            this.toolStripMenuItemMoveUp.Name = "toolStripMenuItemMoveUp";
            this.toolStripMenuItemMoveUp.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemMoveUp.Text = "Move &Up";
            this.toolStripMenuItemMoveUp.Click += new System.EventHandler(this.toolStripMenuItemMoveUp_Click);
            // 
            // toolStripMenuItemMoveDown
            // 
            this.toolStripMenuItemMoveDown.Name = "toolStripMenuItemMoveDown";
            this.toolStripMenuItemMoveDown.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemMoveDown.Text = "Move Dow&n";
            this.toolStripMenuItemMoveDown.Click += new System.EventHandler(this.toolStripMenuItemMoveDown_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(155, 6);
            // 
            // toolStripMenuItemDeleteClip
            // 
            this.toolStripMenuItemDeleteClip.Name = "toolStripMenuItemDeleteClip";
            this.toolStripMenuItemDeleteClip.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemDeleteClip.Text = "&Delete";
            this.toolStripMenuItemDeleteClip.Click += new System.EventHandler(this.toolStripMenuItemDeleteClip_Click);
            // 
            // pictureBox
            // 
            this.pictureBox.BackColor = System.Drawing.Color.White;
            this.pictureBox.BackgroundImage = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_clip_icon_recordedclip;
            this.pictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox.ContextMenuStrip = this.contextMenuStripShowBuilderClip;
            this.pictureBox.Location = new System.Drawing.Point(4, 2);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(16, 16);
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            this.pictureBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDoubleClick);
            this.pictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescription.BackColor = System.Drawing.Color.White;
            this.lblDescription.Edit = false;
            this.lblDescription.Highlight = false;
            this.lblDescription.Location = new System.Drawing.Point(29, 0);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(471, 21);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.TextBoxTextChanged += new System.EventHandler<System.EventArgs>(this.lblDescription_TextBoxTextChanged);
            this.lblDescription.TextboxDoubleClick += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.lblDescription_TextboxDoubleClick);
            this.lblDescription.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lblDescription_MouseDoubleClick);
            this.lblDescription.ContextMenuPlay += new System.EventHandler<System.EventArgs>(this.lblDescription_ContextMenuPlay);
            this.lblDescription.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblDescription_MouseClick);
            this.lblDescription.TextboxSelected += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.lblDescription_LabelSelected);
            this.lblDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lblDescription_KeyDown);
            this.lblDescription.ContextMenuDeleteClip += new System.EventHandler<System.EventArgs>(this.lblDescription_ContextMenuDeleteClip);
            this.lblDescription.ContextMenuExport += new System.EventHandler<System.EventArgs>(this.lblDescription_ContextMenuExport);
            this.lblDescription.ContextMenuRename += new System.EventHandler<System.EventArgs>(this.lblDescription_ContextMenuRename);
            this.lblDescription.ContextMenuOpenInAudioEditor += new System.EventHandler<System.EventArgs>(this.lblDescription_ContextMenuOpenInAudioEditor);
            // 
            // ShowBuilderClipItem
            // 
            this.AccessibleName = "Show Builder Clip";
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.lblDuration);
            this.DoubleBuffered = true;
            this.Name = "ShowBuilderClipItem";
            this.Size = new System.Drawing.Size(564, 21);
            this.Enter += new System.EventHandler(this.ShowBuilderClipItem_Enter);
            this.Load += new System.EventHandler(this.ShowBuilderClipItem_Load);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ShowBuilderClipItem_MouseClick);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ShowBuilderClipItem_MouseDoubleClick);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.ShowBuilderClipItem_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.ShowBuilderClipItem_DragEnter);
            this.DragLeave += new System.EventHandler(this.ShowBuilderClipItem_DragLeave);
            this.contextMenuStripShowBuilderClip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel pnlIcon;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Panel pnlTime;
        private System.Windows.Forms.PictureBox pictureBox;
        private System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.ToolTip toolTipShowBuilderClip;
        private CustomTextBox lblDescription;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripShowBuilderClip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDeleteClip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRename;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPlay;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpenClipFolder;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMoveDown;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMoveUp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
