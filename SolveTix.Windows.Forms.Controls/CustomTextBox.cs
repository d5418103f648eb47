/*
 * Shows an editable name as a Label and, while editing, as a TextBox placed at the same spot.
 * Clicks on the label move it from plain to highlighted to edit mode, and Enter, Escape, focus
 * loss or a click on the control's own area end the edit. The handlers share the state fields at
 * the foot of the class. _originaltext holds the last accepted name: it is taken when edit mode
 * starts, put back by every revert and replaced on commit. Context-menu items raise events for the
 * host, and Rename also enters edit mode first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// Shows a Label normally and swaps in a TextBox only while editing. State moves NO_HIGHLIGHT,
    /// then HIGHLIGHT, then EDIT; leaving edit returns to HIGHLIGHT.
    /// </summary>
    public class CustomTextBox : UserControl
    {
        public CustomTextBox()
        {
            // Builds the label, textBox and context menu and wires every handler below; Font and
            // Text use label, so they work only after this runs.
            InitializeComponent();
        }

        #region User Methods

        /// <summary>
        /// First click highlights. A second click enters edit mode only while focused; otherwise it
        /// re-highlights, which refreshes the focused or unfocused colour.
        /// </summary>
        private void label_MouseClick(Object sender, MouseEventArgs e)
        {
            // In EDIT state neither branch matches, so a click here does nothing.
            if (_textboxstate == TextBoxState.NO_HIGHLIGHT)
            {
                Highlight = true;
                if (TextboxSelected != null) TextboxSelected(sender, e);
            }
            else if (_textboxstate == TextBoxState.HIGHLIGHT)
            {
                // _focusstate is set by label_Enter, CustomTextBox_Enter and the Highlight setter,
                // so a second click edits only after the control has had focus.
                if (_focusstate)
                {
                    Edit = true;
                    if (TextboxSelected != null) TextboxSelected(sender, e);
                }
                else
                {
                    Highlight = true;
                    if (TextboxSelected != null) TextboxSelected(sender, e);
                }
            }
        }

        private void label_Enter(Object sender, EventArgs e)
        {
            // Read by label_MouseClick to decide whether a second click may start editing.
            _focusstate = true;
        }

        private void label_Leave(Object sender, EventArgs e)
        {
            _focusstate = false;
        }

        /// <summary>
        /// Only has an effect when called from a TextBoxTextChanged handler; see textBox_KeyPress.
        /// </summary>
        public void Undo()
        {
            _undo = true;
        }
        #endregion

        #region Public Properties

        public Font Font
        {
            get
            {
                // Only the label's font is read or set; the textBox keeps the font the designer
                // gave it.
                return label.Font;
            }

            set
            {
                label.Font = value;
            }
        }

        public string Text
        {
            get
            {
                // While editing, this returns the text typed so far, because textBox_TextChanged
                // copies each keystroke into the label.
                return label.Text;
            }

            set
            {
                // Setting the text from code also resets the value that reverts go back to.
                _originaltext = value;
                label.Text = value;
            }
        }

        public bool Highlight
        {
            get
            {
                // This returns false in EDIT state, so CustomTextBox_Enter and CustomTextBox_Leave
                // choose Transparent for an edit still in progress.
                if (_textboxstate == TextBoxState.HIGHLIGHT)
                    return true;
                else
                    return false;
            }

            set
            {
                if (value)
                {
                    _textboxstate = TextBoxState.HIGHLIGHT;
                    // The blue tint marks a focused highlight and the grey an unfocused one;
                    // _focusstate is kept in step so label_MouseClick's focus check matches the
                    // colour shown.
                    if (this.Focused)
                    {
                        label.BackColor = Color.FromArgb(172, 196, 237);
                        _focusstate = true;
                    }
                    else
                    {
                        label.BackColor = Color.FromArgb(233, 233, 233);
                        _focusstate = false;
                    }
                }
                else
                {
                    // Clearing the highlight leaves _focusstate as it was.
                    _textboxstate = TextBoxState.NO_HIGHLIGHT;
                    label.BackColor = Color.Transparent;
                }
            }
        }

        public bool Edit
        {
            get
            {
                return _editmode;
            }

            set
            {
                if (value)
                {
                    _editmode = true;
                    // Raised before any state changes, so handlers still see the label visible and
                    // its old text.
                    if (TextBoxEditModeEnter != null)
                        TextBoxEditModeEnter(this, new EventArgs());
                    _textboxstate = TextBoxState.EDIT;
                    // This snapshot is what Escape, an invalid name or Undo() restores.
                    _originaltext = label.Text;
                    // Setting textBox.Text raises textBox_TextChanged, which writes the same text
                    // back to the label and sizes the box.
                    textBox.Text = label.Text;

                    textBox.Width = label.Width + 10;
                    // Both children sit at (0,0), so the label is hidden before the textBox is
                    // shown in its place.
                    label.Visible = false;
                    textBox.SelectAll();
                    textBox.Visible = true;
                    textBox.Focus();
                    textBox.SelectAll();
                }
                else
                {
                    // Cleared before the textBox is hidden, because hiding it raises
                    // textBox_Leave, and the guard in textBox_KeyPress reads this flag.
                    _editmode = false;
                    if (TextBoxEditModeLeave != null)
                        TextBoxEditModeLeave(this, new EventArgs());
                    // Leaving edit mode keeps the item highlighted rather than clearing it.
                    Highlight = true;
                    // The label normally already matches, since textBox_TextChanged mirrors each
                    // keystroke into it.
                    label.Text = textBox.Text;
                    textBox.Visible = false;
                    label.Visible = true;
                }
            }
        }
        #endregion

        #region Private Events

        private void textBox_TextChanged(Object sender, EventArgs e)
        {
            // The label tracks every keystroke and is AutoSize, so its width sizes the box; e.g. a
            // label 35 wide gives a box 45 wide. Because of this mirroring, every revert path has
            // to reset label.Text itself.
            label.Text = textBox.Text;
            textBox.Width = label.Width + 10;
        }

        private void textBox_Leave(Object sender, EventArgs e)
        {
            // Losing focus commits the edit exactly as pressing Enter would.
            textBox_KeyPress(sender, new KeyPressEventArgs((char)13));
        }

        private void textBox_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // Hiding the focused textBox while leaving edit mode raises textBox_Leave, which
                // re-enters here with Enter; _editmode is already false by then, so this guard
                // stops a second commit and a second TextBoxTextChanged.
                if (Edit == false)
                    return;
                // Edit mode ends before the checks below, so they run while the label is already
                // visible and shows textBox.Text.
                Edit = false;
                // When the call comes from textBox_Leave, e is a new object made there, so Handled
                // has no effect.
                e.Handled = true;
                // textBox_TextChanged mirrors typing into the label, so label.Text already holds
                // the typed name; an unchanged name ends here without raising TextBoxTextChanged.
                if (label.Text == _originaltext)
                    return;
                // An empty name or one starting with a space is reverted without raising any
                // event.
                if (textBox.Text == string.Empty || textBox.Text.StartsWith(" "))
                {
                    label.Text = _originaltext;
                }
                else
                {
                    // _undo is cleared before each raise, so only an Undo() call made inside a
                    // TextBoxTextChanged handler reverts the name; calls at any other time are
                    // overwritten here.
                    _undo = false;
                    // Raised after edit mode has ended, while the label already shows the new
                    // name; sender is the textBox, or whatever textBox_Leave passed on.
                    if (TextBoxTextChanged != null) TextBoxTextChanged(sender, new EventArgs());
                    if (_undo)
                    {
                        label.Text = _originaltext;
                        _undo = false;
                    }
                    else
                        _originaltext = label.Text;
                }
            }
            else if (e.KeyChar == (char)27)
            {
                // Escape leaves edit mode first and then restores the snapshot, so
                // TextBoxTextChanged is never raised.
                Edit = false;
                // Hiding the textBox inside Edit = false re-enters through textBox_Leave, but the
                // Edit guard stops that from committing, so this line still restores the snapshot.
                label.Text = _originaltext;
                e.Handled = true;
            }
        }

        private void CustomTextBox_Enter(Object sender, EventArgs e)
        {
            // Highlight is false in EDIT state, so entering the control during an edit clears the
            // label colour.
            if (Highlight)
            {
                label.BackColor = Color.FromArgb(172, 196, 233);
                _focusstate = true;
            }
            else
                label.BackColor = Color.Transparent;
        }

        private void CustomTextBox_Leave(Object sender, EventArgs e)
        {
            // Leaving the control ends any edit in progress before the highlight colour is chosen.
            if (Edit) Edit = false;
            // When an edit was just ended above, the Edit setter has set Highlight to true, so the
            // label turns grey.
            if (Highlight)
            {
                label.BackColor = Color.FromArgb(233, 233, 233);
                _focusstate = false;
            }
            else
                label.BackColor = Color.Transparent;
        }

        /// <summary>
        /// A click on the control's own area outside the label clears highlight and edit, then puts
        /// back _originaltext.
        /// </summary>
        private void CustomTextBox_MouseClick(Object sender, MouseEventArgs e)
        {
            // Runs even when not editing, so TextBoxEditModeLeave is raised on every such click.
            // Edit = false re-highlights the label, which is why Highlight is cleared after it.
            // Any text in progress is dropped, because the re-entrant textBox_Leave hits the Edit
            // guard.
            Edit = false;
            Highlight = false;
            label.Text = _originaltext;
        }
        #endregion

        /// <summary>
        /// Raised from the Edit setter before the textBox is shown.
        /// </summary>
        [Description("Occurs when textbox has entered edit mode."), Category("Action")]
        public event EventHandler<EventArgs> TextBoxEditModeEnter;

        /// <summary>
        /// Raised after _editmode is cleared but before the label is shown again.
        /// </summary>
        [Description("Occurs when textbox has left edit mode."), Category("Action")]
        public event EventHandler<EventArgs> TextBoxEditModeLeave;

        [Description("Occurs when text has changed and the enter key has been pressed."), Category("Action")]
        public event EventHandler<EventArgs> TextBoxTextChanged;

        /// <summary>
        /// Sender is the label, not this control.
        /// </summary>
        [Description("Occurs when text has been clicked and selected"), Category("Action")]
        public event EventHandler<MouseEventArgs> TextboxSelected;

        /// <summary>
        /// Raised by both the label and the textBox, and each passes itself as sender.
        /// </summary>
        [Description("Occurs when mouse has been double clicked"), Category("Action")]
        public event EventHandler<MouseEventArgs> TextboxDoubleClick;

        private void label_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            if (TextboxDoubleClick != null) TextboxDoubleClick(sender, e);
        }

        private void textBox_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
            if (TextboxDoubleClick != null) TextboxDoubleClick(sender, e);
        }

        [Description("Occurs when Context Menu Play has been selected."), Category("Action")]
        public event EventHandler<EventArgs> ContextMenuPlay;

        [Description("Occurs when Context Menu Rename has been selected."), Category("Action")]
        public event EventHandler<EventArgs> ContextMenuRename;

        [Description("Occurs when Context Menu Open in Audio Editor has been selected."), Category("Action")]
        public event EventHandler<EventArgs> ContextMenuOpenInAudioEditor;

        [Description("Occurs when Context Menu Export has been selected."), Category("Action")]
        public event EventHandler<EventArgs> ContextMenuExport;

        [Description("Occurs when Context Menu Delete Clip has been selected."), Category("Action")]
        public event EventHandler<EventArgs> ContextMenuDeleteClip;

        /// <summary>
        /// Each context-menu handler passes the menu item as sender, not this control.
        /// </summary>
        private void toolStripMenuItemDeleteClip_Click(Object sender, EventArgs e)
        {
            if (ContextMenuDeleteClip != null) ContextMenuDeleteClip(sender, e);
        }

        private void toolStripMenuItemPlay_Click(Object sender, EventArgs e)
        {
            if (ContextMenuPlay != null) ContextMenuPlay(sender, e);
        }

        private void toolStripMenuItemRename_Click(Object sender, EventArgs e)
        {
            // Rename goes straight to edit mode without the two-click sequence.
            Edit = true;
            // Edit mode has already started when this is raised, so handlers see the textBox
            // visible and focused.
            if (ContextMenuRename != null) ContextMenuRename(sender, e);
        }

        private void toolStripMenuItemOpenInAudioEditor_Click(Object sender, EventArgs e)
        {
            if (ContextMenuOpenInAudioEditor != null) ContextMenuOpenInAudioEditor(sender, e);
        }

        private void toolStripMenuItemExport_Click(Object sender, EventArgs e)
        {
            if (ContextMenuExport != null) ContextMenuExport(sender, e);
        }

        /// <summary>
        /// EDIT is set only by the Edit setter, and leaving edit mode goes to HIGHLIGHT through the
        /// Highlight setter.
        /// </summary>
        private enum TextBoxState
        {
            NO_HIGHLIGHT,
            HIGHLIGHT,
            EDIT
        }

        #region Private Variables
        /// <summary>
        /// Stays null until Text is set or edit mode is first entered.
        /// </summary>
        private String _originaltext = null;
        private TextBoxState _textboxstate = TextBoxState.NO_HIGHLIGHT;
        /// <summary>
        /// Set as the first step of each Edit branch; textBox_KeyPress checks it so a commit
        /// happens only once.
        /// </summary>
        private Boolean _editmode = false;
        /// <summary>
        /// Set by Undo() and read only directly after TextBoxTextChanged is raised.
        /// </summary>
        private Boolean _undo = false;
        private Boolean _focusstate = false;
        #endregion

        /// <summary>
        /// Up and Down are reported as input keys, so they reach this control instead of moving
        /// focus.
        /// </summary>
        protected override bool IsInputKey(Keys keyData)
        {
            // Masking with Keys.KeyCode drops the modifier bits, so Shift+Down and Ctrl+Up are
            // treated as input keys too.
            if ((keyData & Keys.KeyCode) == Keys.Down)
            {
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.Up)
            {
                return true;
            }

            return base.IsInputKey(keyData);
        }

        private void CustomTextBox_Resize(object sender, System.EventArgs e)
        {

        }

        #region Component Designer generated code

        /// <summary>
        /// Holds the context menu, which is created with it as its container, so disposing it
        /// disposes the menu; the label and textBox are in Controls and base.Dispose handles them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.ContextMenuStrip contextMenuClipTextBox;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDeleteClip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRename;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPlay;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpenInAudioEditor;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label is AutoSize with its minimum and maximum height both 21, so only its width
        /// follows the text; textBox_TextChanged sizes the textBox from that width. The control's
        /// ContextMenuStrip is set to this menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox = new System.Windows.Forms.TextBox();
            this.label = new System.Windows.Forms.Label();
            this.contextMenuClipTextBox = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemRename = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemOpenInAudioEditor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDeleteClip = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuClipTextBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox
            // 
            this.textBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox.Location = new System.Drawing.Point(0, 0);
            this.textBox.MinimumSize = new System.Drawing.Size(20, 21);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(20, 21);
            this.textBox.TabIndex = 0;
            this.textBox.Visible = false;
            this.textBox.WordWrap = false;
            this.textBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseDoubleClick);
            this.textBox.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // label
            // 
            this.label.AutoSize = true;
            this.label.BackColor = System.Drawing.Color.Transparent;
            this.label.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.MaximumSize = new System.Drawing.Size(0, 21);
            this.label.MinimumSize = new System.Drawing.Size(0, 21);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(35, 21);
            this.label.TabIndex = 1;
            this.label.Text = "label1";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label.Enter += new System.EventHandler(this.label_Enter);
            this.label.MouseClick += new System.Windows.Forms.MouseEventHandler(this.label_MouseClick);
            this.label.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label_MouseDoubleClick);
            this.label.Leave += new System.EventHandler(this.label_Leave);
            // 
            // contextMenuClipTextBox
            // 
            this.contextMenuClipTextBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPlay,
            this.toolStripSeparator1,
            this.toolStripMenuItemRename,
            this.toolStripMenuItemOpenInAudioEditor,
            this.toolStripMenuItemExport,
            this.toolStripSeparator2,
            this.toolStripMenuItemDeleteClip});
            this.contextMenuClipTextBox.Name = "contextMenuStripShowBuilderClip";
            this.contextMenuClipTextBox.ShowImageMargin = false;
            this.contextMenuClipTextBox.Size = new System.Drawing.Size(159, 126);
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
            // toolStripMenuItemOpenInAudioEditor
            // 
            this.toolStripMenuItemOpenInAudioEditor.Name = "toolStripMenuItemOpenInAudioEditor";
            this.toolStripMenuItemOpenInAudioEditor.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemOpenInAudioEditor.Text = "&Open Clip File Folder";
            this.toolStripMenuItemOpenInAudioEditor.Click += new System.EventHandler(this.toolStripMenuItemOpenInAudioEditor_Click);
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
            // toolStripMenuItemDeleteClip
            // 
            this.toolStripMenuItemDeleteClip.Name = "toolStripMenuItemDeleteClip";
            this.toolStripMenuItemDeleteClip.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItemDeleteClip.Text = "&Delete Clip";
            this.toolStripMenuItemDeleteClip.Click += new System.EventHandler(this.toolStripMenuItemDeleteClip_Click);
            // 
            // CustomTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ContextMenuStrip = this.contextMenuClipTextBox;
            this.Controls.Add(this.label);
            this.Controls.Add(this.textBox);
            this.Name = "CustomTextBox";
            this.Size = new System.Drawing.Size(440, 21);
            this.Enter += new System.EventHandler(this.CustomTextBox_Enter);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.CustomTextBox_MouseClick);
            this.Leave += new System.EventHandler(this.CustomTextBox_Leave);
            this.Resize += new System.EventHandler(this.CustomTextBox_Resize);
            this.contextMenuClipTextBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
