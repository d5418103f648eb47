/*
 * Represents one row of a show-builder clip list. It shows an icon for the clip kind, a
 * description taken from the audio file name and a formatted duration. Mouse, keyboard,
 * context-menu and drag-drop input from the row and its child controls is turned into clip-level
 * events that carry either the clip's Guid or the row itself. The constructor only stores the clip
 * data, and the Load handler then copies it into the child controls. Single and double clicks from
 * every child go through ProcessMouseClick and ProcessMouseDoubleClick. Renaming uses a handshake
 * in which a ClipRename handler can call Undo to revert the edit.
 */
#region Using

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

#endregion

namespace SolveTix.Windows.Forms.Controls
{
    [Description("Presents a standardized Show Builder Clip Item for use with a ShowBuilderControl")]
    public partial class ShowBuilderClipItem : UserControl
    {
        /// <summary>
        /// Set by Undo() while a ClipRename handler is running, and read right after that event in
        /// lblDescription_TextBoxTextChanged to decide whether to revert the typed text.
        /// </summary>
        private bool _undo = false;
        /// <summary>
        /// Both fonts are shared by the description and duration labels, so BoldText swaps between
        /// these two instances instead of creating a font on every set.
        /// </summary>
        private Font selectedFont = new Font("Tahoma", 8.25F, FontStyle.Bold);
        private Font unselectedFont = new Font("Tahoma", 8.25F, FontStyle.Regular);

        /// <summary>
        /// Closes the waveform but keeps the reference, so a later LoadWaveform call sees a
        /// non-null _waveform and does not build a new one.
        /// </summary>
        public void CloseWaveform()
        {
            if (_waveform != null)
                _waveform.Close();
        }

        /// <summary>
        /// Creates the waveform at most once per item and needs a file name. If the file is
        /// missing, the new WaveForm is dropped and _waveform stays null, so a later call tries
        /// again. A loaded waveform starts at zoom 100.
        /// </summary>
        public void LoadWaveform(Control parent, VisualizationBox picturebox)
        {
            if (_filename != null)
            {
                if (_waveform == null)
                {
                    // The WaveForm is built before the existence check, so parent and picturebox
                    // are handed to it even when the file turns out to be absent.
                    _waveform = new WaveForm(parent, picturebox);
                    if (File.Exists(_filename))
                    {
                        _waveform.InitializeNew(_filename);
                        _waveform.Zoom(100);
                    }
                    else
                        _waveform = null;
                }
            }
        }

        /// <summary>
        /// Does nothing until LoadWaveform has succeeded; the zoom value is passed through
        /// unchanged.
        /// </summary>
        public void ShowWaveform(int zoom)
        {
            if (_waveform != null)
            {
                _waveform.Zoom(zoom);
            }
        }

        int _stream = 0;
        /// <summary>
        /// Kept in step with the description highlight by SelectClip and the Selected setter; the
        /// rename menu also sets it.
        /// </summary>
        private bool _selected;
        private ShowBuilderClipIcon _icontype;
        private string _filename;
        private string _description;
        private float _duration;
        private bool _boldtext;
        private Guid _clipid;
        /// <summary>
        /// Null until LoadWaveform finds the file on disk.
        /// </summary>
        private WaveForm  _waveform;
        private bool _suspendwaveformrendering;

        /// <summary>
        /// The parameterless constructor is private, so code outside the class must use the
        /// constructor that supplies clip data.
        /// </summary>
        private ShowBuilderClipItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the clip data only. The child controls are filled in by the Load handler, so
        /// values changed through properties before Load are the ones that get shown.
        /// </summary>
        public ShowBuilderClipItem(Guid clipid, string filename, float duration, ShowBuilderClipIcon icon)
        {
            InitializeComponent();

            _clipid = clipid;
            _filename = filename;
            _duration = duration;
            _icontype = icon;

            // The description is the file name without its folder or extension, e.g.
            // "clips\intro.wav" gives "intro".
            _description = Path.GetFileNameWithoutExtension(_filename);
            this.AccessibleName = "Showbuilder Clip" + _description;
            this.AccessibleDescription = "Showbuilder Clip" + _icontype.ToString() + ". " + _description + ". " + _duration;
        }
             
        /// <summary>
        /// Applies the stored fields once the control loads. It also gives the description box the
        /// same context menu as the icon, so right-clicking either shows identical items.
        /// </summary>
        private void ShowBuilderClipItem_Load(object sender, EventArgs e)
        {
            SetDescription(_description);
            SetDuration(_duration);
            SetIconType(_icontype);
            lblDescription.ContextMenuStrip = this.contextMenuStripShowBuilderClip;
        }

        /// <summary>
        /// Zero delays with ShowAlways make the balloon appear at once, even when the form is
        /// inactive. The text depends on _icontype, so callers must update that field first.
        /// </summary>
        private void SetToolTip()
        {
            toolTipShowBuilderClip.InitialDelay = 0;
            toolTipShowBuilderClip.AutoPopDelay = 0;
            toolTipShowBuilderClip.AutomaticDelay = 0;
            toolTipShowBuilderClip.ShowAlways = true;

            switch (_icontype)
            {
                case ShowBuilderClipIcon.CLIP_NATIVE:
                    toolTipShowBuilderClip.SetToolTip(this.pictureBox, "This is a Quarelin Studio native audio clip");
                    break;
                case ShowBuilderClipIcon.CLIP_IMPORTED:
                    toolTipShowBuilderClip.SetToolTip(this.pictureBox, "This is an imported audio clip");
                    break;
                default :
                    toolTipShowBuilderClip.SetToolTip(this.pictureBox, "This is an unknown audio clip type");
                    break;
            }
        }

        /// <summary>
        /// Any kind other than imported, native included, shows the recorded-clip image. The field
        /// is then stored and the tooltip refreshed to match.
        /// </summary>
        private void SetIconType(ShowBuilderClipIcon icontype)
        {
            switch (icontype)
            {
                case ShowBuilderClipIcon.CLIP_NATIVE:
                    pictureBox.BackgroundImage = Properties.Resources.studio_showbuilder_clip_icon_recordedclip;
                    break;
                case ShowBuilderClipIcon.CLIP_IMPORTED:
                    pictureBox.BackgroundImage = Properties.Resources.studio_showbuilder_clip_icon_fileclip;
                    break;
                default :
                    pictureBox.BackgroundImage = Properties.Resources.studio_showbuilder_clip_icon_recordedclip;
                    break;
            }

            // Must come before SetToolTip, which reads _icontype rather than the parameter.
            _icontype = icontype;
            SetToolTip();
        }

        private void SetDescription(string description)
        {
            lblDescription.Text = description;
        }

        /// <summary>
        /// Formats whole seconds as H:MM:SS from one hour up, otherwise as M:SS with unpadded
        /// minutes. Fractions are truncated, but any positive value under one second is raised to 1
        /// so a short clip does not read 0:00. Examples: 0.4 gives "0:01", 75.9 gives "1:15" and
        /// 3725 gives "1:02:05".
        /// </summary>
        private void SetDuration(float duration)
        {
            if (duration > 0 && duration < 1)
                duration = 1;

            // The int cast truncates toward zero, so 59.99 seconds becomes 59.
            TimeSpan timespan = new TimeSpan(0, 0, (int)duration);

            string time = "";
            if (timespan.Hours > 0)
            {
                time = timespan.Hours.ToString() + ":" + timespan.Minutes.ToString("00") + ":";
            }
            else
            {
                if (timespan.Minutes > 0)
                {
                    time += timespan.Minutes.ToString() + ":";
                }
                else
                    time += "0:";
            }

            time += timespan.Seconds.ToString("00");
            lblDuration.Text = time;
        }

        #region Events ClipMouseClick, ClipMouseDoubleClick, ClipSelected, ClipDelete, ClipInsert, ClipExport, ClipOpenInAudioEditor, ClipPlay, ClipRename, ClipDragDrop, ClipMoveDown, ClipMoveUp, ClipKeyUp, ClipKeyDown
        /// <summary>
        /// Each clip event passes ShowBuilderClipItemEventArgs, built from the Guid for click,
        /// select, export, open, play and rename. Delete, insert, move and key events build it from
        /// this item instead.
        /// </summary>
        [Category("Action")]
        [Description("Occurs when mouse button is clicked.")]
        public event EventHandler<ShowBuilderClipItemEventArgs> ClipMouseClick;

        [Description("Occurs when mouse button is double clicked.")]
        [Category("Action")]
        public event EventHandler<ShowBuilderClipItemEventArgs> ClipMouseDoubleClick;

        [Category("Action")]
        [Description("Occurs when a clip is selected.")]
        public event EventHandler<ShowBuilderClipItemEventArgs> ClipSelected;

        [Category("Action")]
        [Description("Occurs when a clip is selected.")]
        public event EventHandler<ShowBuilderClipItemEventArgs> ClipDelete;

        [Category("Action")]
        [Description("Occurs when a clip is selected.")]
        public event EventHandler<ShowBuilderClipItemEventArgs> ClipInsert;

        [Category("Action")]
        [Description("Occurs when a clip is selected.")]
        public event EventHandler<ShowBuilderClipItemEventArgs> ClipExport;
        
        [Description("Occurs when a clip is selected.")]
        [Category("Action")]
        public event EventHandler<ShowBuilderClipItemEventArgs> ClipOpenInAudioEditor;

        [Description("Occurs when a clip is selected.")]
        [Category("Action")]
        public event EventHandler<ShowBuilderClipItemEventArgs> ClipPlay;

        [Category("Action")]
        [Description("Occurs when a clip is selected.")]
        public event EventHandler<ShowBuilderClipItemEventArgs> ClipRename;

        /// <summary>
        /// Forwards the original sender and the raw DragEventArgs, so handlers read the dropped
        /// files themselves.
        /// </summary>
        [Description("Occurs when a file is dropped onto this control.")]
        [Category("Action")]
        public event EventHandler<DragEventArgs> ClipDragDrop;

        [Category("Action")]
        [Description("Occurs when the Move Down context menu is clicked.")]
        public event EventHandler<ShowBuilderClipItemEventArgs> ClipMoveDown;

        [Category("Action")]
        [Description("Occurs when the Move Up context menu is clicked.")]
        public event EventHandler<ShowBuilderClipItemEventArgs> ClipMoveUp;

        /// <summary>
        /// ClipKeyUp and ClipKeyDown are raised only for plain arrow keys while the item is
        /// highlighted; Ctrl+arrow raises the move events instead.
        /// </summary>
        [Category("Action")]
        [Description("Occurs when the Key up is pressed.")]
        public event EventHandler<ShowBuilderClipItemEventArgs> ClipKeyUp;

        [Description("Occurs when the Key down is pressed.")]
        [Category("Action")]
        public event EventHandler<ShowBuilderClipItemEventArgs> ClipKeyDown;
        #endregion

        /// <summary>
        /// Any mouse button focuses the control, but only the left button raises ClipMouseClick and
        /// then SelectClip. Because of that order, click handlers still see the previous selection
        /// state.
        /// </summary>
        private void ProcessMouseClick(object sender, MouseEventArgs e, bool highlight)
        {
            this.Focus();

            if (e.Button == MouseButtons.Left)
            {
                if (ClipMouseClick != null)
                    ClipMouseClick(sender, new ShowBuilderClipItemEventArgs(_clipid));

                SelectClip(highlight);
            }
        }

        /// <summary>
        /// Sets the highlight and _selected together, then raises ClipSelected with this item as
        /// sender and the new Selected flag. It does this even when deselecting or when the state
        /// has not changed.
        /// </summary>
        public void SelectClip(bool highlight)
        {
            if (highlight)
            {
                lblDescription.Highlight = true;
                _selected = true;
            }
            else
            {
                lblDescription.Highlight = false;
                _selected = false;
            }

            if (ClipSelected != null)
            {
                ShowBuilderClipItemEventArgs clipargs = new ShowBuilderClipItemEventArgs(this.ClipId);
                clipargs.Selected = _selected;
                ClipSelected(this, clipargs);
            }
        }

        /// <summary>
        /// These click handlers pass false, so a plain left click on the row, icon, duration or
        /// description clears the highlight. Only the textbox's TextboxSelected event passes true.
        /// </summary>
        private void ShowBuildClip_MouseClick(object sender, MouseEventArgs e)
        {
            ProcessMouseClick(sender, e, false);
        }

        private void lblDuration_MouseClick(object sender, MouseEventArgs e)
        {
            ProcessMouseClick(sender, e, false);
        }

        private void pictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            ProcessMouseClick(sender, e, false);
        }

        private void lblDescription_MouseClick(object sender, MouseEventArgs e)
        {
            ProcessMouseClick(sender, e, false);
        }
        
        private void ShowBuilderClipItem_MouseClick(object sender, MouseEventArgs e)
        {
            ProcessMouseClick(sender, e, false);
        }

        /// <summary>
        /// Ignored while the description is in edit mode, so double-clicks inside the rename box
        /// stay with the textbox. A right or middle double-click only focuses the control.
        /// </summary>
        private void ProcessMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (lblDescription.Edit)
                return;

            this.Focus();
            if (e.Button == MouseButtons.Left)
            {
                if (ClipMouseDoubleClick != null)
                {
                    ShowBuilderClipItemEventArgs args = new ShowBuilderClipItemEventArgs(_clipid);
                    ClipMouseDoubleClick(sender, args);
                }
            }
        }

        private void lblDuration_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ProcessMouseDoubleClick(sender, e);
        }

        private void lblDescription_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ProcessMouseDoubleClick(sender, e);
        }

        private void lblDescription_TextboxDoubleClick(object sender, MouseEventArgs e)
        {
            ProcessMouseDoubleClick(sender, e);
        }

        private void pictureBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ProcessMouseDoubleClick(sender, e);
        }

        private void ShowBuilderClipItem_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ProcessMouseDoubleClick(sender, e);
        }

        /// <summary>
        /// Has an effect only when called from a ClipRename handler, because the flag is read right
        /// after that event and cleared before the next one.
        /// </summary>
        public void Undo()
        {
            _undo = true;
        }

        #region Control Properties BoldText, Selected, IconType, FileName, Description, Length, ClipId

        /// <summary>
        /// The setter switches both labels between the two shared font instances and records the
        /// state.
        /// </summary>
        [Description("Bold Text Selected")]
        [Category("Appearance")]
        public bool BoldText
        {
            get
            {
                return _boldtext;
            }
            set
            {
                if (value)
                {
                    lblDescription.Font = selectedFont;
                    lblDuration.Font = selectedFont;
                }
                else
                {
                    lblDescription.Font = unselectedFont;
                    lblDuration.Font = unselectedFont;
                }
                _boldtext = value;
            }
        }

        /// <summary>
        /// Unlike SelectClip, this setter raises no ClipSelected event. Setting it to true also
        /// moves focus to the description box.
        /// </summary>
        [Category("Appearance")]
        [Description("Label Selected")]        
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                if (value)
                    lblDescription.Focus();
                lblDescription.Highlight = value;
                _selected = value;
            }
        }

        [Description("Icon Type")]
        [Category("Appearance")]
        public ShowBuilderClipIcon IconType
        {
            get
            {
                return _icontype;
            }
            // SetIconType stores the value again and refreshes both the image and the tooltip.
            set
            {
                _icontype = value;
                SetIconType(value);
            }
        }

        [Description("Audio File Name")]
        [Category("Appearance")]
        public string FileName
        {
            get
            {
                return _filename;
            }
            // Only stores the path. The description, the accessibility text and any waveform
            // already loaded are not updated.
            set
            {
                _filename = value;
            }
        }

        [Description("Clip Description")]
        [Category("Appearance")]
        public string Description
        {
            // The getter derives the text from _filename on every read. The setter updates
            // _description and the label, so after a rename the two can differ.
            get
            {
                return Path.GetFileNameWithoutExtension(_filename);
            }
            set
            {
                _description = value;
                SetDescription(value);
            }
        }

        [Description("Clip Time Duration")]
        [Category("Appearance")]
        public float Duration
        {
            get
            {
                return _duration;
            }
            // The label is reformatted immediately, with the same sub-second rounding as
            // SetDuration.
            set
            {
                _duration = value;
                SetDuration(value);
            }
        }

        [Description("Clip Identifier")]
        [Category("Design")]
        public Guid ClipId
        {
            get
            {
                return _clipid;
            }
            // Events raised after this use the new id; the accessibility text set in the
            // constructor is not changed.
            set
            {
                _clipid = value;
            }
        }
        #endregion

        #region ClipsPanel DragDrop event handlers

        private void pnlTitle_DragOver(object sender, DragEventArgs e)
        {
        }

        private void pnlTitle_DragEnter(object sender, DragEventArgs e)
        {
            this.BackColor = SystemColors.ActiveBorder;
        }

        private void pnlTitle_DragLeave(object sender, EventArgs e)
        {
            this.BackColor = Color.White;
        }

        /// <summary>
        /// The textbox's TextboxSelected event is the only click path that passes true and so
        /// highlights the item.
        /// </summary>
        private void lblDescription_LabelSelected(object sender, MouseEventArgs e)
        {
            ProcessMouseClick(sender, e, true);
        }
        #endregion

        /// <summary>
        /// Raises ClipRename with the new text on each text change. A handler that rejects the name
        /// calls Undo(), and the text is then reverted here through lblDescription.Undo().
        /// </summary>
        private void lblDescription_TextBoxTextChanged(object sender, EventArgs e)
        {
            // Cleared first so that an Undo() call made outside a rename event cannot revert an
            // unrelated edit.
            _undo = false;

            if (ClipRename != null)
            {
                ShowBuilderClipItemEventArgs args = new ShowBuilderClipItemEventArgs(this.ClipId);
                args.RenamedClip = lblDescription.Text;
                    
                ClipRename(this, args);
            }

            if (_undo)
            {
                lblDescription.Undo();
                // Reset so the next text change starts without a pending revert.
                _undo = false;
            }
        }

        /// <summary>
        /// Delete passes the item itself in the args, so handlers get the control as well as its
        /// Guid.
        /// </summary>
        private void toolStripMenuItemDeleteClip_Click(object sender, EventArgs e)
        {
            if (ClipDelete != null)
            {
                ShowBuilderClipItemEventArgs args = new ShowBuilderClipItemEventArgs(this);
                ClipDelete(this, args);
            }
        }

        /// <summary>
        /// Entries from the description box's own context menu go to the same handlers as this
        /// control's strip, so both menus raise identical events.
        /// </summary>
        private void lblDescription_ContextMenuDeleteClip(object sender, EventArgs e)
        {
            toolStripMenuItemDeleteClip_Click(sender, e);
        }

        private void toolStripMenuItemExport_Click(object sender, EventArgs e)
        {
            if (ClipExport != null)
                ClipExport(this, new ShowBuilderClipItemEventArgs(this.ClipId));
        }

        private void lblDescription_ContextMenuExport(object sender, EventArgs e)
        {
            toolStripMenuItemExport_Click(sender, e);
        }

        /// <summary>
        /// The "Open Clip File Folder" menu item is wired to this handler and raises
        /// ClipOpenInAudioEditor.
        /// </summary>
        private void toolStripMenuItemOpenInAudioEditor_Click(object sender, EventArgs e)
        {
            if (ClipOpenInAudioEditor != null)
                ClipOpenInAudioEditor(this, new ShowBuilderClipItemEventArgs(this.ClipId));
        }

        private void lblDescription_ContextMenuOpenInAudioEditor(object sender, EventArgs e)
        {
            toolStripMenuItemOpenInAudioEditor_Click(sender, e);
        }

        private void toolStripMenuItemPlay_Click(object sender, EventArgs e)
        {
            if (ClipPlay != null)
                ClipPlay(this, new ShowBuilderClipItemEventArgs(this.ClipId));
        }

        /// <summary>
        /// Passes this control as the sender; the handler ignores sender and raises ClipPlay with
        /// this anyway.
        /// </summary>
        private void lblDescription_ContextMenuPlay(object sender, EventArgs e)
        {
            toolStripMenuItemPlay_Click(this, e);
        }

        /// <summary>
        /// Marks the item selected and raises ClipSelected without setting Selected on the args or
        /// changing the highlight. It then puts the textbox into edit mode, so later text changes
        /// reach lblDescription_TextBoxTextChanged.
        /// </summary>
        private void toolStripMenuItemRename_Click(object sender, EventArgs e)
        {
            _selected = true;
            if (ClipSelected != null)
                ClipSelected(this, new ShowBuilderClipItemEventArgs(this._clipid));

            lblDescription.Edit = true;
        }

        private void lblDescription_ContextMenuRename(object sender, EventArgs e)
        {
            toolStripMenuItemRename_Click(sender, e);
        }

        /// <summary>
        /// Forwards the original sender and args unchanged.
        /// </summary>
        private void ShowBuilderClipItem_DragDrop(object sender, DragEventArgs e)
        {
            if (ClipDragDrop != null)
            {
                ClipDragDrop(sender, e);
            }
        }

        /// <summary>
        /// Only file-list data gets an effect; for any other data, Effect is left as it was.
        /// </summary>
        private void ShowBuilderClipItem_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
        }

        /// <summary>
        /// Restores the default cursor when a drag leaves the item.
        /// </summary>
        private void ShowBuilderClipItem_DragLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The move events pass the menu item as sender, or the textbox when triggered from the
        /// keyboard, and this item inside the args.
        /// </summary>
        private void toolStripMenuItemMoveDown_Click(object sender, EventArgs e)
        {
            if (ClipMoveDown != null)
            {
                ShowBuilderClipItemEventArgs clipargs = new ShowBuilderClipItemEventArgs(this);
                ClipMoveDown(sender, clipargs);
            }
        }

        private void toolStripMenuItemMoveUp_Click(object sender, EventArgs e)
        {
            if (ClipMoveUp != null)
            {
                ShowBuilderClipItemEventArgs clipargs = new ShowBuilderClipItemEventArgs(this);
                ClipMoveUp(sender, clipargs);
            }
        }

        /// <summary>
        /// Keys are handled only while the description is highlighted. Delete deletes the clip,
        /// Insert raises ClipInsert, Ctrl+Down and Ctrl+Up move the clip, and plain Down and Up
        /// raise ClipKeyDown and ClipKeyUp. Right is caught but does nothing.
        /// </summary>
        private void lblDescription_KeyDown(object sender, KeyEventArgs e)
        {
            if (lblDescription.Highlight)
            {
                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        // Reuses the menu handler, so deleting from the keyboard and from the menu
                        // raise the same ClipDelete event.
                        toolStripMenuItemDeleteClip_Click(sender, new EventArgs());
                        break;

                    case Keys.Insert:
                        if (ClipInsert != null)
                            ClipInsert(sender, new ShowBuilderClipItemEventArgs(this));
                        break;

                    case Keys.Down:
                        if (e.Control)
                            toolStripMenuItemMoveDown_Click(sender, new EventArgs());
                        else
                        {
                            if (ClipKeyDown != null)
                            {
                                ShowBuilderClipItemEventArgs clipargs = new ShowBuilderClipItemEventArgs(this);
                                ClipKeyDown(sender, clipargs);
                            }
                        }
                        break;

                    case Keys.Up:
                        if (e.Control)
                            toolStripMenuItemMoveUp_Click(sender, new EventArgs());
                        else
                        {
                            if (ClipKeyUp != null)
                            {
                                ShowBuilderClipItemEventArgs clipargs = new ShowBuilderClipItemEventArgs(this);
                                ClipKeyUp(sender, clipargs);
                            }
                        }
                        break;

                    case Keys.Right:
                        break;
                }
            }
        }

        /// <summary>
        /// When focus enters the control, the item is highlighted and ClipSelected is raised.
        /// </summary>
        private void ShowBuilderClipItem_Enter(object sender, EventArgs e)
        {
            SelectClip(true);
        }
    }
}
