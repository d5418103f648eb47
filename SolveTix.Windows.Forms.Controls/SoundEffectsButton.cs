/*
 * A WinForms user control that works as a sound effect trigger: a title label, a 16x16 icon and a
 * progress bar docked along the bottom. Presses on the control or any child swap its background
 * art, and a left-button release, a space key press or Play() goes through ButtonClick.
 * ButtonClick raises PlayButtonClicked and flips the _currentlyplaying flag; no audio call is made
 * here. Playback progress comes back through ProgressStatus, which reaches the UI thread via a
 * worker thread and BeginInvoke, fills the bar and clears the flag on completion. Menu items and
 * file drops only raise events that carry this control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using SolveTix.Audio;
using SolveTix.Windows.Forms.Controls.Properties;
using Microsoft.Win32;

namespace SolveTix.Windows.Forms.Controls
{
    public partial class SoundEffectsButton : UserControl
    {
        #region Class member data

        /// <summary>
        /// Stored only for the host through SfxId; nothing else in this class reads it.
        /// </summary>
        private Guid _sfxId;
        /// <summary>
        /// ButtonClick treats null and empty alike as no file assigned, while SfxIconFilePath picks
        /// the unassigned icon only when this is exactly string.Empty.
        /// </summary>
        private string _filePath;
        private string _iconfilePath;
        /// <summary>
        /// Set by a starting ButtonClick and cleared by a stopping click, Reset, or a progress
        /// status with Completed set; it also picks the playing or not-playing art in ButtonHover,
        /// ButtonDown and ButtonUp.
        /// </summary>
        private bool _currentlyplaying;
        /// <summary>
        /// While true, a click still raises PlayButtonClicked but does not show the bar or mark the
        /// button as playing.
        /// </summary>
        private bool _fileMissingMode;

        private bool _loop;
        /// <summary>
        /// Holds the BassStream value from the latest progress status handled on the UI thread.
        /// </summary>
        private int _bassStream;
        /// <summary>
        /// True from a hover until the next unhover; ButtonUp reads it to choose between hover art
        /// and no art after a release.
        /// </summary>
        private bool _hoverstate;
        private bool _FocusRectangleEnabled = true;

        #endregion



        #region Constructor

        public SoundEffectsButton()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Set to Pushed when the control gains focus and back to Normal when it loses focus while
        /// enabled.
        /// </summary>
        private CustomButtonState btnState = CustomButtonState.Normal;

        private bool CapturingMouse = false;

        #region Events

        /// <summary>
        /// Every menu event here gets a SoundEffectsButtonEventArgs built from this control and is
        /// raised only when at least one handler is attached.
        /// </summary>
        [Category("Action"),
            Description("Occurs when the Browse For Sound menu item is clicked.")]
        public event EventHandler<SoundEffectsButtonEventArgs> MenuBrowseForSoundSelect;

        [Category("Action"),
            Description("Occurs when the Browse For Icon menu item is clicked.")]
        public event EventHandler<SoundEffectsButtonEventArgs> MenuBrowseForIconSelect;

        [Category("Action"),
            Description("Occurs when the Properties menu item is clicked.")]
        public event EventHandler<SoundEffectsButtonEventArgs> MenuPropertiesSelect;

        [Category("Action"),
            Description("Occurs when the Clear button menu item is clicked.")]
        public event EventHandler<SoundEffectsButtonEventArgs> MenuClearButtonSelect;

        [Category("Action"),
            Description("Occurs when the Special Effects Options menu item is clicked.")]
        public event EventHandler<SoundEffectsButtonEventArgs> MenuOptionsSelect;

        /// <summary>
        /// Raised for both starting and stopping. The flag changes only after handlers run, so a
        /// handler sees CurrentlyPlaying false when a start is requested and true when a stop is
        /// requested.
        /// </summary>
        [Category("Action"),
            Description("Occurs when the play button is clicked.")]
        public event EventHandler<SoundEffectsButtonEventArgs> PlayButtonClicked;

        /// <summary>
        /// The args carry only the first dropped file name in DragDropFilename.
        /// </summary>
        [Category("Action"),
            Description("Occurs due to drag drop event.")]
        public event EventHandler<SoundEffectsButtonEventArgs> DragDropSfx;

        /// <summary>
        /// Raised after SfxLoop has already been toggled, so handlers read the new value.
        /// </summary>
        [Category("Action"),
            Description("Occurs when Loop options menu is clicked.")]
        public event EventHandler<SoundEffectsButtonEventArgs> MenuLoopSelect;

        #endregion

        #region Class Methods

        /// <summary>
        /// Returns the control to idle without raising any event, for example when the host stops
        /// playback on its own.
        /// </summary>
        public void Reset()
        {
            ProgressBar.Value = 0;
            ProgressBar.Visible = false;
            _currentlyplaying = false;
        }

        #endregion

        #region Control Properties

        /// <summary>
        /// The setter keeps the menu check mark in step and draws the loop overlay as the picture
        /// box's Image, which paints over the icon held in BackgroundImage.
        /// </summary>
        public bool SfxLoop
        {
            get { return _loop; }
            set 
            {
                _loop = value;
                loopSoundEffectMenuItem.Checked = value;

                if(value)
                    pictureBoxImage.Image = Resources.studio_soundeffects_icon_loop_overlay;
                else
                    pictureBoxImage.Image = null;
            }
        }

        public Guid SfxId
        {
            get { return _sfxId; }
            set { _sfxId = value; }
        }

        [Category("Appearance"),
            Description("Gets or sets the Sound Effect Title")]
        public string SfxTitle
        {
            // The getter returns the label text, so after setting an empty title it returns the
            // placeholder "Empty" rather than an empty string.
            get { return labelText.Text; }
            set
            {
                // Only an exact empty string gets the grey placeholder; any other value is shown
                // in normal text colour.
                if (value == string.Empty)
                {
                    labelText.Text = "Empty";
                    labelText.ForeColor = SystemColors.GrayText;
                }
                else
                {
                    labelText.Text = value;
                    labelText.ForeColor = SystemColors.ControlText;
                }
            }
        }

        [Category("Appearance"),
            Description("Gets or sets the Tool Tip Text")]
        public string ToolTipText
        {
            // Reads the tooltip registered for the control itself, which is the same text the
            // setter gives all three targets.
            get { return this.tooltipSfxButton.GetToolTip(this); }
            set 
            {
                // The tooltip is set on the label and icon too, because the pointer over a child
                // does not trigger the parent's tooltip.
                this.tooltipSfxButton.SetToolTip(labelText, value);
                this.tooltipSfxButton.SetToolTip(pictureBoxImage, value);
                this.tooltipSfxButton.SetToolTip(this, value);
            }
        }

        [Category("Control"),
            Description("Gets or sets the Sound Effect Title")]
        public string SfxFilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        [Category("Appearance"),
            Description("Gets or sets the Icon path")]
        public string SfxIconFilePath
        {
            get { return _iconfilePath; }
            set
            {
                _iconfilePath = value;
                // The path is stored before loading, so when the file cannot be read the exception
                // is swallowed, the previous icon stays, and the getter still returns the new
                // path.
                try
                {
                    if (value == null || value == string.Empty || value == "")
                    {
                        // With no icon, a button that has an exactly empty sound path gets the
                        // unassigned icon; any other sound path, null included, gets the purple
                        // circle.
                        if (_filePath == string.Empty)
                            pictureBoxImage.BackgroundImage = SolveTix.Windows.Forms.Controls.Properties.Resources.studio_soundeffects_icon_unassigned;
                        else
                            pictureBoxImage.BackgroundImage = SolveTix.Windows.Forms.Controls.Properties.Resources.studio_soundeffects_icons_circle_purple;
                    }
                    else
                    {
                        Image itmpImg = Image.FromFile(value);
                        // An image larger than 16 pixels in either dimension, for example 32x24,
                        // is cropped to 16x16 anchored at the top; smaller images are used as they
                        // are.
                        if (itmpImg.Height > 16 || itmpImg.Width > 16)
                        {
                            pictureBoxImage.BackgroundImage = SolveTix.Library.ImageUtil.CropImage(itmpImg, 16, 16, SolveTix.Library.ImageUtil.AnchorPosition.Top);
                        }
                        else
                        {
                            pictureBoxImage.BackgroundImage = itmpImg;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        [Category("Control"),
            Description("BOOL - Gets or sets the button playing file state")]
        public bool CurrentlyPlaying
        {
            get { return _currentlyplaying; }
            set { _currentlyplaying = value; }
        }

        [Category("Appearance"),
            Description("BOOL - Gets or sets the button state when the Sfx file is missing")]
        public bool FileMissingMode
        {
            get { return _fileMissingMode; }
            // The old flag value is read before _fileMissingMode is assigned at the end, so
            // leaving missing mode restores the icon only when the button really was in missing
            // mode.
            set 
            {
                if (value == true)
                {
                    pictureBoxImage.BackgroundImage = SolveTix.Windows.Forms.Controls.Properties.Resources.studio_soundeffects_icon_missing;
                    ProgressBar.Visible = false;
                }
                else
                {
                    if (_fileMissingMode == true)
                    {
                        try
                        {
                            // A null, empty or unreadable icon path throws here and falls back to
                            // the purple circle icon.
                            pictureBoxImage.BackgroundImage = Image.FromFile(_iconfilePath);
                        }
                        catch (Exception)
                        {
                            pictureBoxImage.BackgroundImage = Resources.studio_soundeffects_icons_circle_purple;
                        }
                    }
                }
                _fileMissingMode = value;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// The bar starts hidden and is shown only by a click that starts playback.
        /// </summary>
        private void SoundEffectsButton_Load(object sender, EventArgs e)
        {
            this.ProgressBar.Visible = false;
        }

        private void SoundEffectsButton_Resize(object sender, EventArgs e)
        {
        }


        #region Menu Actions

        private void browseforSoundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Create Event Args
            SoundEffectsButtonEventArgs args = new SoundEffectsButtonEventArgs(this);
            
            // Fire Event
            if (this.MenuBrowseForSoundSelect != null)
            {
                this.MenuBrowseForSoundSelect(this, args);
            }

        }

        private void browseforIconMenuItem_Click(object sender, EventArgs e)
        {
            // Create Event Args
            SoundEffectsButtonEventArgs args = new SoundEffectsButtonEventArgs(this);

            // Fire Event
            if (this.MenuBrowseForIconSelect != null)
            {
                this.MenuBrowseForIconSelect(this, args);
            }

        }

        private void buttonPropertiesMenuItem_Click(object sender, EventArgs e)
        {
            // Create Event Args
            SoundEffectsButtonEventArgs args = new SoundEffectsButtonEventArgs(this);

            // Fire Event
            if (this.MenuPropertiesSelect != null)
            {
                this.MenuPropertiesSelect(this, args);
            }
        }

        private void clearButtonMenuItem_Click(object sender, EventArgs e)
        {
            // Create Event Args
            SoundEffectsButtonEventArgs args = new SoundEffectsButtonEventArgs(this);

            // Fire Event
            if (this.MenuClearButtonSelect != null)
            {
                this.MenuClearButtonSelect(this, args);
            }
        }

        private void soundEffectsOptionsMenuItem_Click(object sender, EventArgs e)
        {
            // Create Event Args
            SoundEffectsButtonEventArgs args = new SoundEffectsButtonEventArgs(this);

            // Fire Event
            if (this.MenuOptionsSelect != null)
            {
                this.MenuOptionsSelect(this, args);
            }
        }

        private void buttonMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Hides the menu as soon as any item is clicked, before that item's Click handler
            // raises its event.
            this.buttonMenu.Visible = false;
        }

        private void loopSoundEffectMenuItem_Click(object sender, EventArgs e)
        {
            // Toggles through the property so the check mark and overlay image update together
            // with the flag.
            this.SfxLoop = !this.SfxLoop;

            // Create Event Args
            SoundEffectsButtonEventArgs args = new SoundEffectsButtonEventArgs(this);

            // Fire Event
            if (this.MenuLoopSelect != null)
            {
                this.MenuLoopSelect(this, args);
            }
        }

        #endregion

        public delegate void ProgressStatusCallback(object src, PlayFileEventArgs status);


        /// <summary>
        /// Updates the bar directly, so it must be called on the UI thread; unlike
        /// SetProgressStatus it does not record the stream value.
        /// </summary>
        [CLSCompliant(false)]
        public void ProgressStatus1(object src, PlayFileEventArgs status)
        {
            this.ProgressBar.Value = (int)(status.PercentComplete);

            if (status.Completed)
            {
                _currentlyplaying = false;
                this.ProgressBar.Value = 0;
                this.ProgressBar.Visible = false;
            }
        }

        [CLSCompliant(false)]
        public void ProgressStatus(object src, PlayFileEventArgs status)
        {
            _status = status;
            formcontrolThread = new Thread(new ThreadStart(ThreadProcSafe));
            formcontrolThread.Start();
        }

        /// <summary>
        /// Holds only the thread started by the most recent ProgressStatus call.
        /// </summary>
        Thread formcontrolThread = null;
        PlayFileEventArgs _status;

        private void ThreadProcSafe()
        {
            SetProgressStatus(_status);
        }

        private delegate void SetProgressStatusCallback(PlayFileEventArgs status);

        /// <summary>
        /// Called off the UI thread, it queues itself through BeginInvoke and returns without
        /// waiting; on the UI thread it applies the status. Any fractional part of PercentComplete
        /// is dropped by the int cast.
        /// </summary>
        private void SetProgressStatus(PlayFileEventArgs status)
        {
            if (ProgressBar.InvokeRequired)
            {
                SetProgressStatusCallback d = new SetProgressStatusCallback(SetProgressStatus);
                this.BeginInvoke(d, new object[] { status });
            }
            else
            {
                // On completion the bar is reset to zero and hidden and the playing flag cleared,
                // so the next click starts again.
                lock (this)
                {
                    this.ProgressBar.Value = (int)(status.PercentComplete);
                    _bassStream = status.BassStream;
                    if (status.Completed)
                    {
                        _currentlyplaying = false;
                        this.ProgressBar.Value = 0;
                        this.ProgressBar.Visible = false;
                    }
                }
            }
        }

        #region Drag & Drop Handlers

        private void SoundEffectsButton_DragDrop(object sender, DragEventArgs e)
        {
            // Other data formats are ignored, and only the first of several dropped files is
            // reported.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] Files = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (Files.Length > 0)
                {
                    // Fire Event
                    if (this.DragDropSfx != null)
                    {
                        SoundEffectsButtonEventArgs args = new SoundEffectsButtonEventArgs(this);
                        
                        args.DragDropFilename = Files[0];

                        this.DragDropSfx(this, args);
                    }
                }
            }
        }

        private void SoundEffectsButton_DragEnter(object sender, DragEventArgs e)
        {
            // Without setting Effect the drop is refused and DragDrop never fires; data that is
            // not a file list leaves Effect at None.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
        }

        /// <summary>
        /// Restores the default cursor when a drag leaves the control.
        /// </summary>
        private void SoundEffectsButton_DragLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void SoundEffectsButton_DragOver(object sender, DragEventArgs e)
        {
        }

        #endregion

        #region Hover and State Handlers

        /// <summary>
        /// Chooses art from the playing flag; the image is as wide as the control and 22 pixels
        /// high.
        /// </summary>
        private void ButtonHover()
        {
            if (_currentlyplaying)
                this.BackgroundImage = BackgroundImages.GetSfxButtonPlayingHoverImage(this.Width, 22);
            else
                this.BackgroundImage = BackgroundImages.GetSfxButtonNotPlayingHoverImage(this.Width, 22);

            _hoverstate = true;
        }

        /// <summary>
        /// Moving the pointer between a child and the control fires a leave and an enter, so the
        /// art is cleared and then set again.
        /// </summary>
        private void ButtonUnHover()
        {
            if (_hoverstate == true)
            { 
                this.BackgroundImage = null;
                _hoverstate = false;
            }
        }

        private void labelText_MouseEnter(object sender, EventArgs e)
        {
            ButtonHover();
        }

        private void labelText_MouseLeave(object sender, EventArgs e)
        {
            ButtonUnHover();
        }

        private void SoundEffectsButton_MouseEnter(object sender, EventArgs e)
        {
            ButtonHover();
        }

        private void SoundEffectsButton_MouseLeave(object sender, EventArgs e)
        {
            ButtonUnHover();
        }

        private void ProgressBar_MouseEnter(object sender, EventArgs e)
        {
            ButtonHover();
        }

        private void ProgressBar_MouseLeave(object sender, EventArgs e)
        {
            ButtonUnHover();
        }

        private void pictureBoxImage_MouseEnter(object sender, EventArgs e)
        {
            ButtonHover();
        }

        private void pictureBoxImage_MouseLeave(object sender, EventArgs e)
        {
            ButtonUnHover();
        }

        /// <summary>
        /// Shows the pressed art without touching _hoverstate, so ButtonUp can still tell whether
        /// the pointer is over the button.
        /// </summary>
        private void ButtonDown()
        {
            if (_currentlyplaying)
                this.BackgroundImage = BackgroundImages.GetSfxButtonPlayingPressedImage(this.Width, 22);
            else
                this.BackgroundImage = BackgroundImages.GetSfxButtonNotPlayingPressedImage(this.Width, 22);
        }

        /// <summary>
        /// Runs after ButtonClick in every mouse-up handler, so the playing flag already holds its
        /// new value and the hover art matches the new state.
        /// </summary>
        private void ButtonUp()
        {
            if (_hoverstate == true)
            {
                if (_currentlyplaying)
                    this.BackgroundImage = BackgroundImages.GetSfxButtonPlayingHoverImage(this.Width, 22);
                else
                    this.BackgroundImage = BackgroundImages.GetSfxButtonNotPlayingHoverImage(this.Width, 22);
            }
            else
            {
                this.BackgroundImage = null;
            }
        }

        private void labelText_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonDown();
        }

        private void labelText_MouseUp(object sender, MouseEventArgs e)
        {
            // The click is handled before the art is restored so ButtonUp picks art for the state
            // the click just produced.
            ButtonClick(e);
            ButtonUp();
        }

        private void pictureBoxImage_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonDown();
        }

        private void pictureBoxImage_MouseUp(object sender, MouseEventArgs e)
        {
            ButtonClick(e);
            ButtonUp();
        }

        private void ProgressBar_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonDown();
        }

        private void ProgressBar_MouseUp(object sender, MouseEventArgs e)
        {
            ButtonClick(e);
            ButtonUp();
        }

        private void SoundEffectsButton_MouseDown(object sender, MouseEventArgs e)
        {
            ButtonDown();
        }

        private void SoundEffectsButton_MouseUp(object sender, MouseEventArgs e)
        {
            ButtonClick(e);
            ButtonUp();
        }

        /// <summary>
        /// Lets code trigger the same start or stop toggle as a left click, with no mouse button
        /// check.
        /// </summary>
        public void Play()
        {
            ButtonClick();
        }

        /// <summary>
        /// Only the left button toggles playback; the control takes focus for any button, so its
        /// focus rectangle is drawn.
        /// </summary>
        private void ButtonClick(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ButtonClick();
            }
            
            this.Focus();
        }

        /// <summary>
        /// If no PlayButtonClicked handler is attached, nothing changes apart from focus.
        /// </summary>
        private void ButtonClick()
        {
            this.Focus();

            // Fire Event
            if (this.PlayButtonClicked != null)
            {
                SoundEffectsButtonEventArgs args = new SoundEffectsButtonEventArgs(this);

                if (!_currentlyplaying)
                {
                    // With no file the event is raised but the flag stays false, so every click is
                    // treated as a new start request.
                    if (_filePath == null || _filePath == string.Empty)
                    {
                        this.ProgressBar.Visible = false;
                        this.PlayButtonClicked(this, args);
                    }
                    else
                    {
                        // The event is raised before the flag is set, so a missing file leaves the
                        // button idle even though handlers ran.
                        this.PlayButtonClicked(this, args);

                        if (_fileMissingMode == false)
                        {
                            this.ProgressBar.Visible = true;
                            _currentlyplaying = true;
                        }
                    }
                }
                else
                {
                    // Stopping hides the bar first, then raises the event, then clears the flag.
                    this.ProgressBar.Visible = false;
                    this.PlayButtonClicked(this, args);
                    _currentlyplaying = false;
                }
            }
        }

        #endregion

        #region Paint Handlers

        /// <summary>
        /// Entering and leaving focus both invalidate the control so Paint redraws or removes the
        /// focus rectangle.
        /// </summary>
        private void SoundEffectsButton_Enter(object sender, EventArgs e)
        {
            btnState = CustomButtonState.Pushed;
            this.Invalidate();
        }
        private void SoundEffectsButton_Leave(object sender, EventArgs e)
        {
            if (Enabled)
            {
                btnState = CustomButtonState.Normal;
            }
            this.Invalidate();
        }

        private void buttonMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void SoundEffectsButton_Paint(object sender, PaintEventArgs e)
        {
            paint_FocusBorder(e);
        }

        /// <summary>
        /// Drawn only while the control has focus; for a 100-pixel-wide control the rectangle is
        /// 94x17 starting at (3,3).
        /// </summary>
        private void paint_FocusBorder(PaintEventArgs e)
        {
            if (e == null)
                return;

            if (e.Graphics == null)
                return;

            if (this.Focused == true)
            {
                ControlPaint.DrawFocusRectangle(e.Graphics, new Rectangle(3, 3, this.Width - 6, 17), Color.Black, this.BackColor);
            }
        }

        /// <summary>
        /// Stretches the gradient image to the full client size, scaling from its own pixel size.
        /// </summary>
        private void paint_Image(PaintEventArgs e)
        {
            if (e == null)
                return;

            if (e.Graphics == null)
                return;

            Image backgroundImage = BackgroundImages.GetGradientRackBackgroundImage(this.Width, this.Height);

            if (backgroundImage != null)
            {
                e.Graphics.DrawImage(backgroundImage, new Rectangle(0, 0, this.Width, this.Height), 0, 0, backgroundImage.Width, backgroundImage.Height, GraphicsUnit.Pixel);
            }
        }
        #endregion

        #region Keyboard Handlers
        /// <summary>
        /// Key value 32 is the space bar. KeyDown shows the pressed art, KeyPress runs the click,
        /// and KeyUp restores the art for the new state.
        /// </summary>
        private void SoundEffectsButton_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 32)
                ButtonDown();
        }

        private void SoundEffectsButton_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 32)
                ButtonUp();

            // Ctrl+Enter raises MenuPropertiesSelect, the same event as the Button Properties menu
            // item.
            if (e.KeyValue == 13)
                if (e.Control == true)
                {
                    // Fire Event
                    if (this.MenuPropertiesSelect != null)
                    {
                        SoundEffectsButtonEventArgs args = new SoundEffectsButtonEventArgs(this);

                        this.MenuPropertiesSelect(this, args);
                    }
                }
        }

        private void SoundEffectsButton_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ' ')
                ButtonClick();
        }

        /// <summary>
        /// Keeps the label 15 pixels narrower than the control, so a 100-pixel control gets an
        /// 85-pixel label.
        /// </summary>
        private void labelText_Resize(object sender, EventArgs e)
        {
            this.labelText.Width = this.Width - 15;
        }
        #endregion

        #endregion
    }
}
