/*
 * Studio pane title bar that switches its bitmaps between a recording look and a not-recording
 * look, and re-raises its buttons' clicks as its own events. Each button click goes to a private
 * handler, which updates a local flag such as _freeze and then raises the matching public event
 * with the button as sender, so subscribers see the new state. RecordingMode replaces every state
 * image of FreezeButton and optionsButton, the background and both end caps, then calls
 * SetFreezeState so the checked look is applied again. BarTitle chooses the left cap image, and
 * paint_Border draws optional side lines below the bar strip.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SolveTix.Windows.Forms.Controls
{
	/// <summary>
	/// Title bar of a studio pane.
	/// </summary>
	public partial class TitleBar : UserControl
	{
		/// <summary>
		/// Only stored here and toggled by expandButton_Click; nothing in this class reads it for
		/// layout.
		/// </summary>
		private bool _expanded = true;
		/// <summary>
		/// Holds the freeze state; SetFreezeState copies it onto FreezeButton.Checked.
		/// </summary>
		private bool _freeze = false;
		private bool _autoadvance = false;
		/// <summary>
		/// Records which image set is loaded; RecordingMode compares against it so images are
		/// swapped only on a real change of mode.
		/// </summary>
		private bool _recordingmode = false;
		/// <summary>
		/// Default border colour, used by paint_Border when BorderEnabled is true.
		/// </summary>
		private Color _BorderColor = Color.FromArgb (202, 224, 251);
		/// <summary>
		/// Off by default, so paint_Border returns before drawing anything.
		/// </summary>
		private bool _borderenabled = false;

		/// <summary>
		/// Initializes a new instance of the <see cref="TitleBar"/> class.
		/// </summary>
		public TitleBar()
		{
         // Builds the child controls with the not-recording images, which match the false defaults
         // of _recordingmode and _freeze.
         InitializeComponent();
		}

		/// <summary>
		/// Fires when the AddItem button is clicked
		/// </summary>
		[System.ComponentModel.Category("Action")]
		[System.ComponentModel.Description("Fires when the AddItem button is clicked.")]
		public event EventHandler<EventArgs> AddItemClicked;

		/// <summary>
		/// Fires when the Expand button is clicked
		/// </summary>
		[System.ComponentModel.Category("Action")]
		[System.ComponentModel.Description("Fires when the Expand button is clicked.")]
		public event EventHandler<EventArgs> ExpandClicked;

		/// <summary>
		/// Fires when the Options button is clicked
		/// </summary>
		[System.ComponentModel.Category("Action")]
		[System.ComponentModel.Description("Fires when the Options button is clicked.")]
		public event EventHandler<EventArgs> OptionsClicked;

		/// <summary>
		/// Fires when the Delete Selected Item button is clicked
		/// </summary>
		[System.ComponentModel.Category("Action")]
		[System.ComponentModel.Description("Fires when the Delete Selected Items button is clicked.")]
		public event EventHandler<EventArgs> DeleteSelectedItemsClicked;

		/// <summary>
		/// Fires when the Freeze button is clicked
		/// </summary>
		[System.ComponentModel.Category("Action")]
		[System.ComponentModel.Description("Fires when the Freeze button is clicked.")]
		public event EventHandler<EventArgs> FreezeClicked;

		/// <summary>
		/// Fires when the Auto Advance button is clicked
		/// </summary>
		[System.ComponentModel.Category("Action")]
		[System.ComponentModel.Description("Fires when the Auto Advance button is clicked.")]
		public event EventHandler<EventArgs> AutoAdvanceClicked;

		/// <summary>
		/// Gets or sets the enumerated title bar text
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Gets or sets the enumerated title bar text")]
		public BarTitleTextType BarTitle {
			get { return _bartitle; }
			// Stores the value first, then swaps the left cap image; an enum value with no case is
			// still stored but leaves the current image in place.
			set {
				_bartitle = value;
				switch (value) {
					case BarTitleTextType.SHOWBUILDER:
						EndCapLeft.BackgroundImage = Properties.Resources.studio_pane_titlebar_cap_left_showbuilder;
						break;
					case BarTitleTextType.SHOWBUILDER_RECORDING:
						EndCapLeft.BackgroundImage = Properties.Resources.studio_pane_titlebar_cap_left_showbuilder_recording;
						break;
					case BarTitleTextType.MIXER:
						EndCapLeft.BackgroundImage = Properties.Resources.studio_pane_titlebar_cap_left_mixer;
						break;
					case BarTitleTextType.BACKGROUNDTRACKS:
						EndCapLeft.BackgroundImage = Properties.Resources.studio_pane_titlebar_cap_left_backgroundtracks;
						break;
					case BarTitleTextType.SOUNDFX:
						EndCapLeft.BackgroundImage = Properties.Resources.studio_pane_titlebar_cap_left_soundfx;
						break;
				}
			}
		}
		/// <summary>
		/// Backing field for BarTitle; RecordingMode later overwrites EndCapLeft's image without
		/// changing this value.
		/// </summary>
		private BarTitleTextType _bartitle;

		/// <summary>
		/// Gets the Expanded property
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Gets the Expanded property")]
		public bool Expanded {
			get {
				return _expanded;
			}
			// Plain flag with no visual effect; expandButton_Click also flips it before raising
			// ExpandClicked.
			set {
				_expanded = value;
			}
		}

		/// <summary>
		/// Hides the Freeze button
		/// </summary>
		[System.ComponentModel.Category("Buttons")]
		[System.ComponentModel.Description("Hides the Freeze button")]
		public bool HideFreezeButton {
			// Inverts Visible; in Windows Forms, Visible also reads false while the title bar
			// itself is hidden, so this can report true in that case.
			get { return !FreezeButton.Visible; }
			set { FreezeButton.Visible = !value; }
		}

		/// <summary>
		/// Gets or sets the tool tip on the Freeze button
		/// </summary>
		[System.ComponentModel.Category("Buttons")]
		[System.ComponentModel.Description("Gets or sets the tool tip on the Freeze button")]
		public string FreezeButtonToolTip {
			get { return toolTipTitleBar.GetToolTip(FreezeButton); }
			// Writes to the shared toolTipTitleBar component, so this text replaces the tooltip
			// assigned in InitializeComponent.
			set { toolTipTitleBar.SetToolTip (this.FreezeButton, value); }
		}

		/// <summary>
		/// Gets the Freeze property
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Gets the Freeze property")]
		public bool Freeze {
			get {
				return _freeze;
			}
			set {
				// Assigning also pushes the value onto FreezeButton.Checked through
				// SetFreezeState; no FreezeClicked event is raised.
				_freeze = value;
				SetFreezeState();
			}
		}

		/// <summary>
		/// Gets the Auto Advance property
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Gets the Expanded property")]
		public bool AutoAdvance {
			get {
				return _autoadvance;
			}
			set {
				// Stores the flag and calls SetAutoAdvanceState; AutoAdvanceClicked is raised only
				// from the click handler.
				_autoadvance = value;
				SetAutoAdvanceState();
			}
		}

		/// <summary>
		/// Hides the Options button
		/// </summary>
		[System.ComponentModel.Category("Buttons")]
		[System.ComponentModel.Description("Hides the Options button")]
		public bool HideOptionsButton {
			get { return !optionsButton.Visible; }
			// Same inversion as HideFreezeButton, applied to optionsButton.Visible.
			set { optionsButton.Visible = !value; }
		}

		/// <summary>
		/// Hides the right end cap
		/// </summary>
		[System.ComponentModel.Category("Buttons")]
		[System.ComponentModel.Description("Hides the Options button")]
		public bool HideRightEndCap {
			get { return !EndCapRight.Visible;  }
			// Hides only the right cap picture; the buttons anchored beside it keep their
			// positions.
			set { EndCapRight.Visible = !value; }
		}

		/// <summary>
		/// Gets or sets the tool tip on the options button
		/// </summary>
		[System.ComponentModel.Category("Buttons")]
		[System.ComponentModel.Description("Gets or sets the tool tip on the options button")]
		public string OptionsButtonToolTip {
			get { return toolTipTitleBar.GetToolTip (optionsButton); }
			set { toolTipTitleBar.SetToolTip (this.optionsButton, value); }
		}

		/// <summary>
		/// Gets or sets whether the title bar images reflect play or record mode
		/// </summary>
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Gets or sets the tool tip color to reflect play or record mode")]
		public bool RecordingMode {
			get { return _recordingmode; }
			// Acts only on a change of mode, so assigning the current value does nothing and
			// repeated calls don't reload resources.
			set {
				if (value && !_recordingmode) {
					// Entering recording: every normal and checked image of FreezeButton, the four
					// optionsButton images and the three backdrop images are swapped inside one
					// SuspendLayout/ResumeLayout pair.
					this.SuspendLayout();
					FreezeButton.ImageCheckedInactive = Properties.Resources.studio_pane_titlebar_freezebutton_recording_frozen_disabled;
					FreezeButton.ImageCheckedNormal = Properties.Resources.studio_pane_titlebar_freezebutton_recording_frozen_enabled;
					FreezeButton.ImageCheckedMouseOver = Properties.Resources.studio_pane_titlebar_freezebutton_recording_frozen_hover;
					FreezeButton.ImageCheckedPressed = Properties.Resources.studio_pane_titlebar_freezebutton_recording_frozen_pressed;
					FreezeButton.ImageInactive = Properties.Resources.studio_pane_titlebar_freezebutton_recording_notfrozen_disabled;
					FreezeButton.ImageMouseOver = Properties.Resources.studio_pane_titlebar_freezebutton_recording_notfrozen_hover;
					FreezeButton.ImagePressed = Properties.Resources.studio_pane_titlebar_freezebutton_recording_notfrozen_pressed;
					FreezeButton.ImageNormal = Properties.Resources.studio_pane_titlebar_freezebutton_recording_notfrozen_enabled;
					
					optionsButton.ImageInactive = Properties.Resources.studio_pane_titlebar_optionsbutton_recording_disabled;
					optionsButton.ImageMouseOver = Properties.Resources.studio_pane_titlebar_optionsbutton_recording_hover;
					optionsButton.ImagePressed = Properties.Resources.studio_pane_titlebar_optionsbutton_recording_pressed;
					optionsButton.ImageNormal = Properties.Resources.studio_pane_titlebar_optionsbutton_recording_enabled;

					this.BackgroundImage = Properties.Resources.studio_pane_titlebar_recording_bg;
					EndCapRight.BackgroundImage = Properties.Resources.studio_pane_titlebar_recording_cap_right;
					// The left cap is set to the show-builder recording image here, whatever
					// BarTitle currently holds.
					EndCapLeft.BackgroundImage = Properties.Resources.studio_pane_titlebar_cap_left_showbuilder_recording;

					this.ResumeLayout();
					// Applies Checked from _freeze again after the image sets change, so the
					// button redraws with the image that matches its freeze state.
					SetFreezeState();

					// Updated last, so the property still reports the old mode while the swap
					// runs.
					_recordingmode = value;

				} else if (!value && _recordingmode) {
					this.SuspendLayout();
					// Leaving recording: the control is disabled while the images are swapped back
					// to the not-recording set, and is enabled again before layout resumes.
					this.Enabled = false;
					FreezeButton.ImageCheckedInactive = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_frozen_disabled;
					FreezeButton.ImageCheckedNormal = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_frozen_enabled;
					FreezeButton.ImageCheckedMouseOver = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_frozen_hover;
					FreezeButton.ImageCheckedPressed = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_frozen_pressed;
					FreezeButton.ImageInactive = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_notfrozen_disabled;
					FreezeButton.ImageMouseOver = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_notfrozen_hover;
					FreezeButton.ImagePressed = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_notfrozen_pressed;
					FreezeButton.ImageNormal = Properties.Resources.studio_pane_titlebar_freezebutton_notrecording_notfrozen_enabled;

					optionsButton.ImageInactive = Properties.Resources.studio_pane_titlebar_optionsbutton_notrecording_disabled;
					optionsButton.ImageMouseOver = Properties.Resources.studio_pane_titlebar_optionsbutton_notrecording_hover;
					optionsButton.ImagePressed = Properties.Resources.studio_pane_titlebar_optionsbutton_notrecording_pressed;
					optionsButton.ImageNormal = Properties.Resources.studio_pane_titlebar_optionsbutton_notrecording_enabled;

					this.BackgroundImage = Properties.Resources.studio_pane_titlebar_notrecording_bg;
					EndCapRight.BackgroundImage = Properties.Resources.studio_pane_titlebar_notrecording_cap_right;
					// Resets the left cap to the plain show-builder image, again without checking
					// BarTitle.
					EndCapLeft.BackgroundImage = Properties.Resources.studio_pane_titlebar_cap_left_showbuilder;
					this.Enabled = true;
					this.ResumeLayout();
					SetFreezeState();

					_recordingmode = value;
				}
			}
		}

		private void addItemButton_Click(object sender, EventArgs e)
		{
			// Raises the event only when a handler is subscribed, and passes the clicked button as
			// sender rather than the TitleBar.
			if (AddItemClicked != null)
				AddItemClicked(sender, e);
		}

		private void optionsButton_Click(object sender, EventArgs e)
		{
			// Same pattern: subscribers receive the options button as sender.
			if (OptionsClicked != null)
				OptionsClicked(sender, e);
		}

		private void expandButton_Click(object sender, EventArgs e)
		{
			// Flips the flag before raising ExpandClicked, so subscribers read the new Expanded
			// value.
			_expanded = !_expanded;

			if (ExpandClicked != null)
				ExpandClicked(sender, e);
		}

		private void expandButton_MouseEnter(object sender, EventArgs e)
		{
		}

		private void expandButton_MouseLeave(object sender, EventArgs e)
		{
		}

		private void expandButton_MouseDown(object sender, MouseEventArgs e)
		{
		}

		private void expandButton_MouseUp(object sender, MouseEventArgs e)
		{
		}

		private void deleteSelectedItemsButton_Click(object sender, EventArgs e)
		{
			if (DeleteSelectedItemsClicked != null)
				DeleteSelectedItemsClicked(sender, e);
		}

		private void FreezeButton_Click(object sender, EventArgs e)
		{
		  // Copies the button's Checked value into _freeze, so the flag follows whatever state the
		  // button is in after the click.
		  if (FreezeButton.Checked)
			_freeze = true;
		  else
			_freeze = false;

		  // Writes the flag back onto the button before notifying subscribers, so Freeze is
		  // already current when FreezeClicked handlers run.
		  SetFreezeState();

		  if (FreezeClicked != null)
			FreezeClicked(sender, e);
		}

		private void autoAdvanceButton_Click(object sender, EventArgs e)
		{
			// Toggles the flag without looking at any button state, then raises
			// AutoAdvanceClicked.
			_autoadvance = !_autoadvance;
			SetAutoAdvanceState();

			if (AutoAdvanceClicked != null)
				AutoAdvanceClicked(sender, e);
		}

		/// <summary>
		/// The one place that pushes _freeze onto FreezeButton.Checked; the Freeze setter, the
		/// click handler and RecordingMode all rely on it.
		/// </summary>
		private void SetFreezeState()
		{
			if (_freeze)
			{
				FreezeButton.Checked = true;
			}
			else
			{
				FreezeButton.Checked = false;
			}
		}

		private void SetAutoAdvanceState()
		{
			if (_freeze)
			{
			}
			else
			{
			}
		}

		private void TitleBar_Paint(object sender, PaintEventArgs e)
		{
			// Only the border is painted here; the background image is drawn by the base
			// UserControl.
			paint_Border(e);
		}

		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Enable the border of the control")]
		[System.ComponentModel.Browsable(true)]
		public bool BorderEnabled {
			/// <summary>
			/// Gets or sets whether a border is painted.
			/// </summary>
			get {
				return _borderenabled;
			}
			set {
				// The setter does not call Invalidate, so a change shows up at the next paint of
				// the control.
				_borderenabled = value;
			}
		}

		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Color of the border around the button")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
		[System.ComponentModel.Browsable(true)]
		public Color BorderColor {
			/// <summary>
			/// Gets or sets the color of the normal border.
			/// </summary>
			get {
				return _BorderColor;
			}
			set {
				// Like BorderEnabled, the new colour is used only when the control next paints.
				_BorderColor = value;
			}
		}

		/// <summary>
		/// Draws two one-pixel vertical lines at the left and right edges, from y = Height + 1 up
		/// to y = 18, leaving the 18-pixel-high bar strip untouched; at the default 680x26 size
		/// they run from (0,27) to (0,18) and from (679,27) to (679,18).
		/// </summary>
		private void paint_Border(PaintEventArgs e) {
			if (!_borderenabled)
				return;
			// Returns early when the event argument or its Graphics is missing, before any pen is
			// created.
			if (e == null) return;
			if (e.Graphics == null) return;

			Pen p = new Pen(BorderColor, 1);
			Point[] pl = new Point[] {
				new Point (0, this.Height + 1),
				new Point (0, 18)
			};

			Point[] pr = new Point[] {
				new Point (this.Width - 1, this.Height + 1),
				new Point (this.Width - 1, 18)
			};

			e.Graphics.DrawLines(p, pl);
			e.Graphics.DrawLines(p, pr);
			// The pen holds a GDI handle, so it is disposed once both lines are drawn.
			p.Dispose();
		}

		private void EndCapLeft_Paint(object sender, PaintEventArgs e) {
		}

		private void FreezeButton_Paint(object sender, PaintEventArgs e) {
		}

		private void optionsButton_Paint(object sender, PaintEventArgs e) {
		}

		private void EndCapRight_Paint(object sender, PaintEventArgs e) {
		}

		private void FreezeButton_Click_1(object sender, EventArgs e) {

		}
	}
}
