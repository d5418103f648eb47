/*
 * Runs a recorder and player panel above a scrolling list of audio clips and turns button, slider,
 * keyboard, clip and drag-drop input into events for the host. The host drives it through public
 * members such as AddItem, DeleteClip, SetPlayerMode, ShowWaveform, ClipLengthRecording and
 * Activity. Its handlers call back into the same members to add clips, remove them or change
 * state. The list is kept twice: `_clips` holds clips in on-screen order, top first, and
 * `pnlScrollView.Controls` holds the same clips plus the permanent `pnlEmptyRackInfo` child. Every
 * add, move and delete keeps the two in step. The `_playing` and `_recording` flags decide what
 * Stop resets. SetPlayerMode must come before ShowWaveform, and AddDisplaySelectionItems must come
 * before DisplaySelectionIndex is set.
 */
#pragma warning disable 1591 

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;

using SolveTix.Library;

namespace SolveTix.Windows.Forms.Controls
{
	/// <summary>
	/// Recorder Rack custom user control - displays recording, playback and editing functions and content and responds to selection, record, play, playback
	/// clip drag drop events
	/// </summary>
	public class RecorderPlayerRack : System.Windows.Forms.UserControl
	{
		private TitleBar titleBar;
		private NineRays.Win.Widgets.AdvancedLevel vuMeterRight;
		private NineRays.Win.Widgets.AdvancedLevel vuMeterLeft;
		private System.Windows.Forms.Label lblClipLength;
		private System.Windows.Forms.Label lblRecorderActivity;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolTip toolTipRecorderRack;
		private NineRays.Win.Widgets.AdvancedSlider zoomSlider;
		private System.Windows.Forms.Panel pnlScrollView;
		private System.Windows.Forms.Panel pnlEmptyRackInfo;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Panel bottomBorderPanel;
		private System.Windows.Forms.Panel topBorderPanel;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripVisualization;
		private System.Windows.Forms.Label label5;
		private SBVisualizationButton btnSelectVisualization;
		private System.Windows.Forms.Label lblShowLength;
		private IContainer components = null;

		/// <summary>
		/// Set only while the mouse is held on the progress slider. progressSlider_ValueChanged
		/// raises ProgressSliderValueChanged only then, so values set from code are not echoed back
		/// as seeks.
		/// </summary>
		private bool _progressslidermousedown = false;
		/// <summary>
		/// The same mouse gate for the zoom slider and ZoomSliderValueChanged.
		/// </summary>
		private bool _zoomslidermousedown = false;
		/// <summary>
		/// Index 0 is the top clip on screen. MoveUp and MoveDown rebuild this list from the
		/// panel's child order, and SelectedClip, SetMoveButtonState and the arrow-key handlers all
		/// index into it.
		/// </summary>
		private List<ShowBuilderClipItem> _clips = new List<ShowBuilderClipItem>();
		/// <summary>
		/// Backs ShowBuilderClipListEnabled. It turns false while playing or recording, which locks
		/// the add and command buttons.
		/// </summary>
		private bool _showbuildercliplistenabled = true;
		private bool _enablecommandbuttons = true;
		/// <summary>
		/// Holds only the latest short-lived worker started by ClipLengthRecording or
		/// ClipLengthPlaying. Each call replaces the reference.
		/// </summary>
		private Thread formcontrolThread = null;
		private CustomSlider progressSlider;
		private VisualizationBox visualizationBox;
		private ContextMenuStrip addItemsContextMenu;
		private ToolStripMenuItem addClipFromAudioFileToolStripMenuItem;
		private PictureBox pictureBoxZoomIcon;
		private BitmapButtonEx btnPause;
		private BitmapButtonEx btnPlay;
		private BitmapButtonEx btnMicPreview;
		private BitmapButtonEx btnDeleteClip;
		private BitmapButtonEx btnExportClip;
		private BitmapButtonEx btnOpenClipFolder;
		private BitmapButtonEx btnMoveUp;
		private BitmapButtonEx btnAddClip;
		private BitmapButtonEx btnEmptyRackInfo_Record;
		private BitmapButtonEx btnEmptyRackInfo_AddClip;
		private BitmapButtonEx btnForward;
		private BitmapButtonEx btnSplitClip;
		private BitmapButtonEx btnStop;
		private BitmapButtonEx btnRecord;
		private BitmapButtonEx btnRewind;
		private BitmapButtonEx btnMoveDown;
		private Panel panel2;
		private Panel panel1;
		private Panel panel3;
		private Label label1;
		private Panel panelLabelLength;
		/// <summary>
		/// The clip passed to SetPlayerMode. ShowWaveform draws this clip, and the field stays set
		/// until the next SetPlayerMode call.
		/// </summary>
		private ShowBuilderClipItem _playmodeclip;
		/// <summary>
		/// True from Play, or from PlayButtonsEnabled set to true, until StopPlay. btnStop_Click
		/// checks it before `_recording`, so playback wins if both are set.
		/// </summary>
		private bool _playing;
		/// <summary>
		/// Set by Record and btnEmptyRackInfo_Record_Click and cleared in btnStop_Click. It chooses
		/// the recording reset branch there.
		/// </summary>
		private bool _recording;
		/// <summary>
		/// Total show length in seconds, shown in lblShowLength. UpdateShowLengthTime sums it from
		/// scratch, while DeleteClip(Guid) subtracts from it.
		/// </summary>
		private float _showlength;
		/// <summary>
		/// Length in seconds of the recording in progress, from ClipLengthRecording.
		/// UpdateShowLengthTime adds it to the clip sum.
		/// </summary>
		private float _recordinglength;
		/// <summary>
		/// Starts true, so only a change to false hides the zoom controls. The WaveformMode setter
		/// acts only on a real change.
		/// </summary>
		private bool _waveformmode = true;
		/// <summary>
		/// The same color the designer gives titleBar's border, so a drawn outline matches the
		/// title bar.
		/// </summary>
		private Color _BorderColor = Color.FromArgb(202, 224, 251);
		/// <summary>
		/// Off by default, so paint_Border draws nothing until BorderEnabled is set.
		/// </summary>
		private bool _borderenabled = false;
		/// <summary>
		/// Builds the designer controls, then puts the rack in its idle state. Record is enabled,
		/// the play controls are off, and the speed is normal.
		/// </summary>
		public RecorderPlayerRack()
		{
			// This must run first, because every following line touches designer-created controls.
			InitializeComponent();
			// This runs before PlaySpeed is set. PlaySpeed = 1 then sets the rewind and forward
			// tooltips, since the field starts at 0.
			ClearRecorderRack();
			// This turns off Play and the progress slider and moves the slider from the designer's
			// 500 back to 0.
			PlayControlsVisible = false;
			PlaySpeed = 1;
            toolTipRecorderRack.ShowAlways = true;
			// The bottom command buttons get their tooltips here. The designer sets tooltips only
			// for the transport and visualization controls.
			toolTipRecorderRack.SetToolTip(btnAddClip, "Add new audio clip");
			toolTipRecorderRack.SetToolTip(btnEmptyRackInfo_AddClip, "Add new audio clip");
			toolTipRecorderRack.SetToolTip(btnMoveDown, "Moves selected clip down");
			toolTipRecorderRack.SetToolTip(btnMoveUp, "Moves selected clip up");
			toolTipRecorderRack.SetToolTip(btnOpenClipFolder, "Open clip folder");
			toolTipRecorderRack.SetToolTip(btnExportClip, "Export selected clip");
			toolTipRecorderRack.SetToolTip(btnDeleteClip, "Delete selected clip");
			// This comes last. The field starts true, so this assignment really disables the
			// command buttons.
			EnableCommandButtons = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// `components` owns the tooltip and both context menus created in InitializeComponent,
			// so disposing it releases them with the control.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		///<summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		///</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecorderPlayerRack));
			this.lblRecorderActivity = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblClipLength = new System.Windows.Forms.Label();
			this.vuMeterRight = new NineRays.Win.Widgets.AdvancedLevel();
			this.vuMeterLeft = new NineRays.Win.Widgets.AdvancedLevel();
			this.toolTipRecorderRack = new System.Windows.Forms.ToolTip(this.components);
			this.zoomSlider = new NineRays.Win.Widgets.AdvancedSlider();
			this.btnRecord = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.btnSplitClip = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.btnStop = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.btnPause = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.btnPlay = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.btnMicPreview = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.btnEmptyRackInfo_Record = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.btnSelectVisualization = new SolveTix.Windows.Forms.Controls.SBVisualizationButton();
			this.pnlScrollView = new System.Windows.Forms.Panel();
			this.addItemsContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addClipFromAudioFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlEmptyRackInfo = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.btnEmptyRackInfo_AddClip = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.contextMenuStripVisualization = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.lblShowLength = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pictureBoxZoomIcon = new System.Windows.Forms.PictureBox();
			this.topBorderPanel = new System.Windows.Forms.Panel();
			this.bottomBorderPanel = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.panelLabelLength = new System.Windows.Forms.Panel();
			this.btnDeleteClip = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.btnRewind = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.btnExportClip = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.btnOpenClipFolder = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.btnMoveUp = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.btnMoveDown = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.btnAddClip = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.btnForward = new SolveTix.Windows.Forms.Controls.BitmapButtonEx();
			this.visualizationBox = new SolveTix.Windows.Forms.Controls.VisualizationBox();
			this.progressSlider = new SolveTix.Windows.Forms.Controls.CustomSlider();
			this.titleBar = new SolveTix.Windows.Forms.Controls.TitleBar();
			this.pnlScrollView.SuspendLayout();
			this.addItemsContextMenu.SuspendLayout();
			this.pnlEmptyRackInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxZoomIcon)).BeginInit();
			this.panelLabelLength.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblRecorderActivity
			// 
			this.lblRecorderActivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblRecorderActivity.AutoEllipsis = true;
			this.lblRecorderActivity.BackColor = System.Drawing.Color.White;
			this.lblRecorderActivity.CausesValidation = false;
			this.lblRecorderActivity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRecorderActivity.Location = new System.Drawing.Point(8, 24);
			this.lblRecorderActivity.Name = "lblRecorderActivity";
			this.lblRecorderActivity.Size = new System.Drawing.Size(305, 18);
			this.lblRecorderActivity.TabIndex = 50;
			this.lblRecorderActivity.Text = "Record Preview";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.CausesValidation = false;
			this.label3.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.label3.Location = new System.Drawing.Point(29, 121);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(11, 11);
			this.label3.TabIndex = 50;
			this.label3.Text = "R";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.CausesValidation = false;
			this.label2.Font = new System.Drawing.Font("Tahoma", 6.75F);
			this.label2.Location = new System.Drawing.Point(13, 121);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(9, 11);
			this.label2.TabIndex = 50;
			this.label2.Text = "L";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblClipLength
			// 
			this.lblClipLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblClipLength.AutoSize = true;
			this.lblClipLength.BackColor = System.Drawing.Color.White;
			this.lblClipLength.CausesValidation = false;
			this.lblClipLength.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblClipLength.Location = new System.Drawing.Point(319, 24);
			this.lblClipLength.MaximumSize = new System.Drawing.Size(150, 18);
			this.lblClipLength.MinimumSize = new System.Drawing.Size(80, 18);
			this.lblClipLength.Name = "lblClipLength";
			this.lblClipLength.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblClipLength.Size = new System.Drawing.Size(80, 18);
			this.lblClipLength.TabIndex = 25;
			this.lblClipLength.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// vuMeterRight
			// 
			this.vuMeterRight.BackColor = System.Drawing.Color.White;
			this.vuMeterRight.BarWidth = 8;
			this.vuMeterRight.Bevel.Style = NineRays.Win.Widgets.BevelStyle.Flat;
			this.vuMeterRight.CausesValidation = false;
			this.vuMeterRight.DangerValue = 0;
			this.vuMeterRight.EndColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(38)), ((System.Byte)(164)));
			this.vuMeterRight.IndicatorOnly = true;
			this.vuMeterRight.IndicatorWidth = 8;
			this.vuMeterRight.Labels = new string[0];
			this.vuMeterRight.LabelsPosition = NineRays.Win.Widgets.SliderElementsPosition.Start;
			this.vuMeterRight.Location = new System.Drawing.Point(29, 38);
			this.vuMeterRight.Maximum = 32768;
			this.vuMeterRight.MiddleColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(220)), ((System.Byte)(71)));
			this.vuMeterRight.Name = "vuMeterRight";
			this.vuMeterRight.Orientation = NineRays.Win.Widgets.Orientation.Vertical;
			this.vuMeterRight.ScaleColor = System.Drawing.Color.Gray;
			this.vuMeterRight.ScaleColorMode = NineRays.Win.Widgets.ScaleColorMode.Linear;
			this.vuMeterRight.Size = new System.Drawing.Size(8, 86);
			this.vuMeterRight.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(63)), ((System.Byte)(204)), ((System.Byte)(255)));
			this.vuMeterRight.TabIndex = 50;
			this.vuMeterRight.TabStop = false;
			this.vuMeterRight.TicksCount = 12;
			this.vuMeterRight.TicksLenght = -8;
			this.vuMeterRight.TicksPosition = NineRays.Win.Widgets.SliderElementsPosition.Inside;
			this.vuMeterRight.TicksSubDivisionsCount = 0;
			this.vuMeterRight.Value = 32768;
			this.vuMeterRight.WarningColor = System.Drawing.SystemColors.ButtonHighlight;
			this.vuMeterRight.WarningValue = 90;
			// 
			// vuMeterLeft
			// 
			this.vuMeterLeft.BackColor = System.Drawing.Color.White;
			this.vuMeterLeft.BarWidth = 8;
			this.vuMeterLeft.Bevel.Style = NineRays.Win.Widgets.BevelStyle.Flat;
			this.vuMeterLeft.CausesValidation = false;
			this.vuMeterLeft.DangerValue = 90;
			this.vuMeterLeft.EndColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(38)), ((System.Byte)(164)));
			this.vuMeterLeft.IndicatorOnly = true;
			this.vuMeterLeft.IndicatorWidth = 8;
			this.vuMeterLeft.Labels = new string[0];
			this.vuMeterLeft.LabelsPosition = NineRays.Win.Widgets.SliderElementsPosition.Start;
			this.vuMeterLeft.Location = new System.Drawing.Point(13, 38);
			this.vuMeterLeft.Maximum = 32768;
			this.vuMeterLeft.MiddleColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(220)), ((System.Byte)(71)));
			this.vuMeterLeft.Name = "vuMeterLeft";
			this.vuMeterLeft.Orientation = NineRays.Win.Widgets.Orientation.Vertical;
			this.vuMeterLeft.ScaleColor = System.Drawing.Color.Gray;
			this.vuMeterLeft.ScaleColorMode = NineRays.Win.Widgets.ScaleColorMode.Linear;
			this.vuMeterLeft.Size = new System.Drawing.Size(8, 86);
			this.vuMeterLeft.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(63)), ((System.Byte)(204)), ((System.Byte)(255)));
			this.vuMeterLeft.TabIndex = 50;
			this.vuMeterLeft.TabStop = false;
			this.vuMeterLeft.TicksCount = 12;
			this.vuMeterLeft.TicksLenght = -8;
			this.vuMeterLeft.TicksPosition = NineRays.Win.Widgets.SliderElementsPosition.Inside;
			this.vuMeterLeft.TicksSubDivisionsCount = 0;
			this.vuMeterLeft.Value = 32767;
			this.vuMeterLeft.WarningColor = System.Drawing.SystemColors.ButtonHighlight;
			this.vuMeterLeft.WarningValue = 90;
			// 
			// toolTipRecorderRack
			// 
			this.toolTipRecorderRack.IsBalloon = true;
			this.toolTipRecorderRack.ShowAlways = true;
			// 
			// zoomSlider
			// 
			this.zoomSlider.ActiveBarColor = System.Drawing.Color.White;
			this.zoomSlider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.zoomSlider.BackColor = System.Drawing.Color.White;
			this.zoomSlider.BarBevel = NineRays.Win.Widgets.BevelStyle.Inset;
			this.zoomSlider.BarWidth = 3;
			this.zoomSlider.Bevel.Style = NineRays.Win.Widgets.BevelStyle.Flat;
			this.zoomSlider.CausesValidation = false;
			this.zoomSlider.DangerValue = 101;
			this.zoomSlider.Font = new System.Drawing.Font("Tahoma", 6F);
			this.zoomSlider.InactiveBarColor = System.Drawing.Color.White;
			this.zoomSlider.Labels = new string[0];
			this.zoomSlider.LabelsCount = 0;
			this.zoomSlider.LabelsPosition = NineRays.Win.Widgets.SliderElementsPosition.Start;
			this.zoomSlider.Location = new System.Drawing.Point(414, 37);
			this.zoomSlider.Margin = new System.Windows.Forms.Padding(0);
			this.zoomSlider.Name = "zoomSlider";
			this.zoomSlider.Orientation = NineRays.Win.Widgets.Orientation.Vertical;
			this.zoomSlider.ScaleColor = System.Drawing.Color.Gray;
			this.zoomSlider.ScaleColorMode = NineRays.Win.Widgets.ScaleColorMode.Linear;
			this.zoomSlider.Size = new System.Drawing.Size(33, 92);
			this.zoomSlider.SliderHotImage = ((System.Drawing.Image)(resources.GetObject("zoomSlider.SliderHotImage")));
			this.zoomSlider.SliderImage = ((System.Drawing.Image)(resources.GetObject("zoomSlider.SliderImage")));
			this.zoomSlider.SliderSize = new System.Drawing.Size(22, 10);
			this.zoomSlider.SliderStyle = NineRays.Win.Widgets.SliderStyle.Caret;
			this.zoomSlider.TabIndex = 50;
			this.zoomSlider.TabStop = false;
			this.zoomSlider.TicksCount = 1;
			this.zoomSlider.TicksLenght = 3;
			this.zoomSlider.TicksPosition = NineRays.Win.Widgets.SliderElementsPosition.End;
			this.zoomSlider.TicksSubDivisionsCount = 10;
			this.toolTipRecorderRack.SetToolTip(this.zoomSlider, "Zoom");
			this.zoomSlider.Value = 100;
			this.zoomSlider.MouseDown += new System.Windows.Forms.MouseEventHandler(this.zoomSlider_MouseDown);
			this.zoomSlider.ValueChanged += new System.EventHandler(this.zoomSlider_ValueChanged);
			this.zoomSlider.MouseUp += new System.Windows.Forms.MouseEventHandler(this.zoomSlider_MouseUp);
			// 
			// btnRecord
			// 
			this.btnRecord.AccessibleControlName = "Record";
			this.btnRecord.AccessibleDescription = "Record new clip";
			this.btnRecord.AccessibleName = "Record off";
			this.btnRecord.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnRecord.BackColor = System.Drawing.Color.White;
			this.btnRecord.BorderColor = System.Drawing.Color.White;
			this.btnRecord.BorderEnabled = false;
			this.btnRecord.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Checked;
			this.btnRecord.Checked = false;
			this.btnRecord.DisabledGrayShadow = false;
			this.btnRecord.FocusRectangleEnabled = true;
			this.btnRecord.GradientBackgroundEnabled = false;
			this.btnRecord.Image = null;
			this.btnRecord.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnRecord.ImageBorderEnabled = false;
			this.btnRecord.ImageCheckedFocused = null;
			this.btnRecord.ImageCheckedInactive = ((System.Drawing.Image)(resources.GetObject("btnRecord.ImageCheckedInactive")));
			this.btnRecord.ImageCheckedMouseOver = ((System.Drawing.Image)(resources.GetObject("btnRecord.ImageCheckedMouseOver")));
			this.btnRecord.ImageCheckedNormal = ((System.Drawing.Image)(resources.GetObject("btnRecord.ImageCheckedNormal")));
			this.btnRecord.ImageCheckedPressed = ((System.Drawing.Image)(resources.GetObject("btnRecord.ImageCheckedPressed")));
			this.btnRecord.ImageDropShadow = false;
			this.btnRecord.ImageFocused = null;
			this.btnRecord.ImageInactive = ((System.Drawing.Image)(resources.GetObject("btnRecord.ImageInactive")));
			this.btnRecord.ImageMouseOver = ((System.Drawing.Image)(resources.GetObject("btnRecord.ImageMouseOver")));
			this.btnRecord.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnRecord.ImageNormal")));
			this.btnRecord.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnRecord.ImagePressed")));
			this.btnRecord.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnRecord.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnRecord.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnRecord.InnerBorderEnabled = false;
			this.btnRecord.InputKeyEventLeftRight = false;
			this.btnRecord.Location = new System.Drawing.Point(102, 150);
			this.btnRecord.Name = "btnRecord";
			this.btnRecord.OffsetPressedContent = false;
			this.btnRecord.Size = new System.Drawing.Size(35, 25);
			this.btnRecord.StretchImage = false;
			this.btnRecord.TabIndex = 5;
			this.btnRecord.TextDropShadow = true;
			this.toolTipRecorderRack.SetToolTip(this.btnRecord, "Record new clip");
			this.btnRecord.UseVisualStyleBackColor = false;
			this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
			// 
			// btnSplitClip
			// 
			this.btnSplitClip.AccessibleControlName = "Split Clip";
			this.btnSplitClip.AccessibleDescription = "Split current clip into two clips";
			this.btnSplitClip.AccessibleName = "Split Clip";
			this.btnSplitClip.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnSplitClip.BackColor = System.Drawing.Color.White;
			this.btnSplitClip.BorderColor = System.Drawing.Color.White;
			this.btnSplitClip.BorderEnabled = false;
			this.btnSplitClip.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
			this.btnSplitClip.Checked = false;
			this.btnSplitClip.DisabledGrayShadow = false;
			this.btnSplitClip.FocusRectangleEnabled = true;
			this.btnSplitClip.GradientBackgroundEnabled = false;
			this.btnSplitClip.Image = null;
			this.btnSplitClip.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnSplitClip.ImageBorderEnabled = false;
			this.btnSplitClip.ImageCheckedFocused = null;
			this.btnSplitClip.ImageCheckedInactive = null;
			this.btnSplitClip.ImageCheckedMouseOver = null;
			this.btnSplitClip.ImageCheckedNormal = null;
			this.btnSplitClip.ImageCheckedPressed = null;
			this.btnSplitClip.ImageDropShadow = false;
			this.btnSplitClip.ImageFocused = null;
			this.btnSplitClip.ImageInactive = ((System.Drawing.Image)(resources.GetObject("btnSplitClip.ImageInactive")));
			this.btnSplitClip.ImageMouseOver = ((System.Drawing.Image)(resources.GetObject("btnSplitClip.ImageMouseOver")));
			this.btnSplitClip.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnSplitClip.ImageNormal")));
			this.btnSplitClip.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnSplitClip.ImagePressed")));
			this.btnSplitClip.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnSplitClip.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnSplitClip.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnSplitClip.InnerBorderEnabled = false;
			this.btnSplitClip.InputKeyEventLeftRight = false;
			this.btnSplitClip.Location = new System.Drawing.Point(271, 153);
			this.btnSplitClip.Name = "btnSplitClip";
			this.btnSplitClip.OffsetPressedContent = false;
			this.btnSplitClip.Size = new System.Drawing.Size(27, 20);
			this.btnSplitClip.StretchImage = false;
			this.btnSplitClip.TabIndex = 9;
			this.btnSplitClip.TextDropShadow = true;
			this.toolTipRecorderRack.SetToolTip(this.btnSplitClip, "Split clip");
			this.btnSplitClip.UseVisualStyleBackColor = false;
			this.btnSplitClip.Click += new System.EventHandler(this.btnSplitClip_Click);
			// 
			// btnStop
			// 
			this.btnStop.AccessibleControlName = "Stop";
			this.btnStop.AccessibleDescription = "Stop clip or recording";
			this.btnStop.AccessibleName = "Stop";
			this.btnStop.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnStop.BackColor = System.Drawing.Color.White;
			this.btnStop.BorderColor = System.Drawing.Color.White;
			this.btnStop.BorderEnabled = false;
			this.btnStop.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
			this.btnStop.Checked = false;
			this.btnStop.DisabledGrayShadow = false;
			this.btnStop.FocusRectangleEnabled = true;
			this.btnStop.GradientBackgroundEnabled = false;
			this.btnStop.Image = null;
			this.btnStop.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnStop.ImageBorderEnabled = false;
			this.btnStop.ImageCheckedFocused = null;
			this.btnStop.ImageCheckedInactive = null;
			this.btnStop.ImageCheckedMouseOver = null;
			this.btnStop.ImageCheckedNormal = null;
			this.btnStop.ImageCheckedPressed = null;
			this.btnStop.ImageDropShadow = false;
			this.btnStop.ImageFocused = null;
			this.btnStop.ImageInactive = ((System.Drawing.Image)(resources.GetObject("btnStop.ImageInactive")));
			this.btnStop.ImageMouseOver = ((System.Drawing.Image)(resources.GetObject("btnStop.ImageMouseOver")));
			this.btnStop.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnStop.ImageNormal")));
			this.btnStop.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnStop.ImagePressed")));
			this.btnStop.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnStop.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnStop.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnStop.InnerBorderEnabled = false;
			this.btnStop.InputKeyEventLeftRight = false;
			this.btnStop.Location = new System.Drawing.Point(225, 150);
			this.btnStop.Name = "btnStop";
			this.btnStop.OffsetPressedContent = false;
			this.btnStop.Size = new System.Drawing.Size(35, 25);
			this.btnStop.StretchImage = false;
			this.btnStop.TabIndex = 8;
			this.btnStop.TextDropShadow = true;
			this.toolTipRecorderRack.SetToolTip(this.btnStop, "Stop");
			this.btnStop.UseVisualStyleBackColor = false;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// btnPause
			// 
			this.btnPause.AccessibleControlName = "Pause";
			this.btnPause.AccessibleDescription = "Pause clip or recording";
			this.btnPause.AccessibleName = "Pause off";
			this.btnPause.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnPause.BackColor = System.Drawing.Color.White;
			this.btnPause.BorderColor = System.Drawing.Color.White;
			this.btnPause.BorderEnabled = false;
			this.btnPause.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Checked;
			this.btnPause.Checked = false;
			this.btnPause.DisabledGrayShadow = false;
			this.btnPause.FocusRectangleEnabled = true;
			this.btnPause.GradientBackgroundEnabled = false;
			this.btnPause.Image = null;
			this.btnPause.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnPause.ImageBorderEnabled = false;
			this.btnPause.ImageCheckedFocused = null;
			this.btnPause.ImageCheckedInactive = ((System.Drawing.Image)(resources.GetObject("btnPause.ImageCheckedInactive")));
			this.btnPause.ImageCheckedMouseOver = ((System.Drawing.Image)(resources.GetObject("btnPause.ImageCheckedMouseOver")));
			this.btnPause.ImageCheckedNormal = ((System.Drawing.Image)(resources.GetObject("btnPause.ImageCheckedNormal")));
			this.btnPause.ImageCheckedPressed = ((System.Drawing.Image)(resources.GetObject("btnPause.ImageCheckedPressed")));
			this.btnPause.ImageDropShadow = false;
			this.btnPause.ImageFocused = null;
			this.btnPause.ImageInactive = ((System.Drawing.Image)(resources.GetObject("btnPause.ImageInactive")));
			this.btnPause.ImageMouseOver = ((System.Drawing.Image)(resources.GetObject("btnPause.ImageMouseOver")));
			this.btnPause.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnPause.ImageNormal")));
			this.btnPause.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnPause.ImagePressed")));
			this.btnPause.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnPause.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnPause.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnPause.InnerBorderEnabled = false;
			this.btnPause.InputKeyEventLeftRight = false;
			this.btnPause.Location = new System.Drawing.Point(184, 150);
			this.btnPause.Name = "btnPause";
			this.btnPause.OffsetPressedContent = false;
			this.btnPause.Size = new System.Drawing.Size(35, 25);
			this.btnPause.StretchImage = false;
			this.btnPause.TabIndex = 7;
			this.btnPause.TextDropShadow = true;
			this.toolTipRecorderRack.SetToolTip(this.btnPause, "Pause");
			this.btnPause.UseVisualStyleBackColor = false;
			this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
			// 
			// btnPlay
			// 
			this.btnPlay.AccessibleControlName = "Play";
			this.btnPlay.AccessibleDescription = "Play selected clip";
			this.btnPlay.AccessibleName = "Play off";
			this.btnPlay.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnPlay.BackColor = System.Drawing.Color.White;
			this.btnPlay.BorderColor = System.Drawing.Color.White;
			this.btnPlay.BorderEnabled = false;
			this.btnPlay.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Checked;
			this.btnPlay.Checked = false;
			this.btnPlay.DisabledGrayShadow = false;
			this.btnPlay.FocusRectangleEnabled = true;
			this.btnPlay.GradientBackgroundEnabled = false;
			this.btnPlay.Image = null;
			this.btnPlay.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnPlay.ImageBorderEnabled = false;
			this.btnPlay.ImageCheckedFocused = null;
			this.btnPlay.ImageCheckedInactive = ((System.Drawing.Image)(resources.GetObject("btnPlay.ImageCheckedInactive")));
			this.btnPlay.ImageCheckedMouseOver = ((System.Drawing.Image)(resources.GetObject("btnPlay.ImageCheckedMouseOver")));
			this.btnPlay.ImageCheckedNormal = ((System.Drawing.Image)(resources.GetObject("btnPlay.ImageCheckedNormal")));
			this.btnPlay.ImageCheckedPressed = ((System.Drawing.Image)(resources.GetObject("btnPlay.ImageCheckedPressed")));
			this.btnPlay.ImageDropShadow = false;
			this.btnPlay.ImageFocused = null;
			this.btnPlay.ImageInactive = ((System.Drawing.Image)(resources.GetObject("btnPlay.ImageInactive")));
			this.btnPlay.ImageMouseOver = ((System.Drawing.Image)(resources.GetObject("btnPlay.ImageMouseOver")));
			this.btnPlay.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnPlay.ImageNormal")));
			this.btnPlay.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnPlay.ImagePressed")));
			this.btnPlay.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnPlay.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnPlay.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnPlay.InnerBorderEnabled = false;
			this.btnPlay.InputKeyEventLeftRight = false;
			this.btnPlay.Location = new System.Drawing.Point(143, 150);
			this.btnPlay.Name = "btnPlay";
			this.btnPlay.OffsetPressedContent = false;
			this.btnPlay.Size = new System.Drawing.Size(35, 25);
			this.btnPlay.StretchImage = false;
			this.btnPlay.TabIndex = 6;
			this.btnPlay.TextDropShadow = true;
			this.toolTipRecorderRack.SetToolTip(this.btnPlay, "Play selected clip");
			this.btnPlay.UseVisualStyleBackColor = false;
			this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
			// 
			// btnMicPreview
			// 
			this.btnMicPreview.AccessibleControlName = "Microphone Preview";
			this.btnMicPreview.AccessibleDescription = "Preview Microphone Input Audio";
			this.btnMicPreview.AccessibleName = "Microphone Preview";
			this.btnMicPreview.BackColor = System.Drawing.Color.White;
			this.btnMicPreview.BorderColor = System.Drawing.Color.White;
			this.btnMicPreview.BorderEnabled = false;
			this.btnMicPreview.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
			this.btnMicPreview.Checked = false;
			this.btnMicPreview.DisabledGrayShadow = false;
			this.btnMicPreview.FocusRectangleEnabled = true;
			this.btnMicPreview.GradientBackgroundEnabled = false;
			this.btnMicPreview.Image = null;
			this.btnMicPreview.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnMicPreview.ImageBorderEnabled = false;
			this.btnMicPreview.ImageCheckedFocused = null;
			this.btnMicPreview.ImageCheckedInactive = null;
			this.btnMicPreview.ImageCheckedMouseOver = null;
			this.btnMicPreview.ImageCheckedNormal = null;
			this.btnMicPreview.ImageCheckedPressed = null;
			this.btnMicPreview.ImageDropShadow = false;
			this.btnMicPreview.ImageFocused = null;
			this.btnMicPreview.ImageInactive = ((System.Drawing.Image)(resources.GetObject("btnMicPreview.ImageInactive")));
			this.btnMicPreview.ImageMouseOver = ((System.Drawing.Image)(resources.GetObject("btnMicPreview.ImageMouseOver")));
			this.btnMicPreview.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnMicPreview.ImageNormal")));
			this.btnMicPreview.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnMicPreview.ImagePressed")));
			this.btnMicPreview.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnMicPreview.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnMicPreview.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnMicPreview.InnerBorderEnabled = false;
			this.btnMicPreview.InputKeyEventLeftRight = false;
			this.btnMicPreview.Location = new System.Drawing.Point(10, 153);
			this.btnMicPreview.Name = "btnMicPreview";
			this.btnMicPreview.OffsetPressedContent = false;
			this.btnMicPreview.Size = new System.Drawing.Size(72, 20);
			this.btnMicPreview.StretchImage = false;
			this.btnMicPreview.TabIndex = 4;
			this.btnMicPreview.TextDropShadow = true;
			this.toolTipRecorderRack.SetToolTip(this.btnMicPreview, "Preview Microphone Input Audio");
			this.btnMicPreview.UseVisualStyleBackColor = false;
			this.btnMicPreview.Click += new System.EventHandler(this.btnMicPreview_Click);
			// 
			// btnEmptyRackInfo_Record
			// 
			this.btnEmptyRackInfo_Record.AccessibleControlName = null;
			this.btnEmptyRackInfo_Record.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEmptyRackInfo_Record.BorderColor = System.Drawing.Color.White;
			this.btnEmptyRackInfo_Record.BorderEnabled = false;
			this.btnEmptyRackInfo_Record.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
			this.btnEmptyRackInfo_Record.Checked = false;
			this.btnEmptyRackInfo_Record.DisabledGrayShadow = false;
			this.btnEmptyRackInfo_Record.FocusRectangleEnabled = true;
			this.btnEmptyRackInfo_Record.GradientBackgroundEnabled = false;
			this.btnEmptyRackInfo_Record.Image = null;
			this.btnEmptyRackInfo_Record.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnEmptyRackInfo_Record.ImageBorderEnabled = false;
			this.btnEmptyRackInfo_Record.ImageCheckedFocused = null;
			this.btnEmptyRackInfo_Record.ImageCheckedInactive = null;
			this.btnEmptyRackInfo_Record.ImageCheckedMouseOver = null;
			this.btnEmptyRackInfo_Record.ImageCheckedNormal = null;
			this.btnEmptyRackInfo_Record.ImageCheckedPressed = null;
			this.btnEmptyRackInfo_Record.ImageDropShadow = false;
			this.btnEmptyRackInfo_Record.ImageFocused = null;
			this.btnEmptyRackInfo_Record.ImageInactive = ((System.Drawing.Image)(resources.GetObject("btnEmptyRackInfo_Record.ImageInactive")));
			this.btnEmptyRackInfo_Record.ImageMouseOver = ((System.Drawing.Image)(resources.GetObject("btnEmptyRackInfo_Record.ImageMouseOver")));
			this.btnEmptyRackInfo_Record.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnEmptyRackInfo_Record.ImageNormal")));
			this.btnEmptyRackInfo_Record.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnEmptyRackInfo_Record.ImagePressed")));
			this.btnEmptyRackInfo_Record.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnEmptyRackInfo_Record.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnEmptyRackInfo_Record.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnEmptyRackInfo_Record.InnerBorderEnabled = false;
			this.btnEmptyRackInfo_Record.InputKeyEventLeftRight = false;
			this.btnEmptyRackInfo_Record.Location = new System.Drawing.Point(81, 34);
			this.btnEmptyRackInfo_Record.Name = "btnEmptyRackInfo_Record";
			this.btnEmptyRackInfo_Record.OffsetPressedContent = false;
			this.btnEmptyRackInfo_Record.Size = new System.Drawing.Size(21, 15);
			this.btnEmptyRackInfo_Record.StretchImage = true;
			this.btnEmptyRackInfo_Record.TabIndex = 50;
			this.btnEmptyRackInfo_Record.TabStop = false;
			this.btnEmptyRackInfo_Record.TextDropShadow = true;
			this.toolTipRecorderRack.SetToolTip(this.btnEmptyRackInfo_Record, "Record new clip");
			this.btnEmptyRackInfo_Record.UseVisualStyleBackColor = true;
			this.btnEmptyRackInfo_Record.Click += new System.EventHandler(this.btnEmptyRackInfo_Record_Click);
			// 
			// btnSelectVisualization
			// 
			this.btnSelectVisualization.AccessibleDescription = "Recorder Rack Visualization Theme";
			this.btnSelectVisualization.AccessibleName = "Visualization Theme";
			this.btnSelectVisualization.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonMenu;
			this.btnSelectVisualization.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSelectVisualization.BackColor = System.Drawing.Color.White;
			this.btnSelectVisualization.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSelectVisualization.BackgroundImage")));
			this.btnSelectVisualization.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSelectVisualization.Checked = false;
			this.btnSelectVisualization.CheckedButtonType = false;
			this.btnSelectVisualization.Image = null;
			this.btnSelectVisualization.ImageCheckedDisabled = null;
			this.btnSelectVisualization.ImageCheckedEnabled = null;
			this.btnSelectVisualization.ImageCheckedHover = null;
			this.btnSelectVisualization.ImageCheckedPressed = null;
			this.btnSelectVisualization.ImageDisabled = ((System.Drawing.Image)(resources.GetObject("btnSelectVisualization.ImageDisabled")));
			this.btnSelectVisualization.ImageEnabled = ((System.Drawing.Image)(resources.GetObject("btnSelectVisualization.ImageEnabled")));
			this.btnSelectVisualization.ImageHover = ((System.Drawing.Image)(resources.GetObject("btnSelectVisualization.ImageHover")));
			this.btnSelectVisualization.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnSelectVisualization.ImagePressed")));
			this.btnSelectVisualization.Location = new System.Drawing.Point(318, 153);
			this.btnSelectVisualization.Name = "btnSelectVisualization";
			this.btnSelectVisualization.Size = new System.Drawing.Size(125, 20);
			this.btnSelectVisualization.TabIndex = 10;
			this.toolTipRecorderRack.SetToolTip(this.btnSelectVisualization, "Select Visualization Theme");
			this.btnSelectVisualization.Click += new System.EventHandler<System.EventArgs>(this.btnSelectVisualization_Click);
			this.btnSelectVisualization.KeyDownArrowPressed += new System.EventHandler<System.EventArgs>(this.btnSelectVisualization_KeyDownEvent);
			this.btnSelectVisualization.KeyUpArrowPressed += new System.EventHandler<System.EventArgs>(this.btnSelectVisualization_KeyUpEvent);
			// 
			// pnlScrollView
			// 
			this.pnlScrollView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlScrollView.AutoScroll = true;
			this.pnlScrollView.BackColor = System.Drawing.Color.White;
			this.pnlScrollView.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pnlScrollView.CausesValidation = false;
			this.pnlScrollView.ContextMenuStrip = this.addItemsContextMenu;
			this.pnlScrollView.Controls.Add(this.pnlEmptyRackInfo);
			this.pnlScrollView.Location = new System.Drawing.Point(10, 195);
			this.pnlScrollView.Name = "pnlScrollView";
			this.pnlScrollView.Size = new System.Drawing.Size(433, 307);
			this.pnlScrollView.TabIndex = 11;
			this.pnlScrollView.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pnlScrollView_PreviewKeyDown);
			this.pnlScrollView.Click += new System.EventHandler(this.pnlScrollView_Click);
			// 
			// addItemsContextMenu
			// 
			this.addItemsContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addClipFromAudioFileToolStripMenuItem});
			this.addItemsContextMenu.Name = "addItemsContextMenu";
			this.addItemsContextMenu.Size = new System.Drawing.Size(211, 26);
			// 
			// addClipFromAudioFileToolStripMenuItem
			// 
			this.addClipFromAudioFileToolStripMenuItem.Name = "addClipFromAudioFileToolStripMenuItem";
			this.addClipFromAudioFileToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.addClipFromAudioFileToolStripMenuItem.Text = "Add Clip from Audio File...";
			this.addClipFromAudioFileToolStripMenuItem.Click += new System.EventHandler(this.addCartFromAudioFileToolStripMenuItem_Click);
			// 
			// pnlEmptyRackInfo
			// 
			this.pnlEmptyRackInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlEmptyRackInfo.BackColor = System.Drawing.Color.White;
			this.pnlEmptyRackInfo.CausesValidation = false;
			this.pnlEmptyRackInfo.ContextMenuStrip = this.addItemsContextMenu;
			this.pnlEmptyRackInfo.Controls.Add(this.label5);
			this.pnlEmptyRackInfo.Controls.Add(this.label55);
			this.pnlEmptyRackInfo.Controls.Add(this.label44);
			this.pnlEmptyRackInfo.Controls.Add(this.label33);
			this.pnlEmptyRackInfo.Controls.Add(this.btnEmptyRackInfo_Record);
			this.pnlEmptyRackInfo.Controls.Add(this.label22);
			this.pnlEmptyRackInfo.Controls.Add(this.btnEmptyRackInfo_AddClip);
			this.pnlEmptyRackInfo.Location = new System.Drawing.Point(30, 3);
			this.pnlEmptyRackInfo.Name = "pnlEmptyRackInfo";
			this.pnlEmptyRackInfo.Size = new System.Drawing.Size(325, 95);
			this.pnlEmptyRackInfo.TabIndex = 11;
			// 
			// label5
			// 
			this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label5.AutoSize = true;
			this.label5.CausesValidation = false;
			this.label5.ContextMenuStrip = this.addItemsContextMenu;
			this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(106, 35);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(141, 13);
			this.label5.TabIndex = 50;
			this.label5.Text = "to record a new clip now, or";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label55
			// 
			this.label55.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label55.AutoSize = true;
			this.label55.CausesValidation = false;
			this.label55.ContextMenuStrip = this.addItemsContextMenu;
			this.label55.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label55.Location = new System.Drawing.Point(91, 59);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(191, 13);
			this.label55.TabIndex = 50;
			this.label55.Text = "to create a new clip from an audio file.";
			this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label44
			// 
			this.label44.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label44.AutoSize = true;
			this.label44.CausesValidation = false;
			this.label44.ContextMenuStrip = this.addItemsContextMenu;
			this.label44.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label44.Location = new System.Drawing.Point(43, 59);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(26, 13);
			this.label44.TabIndex = 50;
			this.label44.Text = "click";
			this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label33
			// 
			this.label33.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label33.AutoSize = true;
			this.label33.CausesValidation = false;
			this.label33.ContextMenuStrip = this.addItemsContextMenu;
			this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label33.Location = new System.Drawing.Point(52, 35);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(28, 13);
			this.label33.TabIndex = 50;
			this.label33.Text = "Click";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label22
			// 
			this.label22.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label22.AutoSize = true;
			this.label22.CausesValidation = false;
			this.label22.ContextMenuStrip = this.addItemsContextMenu;
			this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label22.Location = new System.Drawing.Point(82, 9);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(161, 13);
			this.label22.TabIndex = 50;
			this.label22.Text = "This show contains no clips.";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnEmptyRackInfo_AddClip
			// 
			this.btnEmptyRackInfo_AddClip.AccessibleControlName = null;
			this.btnEmptyRackInfo_AddClip.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnEmptyRackInfo_AddClip.BackColor = System.Drawing.Color.White;
			this.btnEmptyRackInfo_AddClip.BorderColor = System.Drawing.Color.White;
			this.btnEmptyRackInfo_AddClip.BorderEnabled = false;
			this.btnEmptyRackInfo_AddClip.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
			this.btnEmptyRackInfo_AddClip.Checked = false;
			this.btnEmptyRackInfo_AddClip.DisabledGrayShadow = false;
			this.btnEmptyRackInfo_AddClip.FocusRectangleEnabled = true;
			this.btnEmptyRackInfo_AddClip.GradientBackgroundEnabled = false;
			this.btnEmptyRackInfo_AddClip.Image = null;
			this.btnEmptyRackInfo_AddClip.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnEmptyRackInfo_AddClip.ImageBorderEnabled = false;
			this.btnEmptyRackInfo_AddClip.ImageCheckedFocused = null;
			this.btnEmptyRackInfo_AddClip.ImageCheckedInactive = null;
			this.btnEmptyRackInfo_AddClip.ImageCheckedMouseOver = null;
			this.btnEmptyRackInfo_AddClip.ImageCheckedNormal = null;
			this.btnEmptyRackInfo_AddClip.ImageCheckedPressed = null;
			this.btnEmptyRackInfo_AddClip.ImageDropShadow = false;
			this.btnEmptyRackInfo_AddClip.ImageFocused = null;
			this.btnEmptyRackInfo_AddClip.ImageInactive = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_addclipfromfile_disabled;
			this.btnEmptyRackInfo_AddClip.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_addclipfromfile_hover;
			this.btnEmptyRackInfo_AddClip.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_addclipfromfile_enabled;
			this.btnEmptyRackInfo_AddClip.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_addclipfromfile_pressed;
			this.btnEmptyRackInfo_AddClip.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnEmptyRackInfo_AddClip.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnEmptyRackInfo_AddClip.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnEmptyRackInfo_AddClip.InnerBorderEnabled = false;
			this.btnEmptyRackInfo_AddClip.InputKeyEventLeftRight = false;
			this.btnEmptyRackInfo_AddClip.Location = new System.Drawing.Point(68, 55);
			this.btnEmptyRackInfo_AddClip.Name = "btnEmptyRackInfo_AddClip";
			this.btnEmptyRackInfo_AddClip.OffsetPressedContent = false;
			this.btnEmptyRackInfo_AddClip.Size = new System.Drawing.Size(22, 22);
			this.btnEmptyRackInfo_AddClip.StretchImage = false;
			this.btnEmptyRackInfo_AddClip.TabIndex = 50;
			this.btnEmptyRackInfo_AddClip.TabStop = false;
			this.btnEmptyRackInfo_AddClip.TextDropShadow = true;
			this.btnEmptyRackInfo_AddClip.UseVisualStyleBackColor = false;
			this.btnEmptyRackInfo_AddClip.Click += new System.EventHandler(this.btnEmptyRackInfo_AddClip_Click);
			// 
			// contextMenuStripVisualization
			// 
			this.contextMenuStripVisualization.Name = "contextMenuStripVisualization";
			this.contextMenuStripVisualization.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.contextMenuStripVisualization.Size = new System.Drawing.Size(61, 4);
			this.contextMenuStripVisualization.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripVisualization_ItemClicked);
			// 
			// lblShowLength
			// 
			this.lblShowLength.AutoSize = true;
			this.lblShowLength.BackColor = System.Drawing.Color.White;
			this.lblShowLength.CausesValidation = false;
			this.lblShowLength.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblShowLength.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblShowLength.Location = new System.Drawing.Point(98, 0);
			this.lblShowLength.Name = "lblShowLength";
			this.lblShowLength.Size = new System.Drawing.Size(38, 13);
			this.lblShowLength.TabIndex = 50;
			this.lblShowLength.Text = "00:00";
			this.lblShowLength.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(146)), ((System.Byte)(145)), ((System.Byte)(171)));
			this.panel2.Location = new System.Drawing.Point(85, 518);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1, 14);
			this.panel2.TabIndex = 60;
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(146)), ((System.Byte)(145)), ((System.Byte)(171)));
			this.panel1.Location = new System.Drawing.Point(140, 518);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1, 14);
			this.panel1.TabIndex = 2;
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.panel3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(146)), ((System.Byte)(145)), ((System.Byte)(171)));
			this.panel3.Location = new System.Drawing.Point(30, 518);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1, 14);
			this.panel3.TabIndex = 2;
			// 
			// pictureBoxZoomIcon
			// 
			this.pictureBoxZoomIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxZoomIcon.BackColor = System.Drawing.Color.White;
			this.pictureBoxZoomIcon.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxZoomIcon.Image")));
			this.pictureBoxZoomIcon.Location = new System.Drawing.Point(421, 25);
			this.pictureBoxZoomIcon.Name = "pictureBoxZoomIcon";
			this.pictureBoxZoomIcon.Size = new System.Drawing.Size(16, 16);
			this.pictureBoxZoomIcon.TabIndex = 59;
			this.pictureBoxZoomIcon.TabStop = false;
			// 
			// topBorderPanel
			// 
			this.topBorderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.topBorderPanel.BackColor = System.Drawing.Color.White;
			this.topBorderPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("topBorderPanel.BackgroundImage")));
			this.topBorderPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.topBorderPanel.CausesValidation = false;
			this.topBorderPanel.Location = new System.Drawing.Point(8, 187);
			this.topBorderPanel.Name = "topBorderPanel";
			this.topBorderPanel.Size = new System.Drawing.Size(434, 1);
			this.topBorderPanel.TabIndex = 5;
			// 
			// bottomBorderPanel
			// 
			this.bottomBorderPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.bottomBorderPanel.BackColor = System.Drawing.Color.White;
			this.bottomBorderPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bottomBorderPanel.BackgroundImage")));
			this.bottomBorderPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.bottomBorderPanel.CausesValidation = false;
			this.bottomBorderPanel.Location = new System.Drawing.Point(8, 508);
			this.bottomBorderPanel.Name = "bottomBorderPanel";
			this.bottomBorderPanel.Size = new System.Drawing.Size(434, 1);
			this.bottomBorderPanel.TabIndex = 50;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.White;
			this.label1.Dock = System.Windows.Forms.DockStyle.Right;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(25, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(73, 13);
			this.label1.TabIndex = 61;
			this.label1.Text = "Show Length:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// panelLabelLength
			// 
			this.panelLabelLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.panelLabelLength.Controls.Add(this.label1);
			this.panelLabelLength.Controls.Add(this.lblShowLength);
			this.panelLabelLength.Location = new System.Drawing.Point(306, 517);
			this.panelLabelLength.Name = "panelLabelLength";
			this.panelLabelLength.Size = new System.Drawing.Size(136, 20);
			this.panelLabelLength.TabIndex = 62;
			// 
			// btnDeleteClip
			// 
			this.btnDeleteClip.AccessibleControlName = "Delete selected clip";
			this.btnDeleteClip.AccessibleDescription = "Delete selected clip";
			this.btnDeleteClip.AccessibleName = "Delete selected clip";
			this.btnDeleteClip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDeleteClip.BackColor = System.Drawing.Color.White;
			this.btnDeleteClip.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnDeleteClip.BorderEnabled = false;
			this.btnDeleteClip.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
			this.btnDeleteClip.Checked = false;
			this.btnDeleteClip.DisabledGrayShadow = false;
			this.btnDeleteClip.FocusRectangleEnabled = true;
			this.btnDeleteClip.GradientBackgroundEnabled = false;
			this.btnDeleteClip.Image = null;
			this.btnDeleteClip.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnDeleteClip.ImageBorderEnabled = false;
			this.btnDeleteClip.ImageCheckedFocused = null;
			this.btnDeleteClip.ImageCheckedInactive = null;
			this.btnDeleteClip.ImageCheckedMouseOver = null;
			this.btnDeleteClip.ImageCheckedNormal = null;
			this.btnDeleteClip.ImageCheckedPressed = null;
			this.btnDeleteClip.ImageDropShadow = false;
			this.btnDeleteClip.ImageFocused = null;
			this.btnDeleteClip.ImageInactive = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_deleteclip_disabled;
			this.btnDeleteClip.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_deleteclip_hover;
			this.btnDeleteClip.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_deleteclip_enabled;
			this.btnDeleteClip.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_deleteclip_pressed;
			this.btnDeleteClip.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnDeleteClip.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnDeleteClip.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnDeleteClip.InnerBorderEnabled = false;
			this.btnDeleteClip.InputKeyEventLeftRight = false;
			this.btnDeleteClip.Location = new System.Drawing.Point(145, 514);
			this.btnDeleteClip.Name = "btnDeleteClip";
			this.btnDeleteClip.OffsetPressedContent = false;
			this.btnDeleteClip.Size = new System.Drawing.Size(22, 22);
			this.btnDeleteClip.StretchImage = false;
			this.btnDeleteClip.TabIndex = 17;
			this.btnDeleteClip.TextDropShadow = true;
			this.btnDeleteClip.UseVisualStyleBackColor = false;
			this.btnDeleteClip.Click += new System.EventHandler(this.btnDeleteClip_Click);
			// 
			// btnRewind
			// 
			this.btnRewind.AccessibleControlName = "Rewind";
			this.btnRewind.AccessibleDescription = "Rewind";
			this.btnRewind.AccessibleName = "Rewind";
			this.btnRewind.BackColor = System.Drawing.Color.White;
			this.btnRewind.BorderColor = System.Drawing.Color.White;
			this.btnRewind.BorderEnabled = false;
			this.btnRewind.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
			this.btnRewind.Checked = false;
			this.btnRewind.DisabledGrayShadow = false;
			this.btnRewind.FocusRectangleEnabled = true;
			this.btnRewind.GradientBackgroundEnabled = false;
			this.btnRewind.Image = null;
			this.btnRewind.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnRewind.ImageBorderEnabled = false;
			this.btnRewind.ImageCheckedFocused = null;
			this.btnRewind.ImageCheckedInactive = null;
			this.btnRewind.ImageCheckedMouseOver = null;
			this.btnRewind.ImageCheckedNormal = null;
			this.btnRewind.ImageCheckedPressed = null;
			this.btnRewind.ImageDropShadow = false;
			this.btnRewind.ImageFocused = null;
			this.btnRewind.ImageInactive = ((System.Drawing.Image)(resources.GetObject("btnRewind.ImageInactive")));
			this.btnRewind.ImageMouseOver = ((System.Drawing.Image)(resources.GetObject("btnRewind.ImageMouseOver")));
			this.btnRewind.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnRewind.ImageNormal")));
			this.btnRewind.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnRewind.ImagePressed")));
			this.btnRewind.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnRewind.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnRewind.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnRewind.InnerBorderEnabled = false;
			this.btnRewind.InputKeyEventLeftRight = false;
			this.btnRewind.Location = new System.Drawing.Point(15, 134);
			this.btnRewind.Name = "btnRewind";
			this.btnRewind.OffsetPressedContent = false;
			this.btnRewind.Size = new System.Drawing.Size(28, 11);
			this.btnRewind.StretchImage = false;
			this.btnRewind.TabIndex = 1;
			this.btnRewind.TextDropShadow = true;
			this.btnRewind.UseVisualStyleBackColor = false;
			this.btnRewind.Click += new System.EventHandler(this.btnRewind_Click);
			// 
			// btnExportClip
			// 
			this.btnExportClip.AccessibleControlName = "Export selected clip";
			this.btnExportClip.AccessibleDescription = "Export selected clip";
			this.btnExportClip.AccessibleName = "Export selected clip";
			this.btnExportClip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnExportClip.BackColor = System.Drawing.Color.White;
			this.btnExportClip.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnExportClip.BorderEnabled = false;
			this.btnExportClip.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
			this.btnExportClip.Checked = false;
			this.btnExportClip.DisabledGrayShadow = false;
			this.btnExportClip.FocusRectangleEnabled = true;
			this.btnExportClip.GradientBackgroundEnabled = false;
			this.btnExportClip.Image = null;
			this.btnExportClip.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnExportClip.ImageBorderEnabled = false;
			this.btnExportClip.ImageCheckedFocused = null;
			this.btnExportClip.ImageCheckedInactive = null;
			this.btnExportClip.ImageCheckedMouseOver = null;
			this.btnExportClip.ImageCheckedNormal = null;
			this.btnExportClip.ImageCheckedPressed = null;
			this.btnExportClip.ImageDropShadow = false;
			this.btnExportClip.ImageFocused = null;
			this.btnExportClip.ImageInactive = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_exportclip_disabled;
			this.btnExportClip.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_exportclip_hover;
			this.btnExportClip.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_exportclip_enabled;
			this.btnExportClip.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_exportclip_pressed;
			this.btnExportClip.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnExportClip.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnExportClip.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnExportClip.InnerBorderEnabled = false;
			this.btnExportClip.InputKeyEventLeftRight = false;
			this.btnExportClip.Location = new System.Drawing.Point(115, 514);
			this.btnExportClip.Name = "btnExportClip";
			this.btnExportClip.OffsetPressedContent = false;
			this.btnExportClip.Size = new System.Drawing.Size(22, 22);
			this.btnExportClip.StretchImage = false;
			this.btnExportClip.TabIndex = 16;
			this.btnExportClip.TextDropShadow = true;
			this.btnExportClip.UseVisualStyleBackColor = false;
			this.btnExportClip.Click += new System.EventHandler(this.btnExportClip_Click);
			// 
			// btnOpenClipFolder
			// 
			this.btnOpenClipFolder.AccessibleControlName = "Open clip folder";
			this.btnOpenClipFolder.AccessibleDescription = "Open clip folder";
			this.btnOpenClipFolder.AccessibleName = "Open clip folder";
			this.btnOpenClipFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOpenClipFolder.BackColor = System.Drawing.Color.White;
			this.btnOpenClipFolder.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnOpenClipFolder.BorderEnabled = false;
			this.btnOpenClipFolder.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
			this.btnOpenClipFolder.Checked = false;
			this.btnOpenClipFolder.DisabledGrayShadow = false;
			this.btnOpenClipFolder.FocusRectangleEnabled = true;
			this.btnOpenClipFolder.GradientBackgroundEnabled = false;
			this.btnOpenClipFolder.Image = null;
			this.btnOpenClipFolder.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnOpenClipFolder.ImageBorderEnabled = false;
			this.btnOpenClipFolder.ImageCheckedFocused = null;
			this.btnOpenClipFolder.ImageCheckedInactive = null;
			this.btnOpenClipFolder.ImageCheckedMouseOver = null;
			this.btnOpenClipFolder.ImageCheckedNormal = null;
			this.btnOpenClipFolder.ImageCheckedPressed = null;
			this.btnOpenClipFolder.ImageDropShadow = false;
			this.btnOpenClipFolder.ImageFocused = null;
			this.btnOpenClipFolder.ImageInactive = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_openclipfolder_disabled;
			this.btnOpenClipFolder.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_openclipfolder_hover;
			this.btnOpenClipFolder.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_openclipfolder_enabled;
			this.btnOpenClipFolder.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_openclipfolder_pressed;
			this.btnOpenClipFolder.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnOpenClipFolder.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnOpenClipFolder.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnOpenClipFolder.InnerBorderEnabled = false;
			this.btnOpenClipFolder.InputKeyEventLeftRight = false;
			this.btnOpenClipFolder.Location = new System.Drawing.Point(90, 514);
			this.btnOpenClipFolder.Name = "btnOpenClipFolder";
			this.btnOpenClipFolder.OffsetPressedContent = false;
			this.btnOpenClipFolder.Size = new System.Drawing.Size(22, 22);
			this.btnOpenClipFolder.StretchImage = false;
			this.btnOpenClipFolder.TabIndex = 15;
			this.btnOpenClipFolder.TextDropShadow = true;
			this.btnOpenClipFolder.UseVisualStyleBackColor = false;
			this.btnOpenClipFolder.Click += new System.EventHandler(this.btnOpenClipFolder_Click);
			// 
			// btnMoveUp
			// 
			this.btnMoveUp.AccessibleControlName = "Moves selected clip up";
			this.btnMoveUp.AccessibleDescription = "Moves selected clip up";
			this.btnMoveUp.AccessibleName = "Moves selected clip up";
			this.btnMoveUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnMoveUp.BackColor = System.Drawing.Color.White;
			this.btnMoveUp.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnMoveUp.BorderEnabled = false;
			this.btnMoveUp.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
			this.btnMoveUp.Checked = false;
			this.btnMoveUp.DisabledGrayShadow = false;
			this.btnMoveUp.FocusRectangleEnabled = true;
			this.btnMoveUp.GradientBackgroundEnabled = false;
			this.btnMoveUp.Image = null;
			this.btnMoveUp.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnMoveUp.ImageBorderEnabled = false;
			this.btnMoveUp.ImageCheckedFocused = null;
			this.btnMoveUp.ImageCheckedInactive = null;
			this.btnMoveUp.ImageCheckedMouseOver = null;
			this.btnMoveUp.ImageCheckedNormal = null;
			this.btnMoveUp.ImageCheckedPressed = null;
			this.btnMoveUp.ImageDropShadow = false;
			this.btnMoveUp.ImageFocused = null;
			this.btnMoveUp.ImageInactive = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_moveup_disabled;
			this.btnMoveUp.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_moveup_hover;
			this.btnMoveUp.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_moveup_enabled;
			this.btnMoveUp.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_moveup_pressed;
			this.btnMoveUp.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnMoveUp.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnMoveUp.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnMoveUp.InnerBorderEnabled = false;
			this.btnMoveUp.InputKeyEventLeftRight = false;
			this.btnMoveUp.Location = new System.Drawing.Point(60, 514);
			this.btnMoveUp.Name = "btnMoveUp";
			this.btnMoveUp.OffsetPressedContent = false;
			this.btnMoveUp.Size = new System.Drawing.Size(22, 22);
			this.btnMoveUp.StretchImage = false;
			this.btnMoveUp.TabIndex = 14;
			this.btnMoveUp.TextDropShadow = true;
			this.btnMoveUp.UseVisualStyleBackColor = false;
			this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
			// 
			// btnMoveDown
			// 
			this.btnMoveDown.AccessibleControlName = "Moves selected clip down";
			this.btnMoveDown.AccessibleDescription = "Moves selected clip down";
			this.btnMoveDown.AccessibleName = "Moves selected clip down";
			this.btnMoveDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnMoveDown.BackColor = System.Drawing.Color.White;
			this.btnMoveDown.BorderColor = System.Drawing.Color.DarkBlue;
			this.btnMoveDown.BorderEnabled = false;
			this.btnMoveDown.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
			this.btnMoveDown.Checked = false;
			this.btnMoveDown.DisabledGrayShadow = true;
			this.btnMoveDown.FocusRectangleEnabled = true;
			this.btnMoveDown.GradientBackgroundEnabled = false;
			this.btnMoveDown.Image = null;
			this.btnMoveDown.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnMoveDown.ImageBorderEnabled = false;
			this.btnMoveDown.ImageCheckedFocused = null;
			this.btnMoveDown.ImageCheckedInactive = null;
			this.btnMoveDown.ImageCheckedMouseOver = null;
			this.btnMoveDown.ImageCheckedNormal = null;
			this.btnMoveDown.ImageCheckedPressed = null;
			this.btnMoveDown.ImageDropShadow = false;
			this.btnMoveDown.ImageFocused = null;
			this.btnMoveDown.ImageInactive = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_movedown_disabled;
			this.btnMoveDown.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_movedown_hover;
			this.btnMoveDown.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_movedown_enabled;
			this.btnMoveDown.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_movedown_pressed;
			this.btnMoveDown.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnMoveDown.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnMoveDown.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnMoveDown.InnerBorderEnabled = false;
			this.btnMoveDown.InputKeyEventLeftRight = false;
			this.btnMoveDown.Location = new System.Drawing.Point(35, 514);
			this.btnMoveDown.Name = "btnMoveDown";
			this.btnMoveDown.OffsetPressedContent = false;
			this.btnMoveDown.Size = new System.Drawing.Size(22, 22);
			this.btnMoveDown.StretchImage = false;
			this.btnMoveDown.TabIndex = 13;
			this.btnMoveDown.TextDropShadow = true;
			this.btnMoveDown.UseVisualStyleBackColor = false;
			this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
			// 
			// btnAddClip
			// 
			this.btnAddClip.AccessibleControlName = "Add new audio clip";
			this.btnAddClip.AccessibleDescription = "Add new audio clip";
			this.btnAddClip.AccessibleName = "Add new audio clip";
			this.btnAddClip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAddClip.BackColor = System.Drawing.Color.White;
			this.btnAddClip.BorderColor = System.Drawing.Color.White;
			this.btnAddClip.BorderEnabled = false;
			this.btnAddClip.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
			this.btnAddClip.Checked = false;
			this.btnAddClip.DisabledGrayShadow = false;
			this.btnAddClip.FocusRectangleEnabled = true;
			this.btnAddClip.GradientBackgroundEnabled = false;
			this.btnAddClip.Image = null;
			this.btnAddClip.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnAddClip.ImageBorderEnabled = false;
			this.btnAddClip.ImageCheckedFocused = null;
			this.btnAddClip.ImageCheckedInactive = null;
			this.btnAddClip.ImageCheckedMouseOver = null;
			this.btnAddClip.ImageCheckedNormal = null;
			this.btnAddClip.ImageCheckedPressed = null;
			this.btnAddClip.ImageDropShadow = false;
			this.btnAddClip.ImageFocused = null;
			this.btnAddClip.ImageInactive = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_addclipfromfile_disabled;
			this.btnAddClip.ImageMouseOver = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_addclipfromfile_hover;
			this.btnAddClip.ImageNormal = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_addclipfromfile_enabled;
			this.btnAddClip.ImagePressed = global::SolveTix.Windows.Forms.Controls.Properties.Resources.studio_showbuilder_commandbuttons_addclipfromfile_pressed;
			this.btnAddClip.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnAddClip.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnAddClip.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnAddClip.InnerBorderEnabled = false;
			this.btnAddClip.InputKeyEventLeftRight = false;
			this.btnAddClip.Location = new System.Drawing.Point(5, 514);
			this.btnAddClip.Name = "btnAddClip";
			this.btnAddClip.OffsetPressedContent = false;
			this.btnAddClip.Size = new System.Drawing.Size(22, 22);
			this.btnAddClip.StretchImage = false;
			this.btnAddClip.TabIndex = 12;
			this.btnAddClip.TextDropShadow = false;
			this.btnAddClip.UseVisualStyleBackColor = false;
			this.btnAddClip.Click += new System.EventHandler(this.btnAddClip_Click);
			// 
			// btnForward
			// 
			this.btnForward.AccessibleControlName = "Fast Forward";
			this.btnForward.AccessibleDescription = "Fast Forward";
			this.btnForward.AccessibleName = "Fast Forward";
			this.btnForward.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnForward.BackColor = System.Drawing.Color.White;
			this.btnForward.BorderColor = System.Drawing.Color.White;
			this.btnForward.BorderEnabled = false;
			this.btnForward.ButtonType = SolveTix.Windows.Forms.Controls.BtnExType.Push;
			this.btnForward.Checked = false;
			this.btnForward.DisabledGrayShadow = false;
			this.btnForward.FocusRectangleEnabled = true;
			this.btnForward.GradientBackgroundEnabled = false;
			this.btnForward.Image = null;
			this.btnForward.ImageBorderColor = System.Drawing.Color.Chocolate;
			this.btnForward.ImageBorderEnabled = false;
			this.btnForward.ImageCheckedFocused = null;
			this.btnForward.ImageCheckedInactive = null;
			this.btnForward.ImageCheckedMouseOver = null;
			this.btnForward.ImageCheckedNormal = null;
			this.btnForward.ImageCheckedPressed = null;
			this.btnForward.ImageDropShadow = false;
			this.btnForward.ImageFocused = null;
			this.btnForward.ImageInactive = ((System.Drawing.Image)(resources.GetObject("btnForward.ImageInactive")));
			this.btnForward.ImageMouseOver = ((System.Drawing.Image)(resources.GetObject("btnForward.ImageMouseOver")));
			this.btnForward.ImageNormal = ((System.Drawing.Image)(resources.GetObject("btnForward.ImageNormal")));
			this.btnForward.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btnForward.ImagePressed")));
			this.btnForward.InnerBorderColor = System.Drawing.Color.LightGray;
			this.btnForward.InnerBorderColor_Focus = System.Drawing.Color.LightBlue;
			this.btnForward.InnerBorderColor_MouseOver = System.Drawing.Color.Gold;
			this.btnForward.InnerBorderEnabled = false;
			this.btnForward.InputKeyEventLeftRight = false;
			this.btnForward.Location = new System.Drawing.Point(415, 134);
			this.btnForward.Name = "btnForward";
			this.btnForward.OffsetPressedContent = false;
			this.btnForward.Size = new System.Drawing.Size(28, 11);
			this.btnForward.StretchImage = false;
			this.btnForward.TabIndex = 3;
			this.btnForward.TextDropShadow = true;
			this.btnForward.UseVisualStyleBackColor = false;
			this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
			// 
			// visualizationBox
			// 
			this.visualizationBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.visualizationBox.BackColor = System.Drawing.Color.Black;
			this.visualizationBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("visualizationBox.BackgroundImage")));
			this.visualizationBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.visualizationBox.Image1 = null;
			this.visualizationBox.Image2 = null;
			this.visualizationBox.Location = new System.Drawing.Point(47, 44);
			this.visualizationBox.Margin = new System.Windows.Forms.Padding(0);
			this.visualizationBox.Name = "visualizationBox";
			this.visualizationBox.Padding = new System.Windows.Forms.Padding(4);
			this.visualizationBox.Size = new System.Drawing.Size(362, 84);
			this.visualizationBox.StatusImage = null;
			this.visualizationBox.TabIndex = 50;
			this.visualizationBox.TabStop = false;
			this.visualizationBox.MouseDown += new System.EventHandler<System.Windows.Forms.MouseEventArgs>(this.visualizationBox_MouseDown);
			// 
			// progressSlider
			// 
			this.progressSlider.AccessibleDescription = "Recorder Rack Progress";
			this.progressSlider.AccessibleName = "Progress";
			this.progressSlider.AccessibleRole = System.Windows.Forms.AccessibleRole.Slider;
			this.progressSlider.ActiveBarColor = System.Drawing.Color.FromArgb(((System.Byte)(161)), ((System.Byte)(205)), ((System.Byte)(255)));
			this.progressSlider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.progressSlider.BackColor = System.Drawing.Color.White;
			this.progressSlider.BarBevel = NineRays.Win.Widgets.BevelStyle.Inset;
			this.progressSlider.BarIndent = 15;
			this.progressSlider.BarWidth = 11;
			this.progressSlider.Bevel.Style = NineRays.Win.Widgets.BevelStyle.Flat;
			this.progressSlider.DangerValue = 0;
			this.progressSlider.InactiveBarColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(241)), ((System.Byte)(247)));
			this.progressSlider.IndicatorWidth = 26;
			this.progressSlider.Labels = new string[0];
			this.progressSlider.LabelsPosition = NineRays.Win.Widgets.SliderElementsPosition.Start;
			this.progressSlider.Location = new System.Drawing.Point(39, 131);
			this.progressSlider.Margin = new System.Windows.Forms.Padding(0);
			this.progressSlider.Maximum = 1000;
			this.progressSlider.Name = "progressSlider";
			this.progressSlider.ScaleColor = System.Drawing.Color.Gainsboro;
			this.progressSlider.Size = new System.Drawing.Size(379, 17);
			this.progressSlider.SliderHotImage = ((System.Drawing.Image)(resources.GetObject("progressSlider.SliderHotImage")));
			this.progressSlider.SliderImage = ((System.Drawing.Image)(resources.GetObject("progressSlider.SliderImage")));
			this.progressSlider.SliderSize = new System.Drawing.Size(19, 9);
			this.progressSlider.SliderStyle = NineRays.Win.Widgets.SliderStyle.Caret;
			this.progressSlider.TabIndex = 2;
			this.progressSlider.Text = "advancedSlider2";
			this.progressSlider.TicksCount = 1;
			this.progressSlider.TicksLenght = 4;
			this.progressSlider.TicksPosition = NineRays.Win.Widgets.SliderElementsPosition.End;
			this.progressSlider.TicksSubDivisionsCount = 10;
			this.progressSlider.Value = 500;
			this.progressSlider.WarningValue = 20;
			this.progressSlider.MouseDown += new System.Windows.Forms.MouseEventHandler(this.progressSlider_MouseDown);
			this.progressSlider.ValueChanged += new System.EventHandler(this.progressSlider_ValueChanged);
			this.progressSlider.MouseUp += new System.Windows.Forms.MouseEventHandler(this.progressSlider_MouseUp);
			// 
			// titleBar
			// 
			this.titleBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.titleBar.AutoAdvance = false;
			this.titleBar.BackColor = System.Drawing.Color.White;
			this.titleBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("titleBar.BackgroundImage")));
			this.titleBar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.titleBar.BarTitle = SolveTix.Windows.Forms.Controls.BarTitleTextType.SHOWBUILDER;
			this.titleBar.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(202)), ((System.Byte)(224)), ((System.Byte)(251)));
			this.titleBar.BorderEnabled = true;
			this.titleBar.CausesValidation = false;
			this.titleBar.Expanded = true;
			this.titleBar.Freeze = false;
			this.titleBar.FreezeButtonToolTip = "Pause all recording, cart playing, and sound effects.";
			this.titleBar.HideFreezeButton = false;
			this.titleBar.HideOptionsButton = false;
			this.titleBar.HideRightEndCap = true;
			this.titleBar.Location = new System.Drawing.Point(0, 0);
			this.titleBar.Margin = new System.Windows.Forms.Padding(0);
			this.titleBar.Name = "titleBar";
			this.titleBar.OptionsButtonToolTip = "Show Builder Options";
			this.titleBar.RecordingMode = true;
			this.titleBar.Size = new System.Drawing.Size(450, 26);
			this.titleBar.TabIndex = 0;
			this.titleBar.OptionsClicked += new System.EventHandler<System.EventArgs>(this.titleBar_OptionsClicked);
			this.titleBar.FreezeClicked += new System.EventHandler<System.EventArgs>(this.titleBar_FreezeClicked);
			this.titleBar.ExpandClicked += new System.EventHandler<System.EventArgs>(this.titleBar_ExpandClicked);
			this.titleBar.AddItemClicked += new System.EventHandler<System.EventArgs>(this.titleBar_AddItemClicked);
			// 
			// RecorderPlayerRack
			// 
			this.AllowDrop = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.CausesValidation = false;
			this.Controls.Add(this.panelLabelLength);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.btnDeleteClip);
			this.Controls.Add(this.btnRewind);
			this.Controls.Add(this.btnExportClip);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.btnOpenClipFolder);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnMoveUp);
			this.Controls.Add(this.lblClipLength);
			this.Controls.Add(this.btnMoveDown);
			this.Controls.Add(this.vuMeterLeft);
			this.Controls.Add(this.btnAddClip);
			this.Controls.Add(this.vuMeterRight);
			this.Controls.Add(this.btnForward);
			this.Controls.Add(this.btnRecord);
			this.Controls.Add(this.pictureBoxZoomIcon);
			this.Controls.Add(this.btnSplitClip);
			this.Controls.Add(this.btnStop);
			this.Controls.Add(this.btnPause);
			this.Controls.Add(this.btnPlay);
			this.Controls.Add(this.visualizationBox);
			this.Controls.Add(this.btnMicPreview);
			this.Controls.Add(this.progressSlider);
			this.Controls.Add(this.zoomSlider);
			this.Controls.Add(this.pnlScrollView);
			this.Controls.Add(this.btnSelectVisualization);
			this.Controls.Add(this.lblRecorderActivity);
			this.Controls.Add(this.topBorderPanel);
			this.Controls.Add(this.bottomBorderPanel);
			this.Controls.Add(this.titleBar);
			this.DoubleBuffered = true;
			this.Margin = new System.Windows.Forms.Padding(0);
			this.MinimumSize = new System.Drawing.Size(425, 0);
			this.Name = "RecorderPlayerRack";
			this.Size = new System.Drawing.Size(450, 540);
			this.DragOver += new System.Windows.Forms.DragEventHandler(this.RecorderPlayerRack_DragOver);
			this.Load += new System.EventHandler(this.RecorderPlayerRack_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.RecorderPlayerRack_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.RecorderPlayerRack_DragEnter);
			this.Resize += new System.EventHandler(this.RecorderPlayerRack_Resize);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.RecorderPlayerRack_Paint);
			this.DragLeave += new System.EventHandler(this.RecorderPlayerRack_DragLeave);
			this.pnlScrollView.ResumeLayout(false);
			this.addItemsContextMenu.ResumeLayout(false);
			this.pnlEmptyRackInfo.ResumeLayout(false);
			this.pnlEmptyRackInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxZoomIcon)).EndInit();
			this.panelLabelLength.ResumeLayout(false);
			this.panelLabelLength.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Fires when the AddItem button is clicked
		/// </summary>		
		[Category("Action"),
		Description("Fires when the AddItem button is clicked.")]
		public event EventHandler<EventArgs> TitleAddItemClicked;

		/// <summary>
		/// Fires when the Expand button is clicked
		/// </summary>		
		[Category("Action"),
		Description("Fires when the Expand button is clicked.")]
		public event EventHandler<EventArgs> TitleExpandClicked;

		/// <summary>
		/// Fires when the Options button is clicked
		/// </summary>		
		[Category("Action"),
		Description("Fires when the Options button is clicked.")]
		public event EventHandler<EventArgs> TitleOptionsClicked;

		/// <summary>
		/// Fires when the On The Air Pause button is clicked
		/// </summary>		
		[Category("Action"),
		Description("Fires when the On The Air Pause button is clicked.")]
		public event EventHandler<EventArgs> OnTheAirPauseClicked;

		/// <summary>
		/// Fires when the Record New Clip button is clicked
		/// </summary>		
		[Category("Action"),
        Description("Fires when the Record New Clip button is clicked.")]
		public event EventHandler<EventArgs> RecordStartClicked;

		/// <summary>
		/// Fires when the Record Stop button is clicked
		/// </summary>		
		[Category("Action"),
        Description("Fires when the Record Stop button is clicked.")]
		public event EventHandler<EventArgs> RecordStopClicked;

		/// <summary>
		/// Fires when the Pause button is clicked
		/// </summary>		
		[Category("Action"),
		Description("Fires when the Record Pause button is clicked.")]
		public event EventHandler<EventArgs> PauseClicked;

		/// <summary>
		/// Fires when the Play button is clicked
		/// </summary>		
		[Category("Action"),
		Description("Fires when the Play button is clicked.")]
		public event EventHandler<EventArgs> PlayClicked;

		/// <summary>
		/// Fires when the PictureBox is clicked
		/// </summary>		
		[Category("Action"),
		Description("Fires when the PictureBox is clicked.")]
		public event EventHandler<MouseEventArgs> PictureBoxSpectrumMouseDown;

		/// <summary>
		/// Fires when the Rewind button is clicked
		/// </summary>		
		[Category("Action"),
		Description("Fires when the Rewind button is clicked.")]
		public event EventHandler<EventArgs> RewindClicked;

		/// <summary>
		/// Fires when the Fast Forward button is clicked
		/// </summary>		
		[Category("Action"),
		Description("Fires when the Fast Forward button is clicked.")]
		public event EventHandler<EventArgs> FastForwardClicked;
		
		/// <summary>
		/// Fires when the Split Clip button is clicked
		/// </summary>		
		[Category("Action"),
		Description("Fires when the Split Clip button is clicked.")]
		public event EventHandler<EventArgs> SplitClipClicked;

		/// <summary>
		/// Fires when the Clip Title is changed
		/// </summary>		
		[Category("Actions"),
		Description("Occurs when the Clip Title is changed.")]
		public event EventHandler<RecorderRackEventArgs> ClipTitleChanged;

		/// <summary>
		/// Fires when the progress slider is moved.
		/// </summary>		
		[Category("Actions"),
		Description("Occurs when the slider value has been changed.")]
		public event EventHandler<RecorderRackEventArgs> ProgressSliderValueChanged;

		/// <summary>
		/// Fires when the zoom slider is moved.
		/// </summary>		
		[Category("Actions"),
		Description("Occurs when the slider value has been changed.")]
		public event EventHandler<RecorderRackEventArgs> ZoomSliderValueChanged;

		/// <summary>
		/// Fires when the display selection is changed
		/// </summary>		
		[Category("Actions"),
		Description("Occurs when display combobox has been changed.")]
		public event EventHandler<RecorderRackEventArgs> DisplaySelectionChanged;

		/// <summary>
		/// Fires when the Show Clip is clicked
		/// </summary>		
		[Category("Clips"),
		Description("Occurs when a Clip is clicked.")]
		public event EventHandler<ShowBuilderRackEventArgs> ClipMouseClicked;

		/// <summary>
		/// Fires when the Show Clip is double-clicked
		/// </summary>		
		[Category("Clips"),
		Description("Occurs when a Clip is double is clicked.")]
		public event EventHandler<ShowBuilderRackEventArgs> PlayClipClicked;

		/// <summary>
		/// Fires when the Show Clip is selected or unselected
		/// </summary>		
		[Category("Clips"),
		Description("Occurs when a Clip is selected.")]
		public event EventHandler<ShowBuilderRackEventArgs> ClipSelected;

		/// <summary>
		/// Fires when the Move Up button is clicked
		/// </summary>		
		[Category("Clips"),
		Description("Occurs when the Move Up button is clicked.")]
		public event EventHandler<ShowBuilderRackEventArgs> MoveUpClicked;

		/// <summary>
		/// Fires when the Move Down button is clicked
		/// </summary>		
		[Category("Clips"),
		Description("Occurs when the Move Down button is clicked.")]
		public event EventHandler<ShowBuilderRackEventArgs> MoveDownClicked;

		/// <summary>
		/// Fires when the Show Info button is clicked
		/// </summary>		
		[Category("Commands"),
		Description("Occurs when the Show Info button is clicked.")]
		public event EventHandler<EventArgs> ShowInfoClicked;

		/// <summary>
		/// Fires when the Show Clip item is added
		/// </summary>		
		[Category("Commands"),
		Description("Occurs when a Show Clip item is added.")]
		public event EventHandler<ShowBuilderRackEventArgs> ClipItemAdded;

		/// <summary>
		/// Fires when the Add Clip is clicked
		/// </summary>		
		[Category("Commands"),
		Description("Occurs when the Add Clip button is clicked.")]
		public event EventHandler<ShowBuilderRackEventArgs> AddClipClicked;

		/// <summary>
		/// Fires when the Open Clip Folder button is clicked
		/// </summary>		
		[Category("Commands"),
		Description("Occurs when the Edit Clip button is clicked.")]
		public event EventHandler<ShowBuilderRackEventArgs> OpenClipFolderClicked;

		/// <summary>
		/// Fires when the Export Clip button is clicked
		/// </summary>		
		[Category("Commands"),
		Description("Occurs when the Export Clip button is clicked.")]
		public event EventHandler<ShowBuilderRackEventArgs> ExportClipClicked;

		/// <summary>
		/// Fires when the Delete Clip button is clicked
		/// </summary>		
		[Category("Commands"),
		Description("Occurs when the Delete Clip button is clicked.")]
		public event EventHandler<ShowBuilderRackEventArgs> DeleteClipClicked;

		/// <summary>
		/// Fires when the Show Title is changed
		/// </summary>		
		[Category("Commands"),
		Description("Occurs when the Show Title is changed.")]
		public event EventHandler<ShowBuilderRackEventArgs> ShowTitleChanged;

		/// <summary>
		/// Fires when the Clip Name (Audio Cart Title) is changed
		/// </summary>		
		[Category("Commands"),
		Description("Occurs when the Clip name has changed.")]
		public event EventHandler<ShowBuilderRackEventArgs> ClipNameChanged;

		/// <summary>
		/// Fires when a drag drop file is received
		/// </summary>		
		[Category("Commands"),
		Description("Occurs when receiving a drag drop file")]
		public event EventHandler<ShowBuilderRackEventArgs> ClipDragDropFile;

		/// <summary>
		/// Create a new ShowBuilderClipItem
		/// </summary>
		/// <param name="clipid">Clip Id</param>
		/// <param name="filename">Audio file path</param>
		/// <param name="duration">Duration in seconds</param>
		/// <param name="icon">Clip type (imported or native)</param>
		public void AddItem(Guid clipid, string filename, float duration, ShowBuilderClipIcon icon)
		{
			// The empty-rack panel is hidden before the clip is added. From here on the rack holds
			// at least one clip.
			pnlEmptyRackInfo.Visible = false;
			// The clip item holds its own id, file path, duration in seconds and icon type.
			// Duration feeds the show total below.
			ShowBuilderClipItem clip = new ShowBuilderClipItem(clipid, filename, duration, icon);
			// Top docking stacks the clips vertically at full panel width, in child-index order.
			clip.Dock = DockStyle.Top;
			_clips.Add(clip);
			// Layout is held off while the clip is added and reordered, so the panel lays out once
			// at ResumeLayout and not at each step.
			pnlScrollView.SuspendLayout();
			pnlScrollView.Controls.Add(clip);
			// New clips go to child index 0. Top-docked controls are laid out from the highest
			// index down, so index 0 lands below the clips already shown. That matches the new
			// clip's place at the end of _clips, so list order and screen order stay the same.
			pnlScrollView.Controls.SetChildIndex(clip, 0);
			pnlScrollView.ResumeLayout();
			// The new clip is the bottom one, so the list scrolls down to show it.
			pnlScrollView.ScrollControlIntoView(clip);
			
			// Handlers are attached after the clip is in _clips and on the panel, so FindClipIndex
			// can already resolve the clip when it raises events.
			clip.ClipMouseClick += new EventHandler<ShowBuilderClipItemEventArgs>(clip_MouseClicked);
			clip.ClipMouseDoubleClick += new EventHandler<ShowBuilderClipItemEventArgs>(clip_MouseDoubleClicked);
			clip.ClipSelected += new EventHandler<ShowBuilderClipItemEventArgs>(clip_ClipSelected);
			
			// Context commands raised from the clip item route to the same handlers as the rack's
			// own buttons or menu.
			clip.ClipDelete += new EventHandler<ShowBuilderClipItemEventArgs>(clip_ClipDelete);
			clip.ClipInsert += new EventHandler<ShowBuilderClipItemEventArgs>(clip_ClipInsert);
			clip.ClipExport += new EventHandler<ShowBuilderClipItemEventArgs>(clip_ClipExport);
			clip.ClipOpenInAudioEditor += new EventHandler<ShowBuilderClipItemEventArgs>(clip_ClipOpenInAudioEditor);
			clip.ClipPlay += new EventHandler<ShowBuilderClipItemEventArgs>(clip_ClipPlay);
			clip.ClipRename += new EventHandler<ShowBuilderClipItemEventArgs>(clip_ClipRename);
			// A file dropped on a clip goes to the rack-level drop handler, so it reaches the host
			// through ClipDragDropFile like a drop on the rack.
			clip.ClipDragDrop += new EventHandler<DragEventArgs>(clip_ClipDragDrop);
 
			// Move requests from the clip itself use the same MoveUp and MoveDown logic as the
			// bottom buttons.
			clip.ClipMoveDown += new EventHandler<ShowBuilderClipItemEventArgs>(clip_ClipMoveDown);
			clip.ClipMoveUp += new EventHandler<ShowBuilderClipItemEventArgs>(clip_ClipMoveUp);
			// Arrow keys on a clip move the selection, not the clip. See clip_ClipKeyUp and
			// clip_ClipKeyDown.
			clip.ClipKeyUp += new EventHandler<ShowBuilderClipItemEventArgs>(clip_ClipKeyUp);
			clip.ClipKeyDown += new EventHandler<ShowBuilderClipItemEventArgs>(clip_ClipKeyDown);
			// The total is summed again over every clip, including the one just added, plus any
			// recording in progress.
			UpdateShowLengthTime();
			
			//Unselect all other clips and select the new clip.
			SelectClip(clip);
			// SelectClip has just enabled all command buttons. This then disables move up or down
			// at the ends of the list.
			SetMoveButtonState();

			// ClipImported stays false for any other icon type.
			if (ClipItemAdded != null)
			{
				// Handlers get a fresh Object as sender, not the rack, so they must not rely on
				// sender here. ClipImported is set only for CLIP_IMPORTED clips.
				Object sender = new Object();
				ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs();
				ea.FileName = filename;
				ea.ClipId = clip.ClipId;
				if(icon == ShowBuilderClipIcon.CLIP_IMPORTED)
					ea.ClipImported = true;
				ClipItemAdded(sender, ea);
			}
		}
		/// <summary>
		/// Rebuilds `_showlength` from all clip durations plus `_recordinglength` and writes the
		/// formatted total to the footer label. Example: clips of 30 and 45 seconds while 20
		/// seconds are being recorded give 95, shown as "1:35".
		/// </summary>
		private void UpdateShowLengthTime()
		{
			_showlength = 0;
			foreach (ShowBuilderClipItem clip in _clips)
			{
				_showlength += clip.Duration;
			}
			// The length of the recording in progress is added so the show total grows live while
			// recording. btnStop_Click sets it back to zero when recording ends.
			_showlength += _recordinglength;
			lblShowLength.Text = GetDuration(_showlength);
		}
		/// <summary>
		/// The rack-level deselect used by the mic preview button and by clicks on empty list
		/// space. Callers pass their own sender, which reaches ClipSelected unchanged.
		/// </summary>
		private void UnSelectAllClips(object sender)
		{
			// Every clip is cleared, whether or not it was selected.
			for (int i = 0; i < _clips.Count; i++)
			{
				_clips[i].Selected = false;
			}
			// This clears all selection and reports it through ClipSelected with Selected false
			// and no clip data.
			EnableCommandButtons = false;
			if (ClipSelected != null)
			{
				ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs();
				ea.Selected = false;
				ClipSelected(sender, ea);
			}
		}
		/// <summary>
		/// Unselect all clips on forms close
		/// </summary>
		/// <returns>True on succcess</returns>
		public bool UnSelectClips()
		{			
			// Unlike UnSelectAllClips, this raises no ClipSelected event. Callers can use it
			// during shutdown without the host reacting.
			for (int i = 0; i < _clips.Count; i++)
			{                
                try
                {
                    // Each clip is guarded on its own, so a failure on one clip during form close
                    // does not stop the others. Unlike UnSelectAllClips, this raises no
                    // ClipSelected event.
                    _clips[i].Selected = false;
                }
                catch (Exception) { 
                }
			}
			// The command buttons go off, but the move buttons are not narrowed further, because
			// nothing is selected.
			EnableCommandButtons = false;			
			// There is no failure path, so this always returns true.
			return true;
		}

		/// <summary>
		/// Unselect all clips and selects the specified clip.
		/// </summary>
		/// <param name="clip">Clip</param>
		public bool SelectClip(ShowBuilderClipItem clip)
		{
			//Unselect All Clips.
			for (int i = 0; i < _clips.Count; i++)
			{
				// Every clip is cleared first, so at most one stays selected. SelectedClip returns
				// the first selected clip it finds.
				_clips[i].Selected = false;
			}
			// All five command buttons are turned on here. Callers that need the move buttons
			// right for the clip's position call SetMoveButtonState afterwards, as AddItem and
			// PlayClip's callers do.
			EnableCommandButtons = true;
			//Select the specified clip.
			clip.Selected = true;

			// The clip must not be null, because its Selected property is set above. The return
			// value is always true.
			return true;
		}

		private string GetDuration(float duration)
		{
			// The fraction of a second is dropped by the int cast. Examples: 45 gives "0:45", 125
			// gives "2:05", 3725 gives "1:02:05". Whole days are not shown: 90000 seconds gives
			// "1:00:00".
			System.TimeSpan span = new TimeSpan(0, 0, (int)duration);
            string durationtext = "";
            // The hours branch pads minutes to two digits, while the under-an-hour branch leaves
            // minutes unpadded. A zero length comes out as "0:00".
            if (span.Hours > 0)
            {
                durationtext = span.Hours.ToString() + ":" + span.Minutes.ToString("00") + ":";
            }
            else
            {
                if (span.Minutes > 0)
                {
                    durationtext = durationtext + span.Minutes.ToString() + ":";
                }
                else
                    durationtext = durationtext + "0:";
            }
			
			// Seconds are always two digits, whichever branch built the prefix.
			durationtext += span.Seconds.ToString("00");
			return durationtext;
		}

		/// <summary>
		/// Deletes the specified clip.
		/// </summary>
		/// <param name="clipid">Clip id</param>
		/// <returns>True on success</returns>
		public bool DeleteClip(Guid clipid)
		{
			// Host-driven removal by id. It raises no events, so it is the step a
			// DeleteClipClicked handler can call once it has decided to remove.
			bool found = false;
			int newindex;
			ShowBuilderClipItem item; 
			foreach (ShowBuilderClipItem clip in _clips)
			{
				if (clip.ClipId == clipid)
				{
					// This picks the neighbour to select after removal. Example: three clips at
					// child indices 0 to 2 and the info panel at 3 (Count 4). Deleting index 1
					// selects whatever is at index 0 afterwards. Deleting the only clip gives
					// index 0, which then holds the info panel, and the type check below skips it.
					newindex = pnlScrollView.Controls.IndexOf(clip);
					if (newindex <= pnlScrollView.Controls.Count - 2)
						newindex--;
					if (newindex < 0)
						newindex = 0;

					// The control leaves the panel before the list, so the `newindex` lookup below
					// sees the panel's order after removal.
					pnlScrollView.Controls.Remove(clip);
					_clips.Remove(clip);

					// After the adjustment above, `newindex` is never negative, so this test
					// always passes. The type check on the next line then decides.
					if (newindex > -1)
					if (pnlScrollView.Controls[newindex].GetType() == typeof(ShowBuilderClipItem))
					{
						EnableCommandButtons = true;
						item = (ShowBuilderClipItem)pnlScrollView.Controls[newindex];						
						// The neighbour gets the selection and focus, so a run of deletions can
						// continue from the keyboard.
						item.SelectClip(true);
						item.Focus();
					}
					
					// The total is reduced here instead of summed again, so it stays in step with
					// the clips left.
					_showlength -= clip.Duration;
					// Unlike ClearShowBuilderRack, an emptied rack shows the GetDuration form
					// "0:00" here, not "00:00".
					lblShowLength.Text = GetDuration(_showlength);

					found = true;
					// The break is required. The clip was just removed from _clips inside the
					// foreach over it, and going on with the enumeration would throw
					// InvalidOperationException.
					break;
				}
			}
			// This runs even when no id matched, in which case the method returns false.
			SetMoveButtonState();
			return found;
		}
		/// <summary>
		/// Clear all clips from the ShowBuilder Clip Rack.
		/// </summary>
		public bool ClearShowBuilderRack()
		{
			// Only clip controls are removed. pnlEmptyRackInfo stays a child and is made visible
			// again below.
			for (int i = 0; i < _clips.Count; i++)
			{
				pnlScrollView.Controls.Remove(_clips[i]);				
			}
			_clips.Clear();
			pnlEmptyRackInfo.Visible = true;
			// The literal "00:00" is used here, not the GetDuration format.
			lblShowLength.Text = "00:00";
			_showlength = 0;
			// There is no failure path, so this always returns true. Selection and command-button
			// state are left as they were.
			return true;
		}

		/// <summary>
		/// Resets the recorder rack to default values.
		/// </summary>
		public void ResetRecorderRack()
		{
			// The transport buttons and labels go back to idle. The clips stay in the list, and
			// only their waveforms are closed.
			ClearRecorderRack();
			foreach (ShowBuilderClipItem clip in _clips)
			{
				// Every clip's waveform is closed, including clips that never showed one.
				clip.CloseWaveform();
			}

		}
		/// <summary>
		/// Sets the recorder to play mode.
		/// </summary>
		/// <param name="clip">Clip to play</param>
		public void SetPlayerMode(ShowBuilderClipItem clip)
		{
			// The clip must not be null. It stays the play-mode clip until the next call.
			lblClipLength.Text = SolveTix.Library.TimeUtil.GetTimeString(clip.Duration);
			// The clip's Description becomes the title shown above the visualization.
			lblRecorderActivity.Text = clip.Description;
			// Play and the progress slider are enabled, but nothing starts until Play is clicked
			// or InvokePlay is called.
			PlayControlsVisible = true;
			_playmodeclip = clip;
		}
		/// <summary>
        /// Call this after the clip item is set to build the waveform
		/// </summary>
		public void ShowWaveform()
		{
			// Call this after SetPlayerMode. Without a play-mode clip it does nothing. The
			// waveform is drawn at the current zoom.
			if (_playmodeclip != null)
			{
                // The clip loads its waveform with the rack and the visualization box passed in.
                // ShowWaveform on the next line draws it.
                _playmodeclip.LoadWaveform(this, visualizationBox); 
				// The zoom slider's current value, 100 by default in the designer, becomes the
				// drawing zoom.
				_playmodeclip.ShowWaveform(zoomSlider.Value);
			}		
		}
		/// <summary>
		/// Sets the recorder rack to record mode.
		/// </summary>
		public void SetRecorderMode()
		{		
			// This method leaves Activity alone. Only the label text, the play controls and the
			// title bar's recording flag change.
			PlayControlsVisible = false;
			lblRecorderActivity.Text = string.Empty;
			lblClipLength.Text = SolveTix.Library.TimeUtil.GetTimeString(0);
            titleBar.RecordingMode = true;
		}

		/// <summary>
		/// Empty the recorder rack
		/// </summary>
		public void ClearRecorderRack()
		{
			// Record is the only transport button left enabled, so a fresh rack can only start a
			// recording.
			btnRecord.Enabled = true;
			btnPlay.Enabled = false;
			btnPause.Enabled = false;
			btnStop.Enabled = false;
			btnRewind.Enabled = false;
			btnForward.Enabled = false;
			lblRecorderActivity.Text = string.Empty; 
			lblClipLength.Text = string.Empty;
			// Setting NO_ACTIVITY rewrites the label just cleared above to "Record Preview", and
			// it reapplies the microphone-off overlay if that flag is set.
			Activity = RecorderRackActivity.NO_ACTIVITY;
			// Focus goes to Record, the one usable transport control.
			ActiveControl = btnRecord;		
		}
		/// <summary>
		/// Addds items to the Display selection ContextMenuStrip
		/// </summary>
		public void AddDisplaySelectionItems(List<VisualizationMenuItem> displaymenuitems)
		{		
			// The old items are dropped, but `_displayselectionIndex` is kept. Set
			// DisplaySelectionIndex afterwards so it points into the new list.
			contextMenuStripVisualization.Items.Clear();           
			foreach (VisualizationMenuItem item in displaymenuitems)
			{
                // Items.Add with text and image creates menu items.
                // VisualizationMenuClearSelection and btnSelectVisualization_Click treat every
                // entry as a ToolStripMenuItem.
                contextMenuStripVisualization.Items.Add(item.MenuText, GetVisualizationIcon(item.MenuIcon));  
			}
        }
        /// <summary>
        /// Maps a visualization enum value to its menu icon. Callers also cast a plain menu index
        /// to this enum, so menu position and enum order must match.
        /// </summary>
        private System.Drawing.Image GetVisualizationIcon(RecorderRackVisualizationIcons icon)
        {
            switch (icon)
            { 
                case RecorderRackVisualizationIcons.LOGO:        		
                    return Properties.Resources.studio_showbuilder_visualization_icon_none;         
                case RecorderRackVisualizationIcons.OLD_SCHOOL_GREEN_BARS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_OldSchoolGreenBars;                    
                case RecorderRackVisualizationIcons.TORCH_BARS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_TorchBars;      
                case RecorderRackVisualizationIcons.HELIOTROPE_BARS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_HeliotropeBars;  
                case RecorderRackVisualizationIcons.TWO_COOL_FOUR_COLORS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_2Cool4ColorBars;     
                case RecorderRackVisualizationIcons.TOXIE_BIG_BARS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_ToxieBigBars;  
                case RecorderRackVisualizationIcons.BLURPLE_BIG_BARS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_BlurpleBigBars;  
                case RecorderRackVisualizationIcons.ORANGE_U_HAPPY_BIG_BARS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_OrangeUHappyBigBars; 
                case RecorderRackVisualizationIcons.GOTHIQUE_BIG_BARS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_GothiqueBigBars;  
                case RecorderRackVisualizationIcons.FLEA_CIRCUS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_FleaCircus;  
                case RecorderRackVisualizationIcons.MEGAFLEA_CIRCUS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_MegafleaCircus;  
                case RecorderRackVisualizationIcons.GIGAFLEA_CIRCUS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_GigafleaCircus;  
                case RecorderRackVisualizationIcons.UBERFLEA_CIRCUS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_UberfleaCircus;  
                case RecorderRackVisualizationIcons.FIREFLY_SPECTRUM:
                    return Properties.Resources.studio_showbuilder_visualization_icon_FireflySpectrum;  
                case RecorderRackVisualizationIcons.DEEP_PURPLE_SPECTRUM:
                    return Properties.Resources.studio_showbuilder_visualization_icon_DeepPurpleSpectrum;  
                case RecorderRackVisualizationIcons.MOLTEN_PINK_SPECTRUM:
                    return Properties.Resources.studio_showbuilder_visualization_icon_MoltenPinkSpectrum;  
                case RecorderRackVisualizationIcons.HELLHOUND_SPECTRUM:
                    return Properties.Resources.studio_showbuilder_visualization_icon_HellhoundSpectrum;  
                case RecorderRackVisualizationIcons.LEMON_LIME_LOOPS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_LemonLimeLoops;  
                case RecorderRackVisualizationIcons.SILVER_LOOPS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_SilverLoops;  
                case RecorderRackVisualizationIcons.FROOT_LOOPS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_FrootLoops;  
                case RecorderRackVisualizationIcons.FLAMING_LOOPS:
                    return Properties.Resources.studio_showbuilder_visualization_icon_FlamingLoops;  
                case RecorderRackVisualizationIcons.LEMON_LINE:
                    return Properties.Resources.studio_showbuilder_visualization_icon_LemonLine;  
                case RecorderRackVisualizationIcons.ICE_LINE:
                    return Properties.Resources.studio_showbuilder_visualization_icon_IceLine;  
                case RecorderRackVisualizationIcons.WHITE_LINE:
                    return Properties.Resources.studio_showbuilder_visualization_icon_WhiteLine;  
                case RecorderRackVisualizationIcons.FLAT_LINE:
                    return Properties.Resources.studio_showbuilder_visualization_icon_FlatLine;  
            }                    
            // Values without a case of their own get the application icon.
            return Properties.Resources.QuareLinStudio_Icon;          
        }

		/// <summary>
		/// Sets the text for clip length label
		/// </summary>
		/// <param name="runningtime">Recording length in seconds</param>
		public void ClipLengthRecording(float runningtime)
		{
			// The running length is stored before the total is recomputed, so the footer includes
			// the clip being recorded.
			_recordinglength = runningtime;
			UpdateShowLengthTime();
			_cliplengthtext = SolveTix.Library.TimeUtil.GetTimeString(runningtime);
			// Each update starts a short thread that hands the text to the UI thread through
			// SetClipLengthText. The text is passed through the _cliplengthtext field, not as an
			// argument.
			formcontrolThread = new Thread(ThreadProcSafe);
			// The thread ends as soon as the label update has been marshalled. The Invoke in
			// SetClipLengthText blocks it until the UI thread has set the text.
			formcontrolThread.Start();
		}

		/// <summary>
		/// Sets the text for clip length label
		/// </summary>
		/// <param name="elapsed">Elapsed time in seconds</param>
		/// <param name="total">Total time in seconds</param>
		public void ClipLengthPlaying(float elapsed, float total)
		{
			// At zero or less elapsed, only the total is shown, as in "1:30". Otherwise the form
			// is elapsed, a slash, then total.
			if (elapsed <= 0)
				_cliplengthtext = SolveTix.Library.TimeUtil.GetTimeString(total);
			else
				_cliplengthtext = SolveTix.Library.TimeUtil.GetTimeString(elapsed) + " / " + SolveTix.Library.TimeUtil.GetTimeString(total);
			// This uses the same worker-thread path as ClipLengthRecording. The label shows
			// whatever `_cliplengthtext` holds when the thread runs.
			formcontrolThread = new Thread(ThreadProcSafe);
			formcontrolThread.Start();
		}

		/// <summary>
		/// Delegate used to Stop Play
		/// </summary>
		public delegate void StopPlayCallback();
		/// <summary>
		/// Stops Playing.
		/// </summary>
		public void StopPlay()
		{
			// InvokeRequired required compares the thread ID of the
			// calling thread to the thread ID of the creating thread.
			// If these threads are different, it returns true.

			if (this.InvokeRequired)
			{
				// Invoke blocks until the UI thread has run StopPlay, so the button state is
				// updated before this call returns.
				StopPlayCallback d = new StopPlayCallback(StopPlay);
				this.Invoke(d);
			}
			else
			{
				// Only a running playback is reset, so repeated calls are harmless. The label goes
				// back to ClipLength, which the host sets in seconds.
				if (_playing)
				{
					// After a stop the idle layout comes back. Play and Record are usable, while
					// Pause, Stop, Rewind and Forward are off.
					btnPause.Enabled = false;
					btnPause.Checked = false;

					btnRecord.Enabled = true;
					btnRecord.Checked = false;

					btnStop.Enabled = false;

					btnPlay.Enabled = true;
					btnPlay.Checked = false;

					btnForward.Enabled = false;
					btnRewind.Enabled = false;

					// This unlocks the clip list. Add comes back, and the command buttons return
					// only if a clip is still selected.
					ShowBuilderClipListEnabled = true;
					lblClipLength.Text = SolveTix.Library.TimeUtil.GetTimeString(_cliplength);
					// Clearing the flag last makes later StopPlay calls skip this block, and it
					// sends btnStop_Click to its recording branch next time.
					_playing = false;
				}
			}
		}

		/// <summary>
		/// The host gets the clip's position in `_clips`. The position is -1 when the sender is not
		/// inside a listed clip.
		/// </summary>
		private void clip_MouseClicked(object sender, ShowBuilderClipItemEventArgs e)
		{
			if (ClipMouseClicked != null)
			{
                ClipMouseClicked(sender, new ShowBuilderRackEventArgs(FindClipIndex(sender), e));
			}
		}

		/// <summary>
		/// A double-click goes through the same path as the clip's own play command.
		/// </summary>
		private void clip_MouseDoubleClicked(object sender, ShowBuilderClipItemEventArgs e)
		{
			PlayClip(sender, e);
		}

		/// <summary>
		/// Resolves the clip by id, fills in its name and duration, selects it and then raises
		/// PlayClipClicked. The host starts playback, usually through SetPlayerMode and InvokePlay.
		/// </summary>
		private void PlayClip(object sender, ShowBuilderClipItemEventArgs e)
		{
			if (PlayClipClicked != null)
			{
                ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs(FindClipIndex(sender), e);
				// This matches the clip by id, selects it, and only then reports it. The handler
				// therefore sees it as SelectedClip. Nothing happens without a PlayClipClicked
				// subscriber.
				for (int i = 0; i < _clips.Count; i++)
				{
					if (e.ClipId == _clips[i].ClipId)
					{
						ea.ClipName = _clips[i].Description;
						ea.Duration = _clips[i].Duration;
						SelectClip(_clips[i]);
						// The event fires inside the loop, once for each clip with a matching id.
						PlayClipClicked(sender, ea);
					}
				}
			}
		}

		/// <summary>
		/// Called when a clip changes its own selection. The other clips are cleared so that at
		/// most one stays selected, and the clip's new state is reported.
		/// </summary>
		private void clip_ClipSelected(object sender, ShowBuilderClipItemEventArgs e)
		{
			for (int i = 0; i < _clips.Count; i++)
			{
				// This compares by id so that the clip raising the event keeps its own state.
				if (e.ClipId != _clips[i].ClipId)
					_clips[i].Selected = false;
			}
			// The command buttons follow the clip's new state. Deselecting the only selected clip
			// turns them off.
			EnableCommandButtons = e.Selected;
			if (ClipSelected != null)
			{
                // The index comes from the sender's place in `_clips`, resolved through
                // FindClipIndex.
                ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs(FindClipIndex(sender), e);
				ea.Selected = e.Selected;
				ClipSelected(sender, ea);
			}
			// This runs after the host has handled ClipSelected, so the move buttons reflect the
			// final selection.
			SetMoveButtonState();
		}

		/// <summary>
		/// Mic preview clears any clip selection and returns to the idle label. The button itself
		/// is the sender of the ClipSelected event.
		/// </summary>
		private void btnMicPreview_Click(object sender, EventArgs e)
		{
			UnSelectAllClips(sender);
			Activity = RecorderRackActivity.NO_ACTIVITY;
		}

		/// <summary>
		/// A click on empty list space works like the mic preview button: the selection is cleared
		/// and the rack goes idle.
		/// </summary>
		private void pnlScrollView_Click(object sender, EventArgs e)
		{
			UnSelectAllClips(sender);
			Activity = RecorderRackActivity.NO_ACTIVITY;
		}

		private void clip_ClipDelete(object sender, ShowBuilderClipItemEventArgs e)
		{
			// Native clips are passed Prompt. Imported clips are passed ClipOnly, so only the list
			// entry is involved.
			if (e.ClipItem.IconType == ShowBuilderClipIcon.CLIP_NATIVE)
			{
				// The clip item itself is the sender, which the private DeleteClip casts back to
				// ShowBuilderClipItem.
				DeleteClip(sender, DELETEACTIVITY.Prompt);
			}
			else
			{
				DeleteClip(sender, DELETEACTIVITY.ClipOnly);				
			}
		}

		/// <summary>
		/// A clip's insert command raises the same empty AddClipClicked event as the Add button.
		/// </summary>
		private void clip_ClipInsert(object sender, ShowBuilderClipItemEventArgs e)
		{
			if (AddClipClicked != null)
			{
				ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs();
				AddClipClicked(sender, ea);
			}
		}

		/// <summary>
		/// The export acts on SelectedClip, not on the clip raising the command, so that clip must
		/// already be selected.
		/// </summary>
		private void clip_ClipExport(object sender, ShowBuilderClipItemEventArgs e)
		{
			btnExportClip_Click(sender, new EventArgs());
		}

		/// <summary>
		/// The open-folder command also reads SelectedClip's file name through the button handler.
		/// </summary>
		private void clip_ClipOpenInAudioEditor(object sender, ShowBuilderClipItemEventArgs e)
		{
			btnOpenClipFolder_Click(sender, new EventArgs());
		}
		private void clip_ClipPlay(object sender, ShowBuilderClipItemEventArgs e	)
		{
			PlayClip(sender, e);
		}

		/// <summary>
		/// Reports a rename with the new name from the clip's event and the clip's file path, so
		/// the host can match and store it.
		/// </summary>
		private void clip_ClipRename(object sender, ShowBuilderClipItemEventArgs e)
		{
			if (ClipNameChanged != null)
			{
				// The clip is looked up by the sender's position in `_clips`.
				ShowBuilderClipItem clip = _clips[FindClipIndex(sender)];
				if (clip == null)
					return;
				ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs(clip, e);
				ea.ClipName = e.RenamedClip;
				ea.FileName = clip.FileName;
				ClipNameChanged(sender, ea);
			}
		}

		private void pnlScrollView_MouseClick(object sender, MouseEventArgs e)
		{
			UnSelectClips();
		}

		/// <summary>
		/// Recursive lookup from any control up to its enclosing clip. It returns the clip's
		/// position in `_clips`, not its child index in the panel.
		/// </summary>
		private int FindClipIndex(object sender)
		{
			// The type comparison is exact, so only a ShowBuilderClipItem itself matches, not a
			// subclass. For any other control the search walks up the parent chain, so events
			// raised by a child inside a clip resolve to that clip. It returns -1 when no ancestor
			// is a clip.
			if (sender.GetType() == typeof(ShowBuilderClipItem))
			{
				// List.IndexOf returns -1 for a clip that is a control but no longer in `_clips`.
				return _clips.IndexOf((ShowBuilderClipItem)sender);
			}
			else
			{
				if(((Control)sender).Parent != null)
				{				
					return FindClipIndex(((Control)sender).Parent);
				}
				else
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Moves the selected clip one place up by raising its child index, then rebuilds `_clips`
		/// from the panel and notifies the host. The host reads Clips to learn the new order.
		/// </summary>
		private void MoveUp()
		{
			ShowBuilderClipItem clip = SelectedClip;
			int position = pnlScrollView.Controls.IndexOf(clip);
			// The highest child index is the top of the list, so moving up raises the index by
			// one.
			if (position < pnlScrollView.Controls.Count - 2)
			{
				// Example: three clips at child indices 0 to 2, with the info panel at 3. The
				// middle clip at index 1 passes `1 < 2` and moves to 2, the top. The clip already
				// at 2 fails the test and stays.
				position++;
				pnlScrollView.Controls.SetChildIndex(clip, position);
				//Update Array of clips.
				Clips.Clear();
				// This rebuilds _clips from the child order, highest index first, which is the
				// order shown top to bottom. The type check skips pnlEmptyRackInfo, which always
				// stays a child of pnlScrollView and is only hidden or shown.
				for (int i = pnlScrollView.Controls.Count - 1; i >= 0; i--)
				{
					if (pnlScrollView.Controls[i].GetType() == typeof(ShowBuilderClipItem))
					{
						ShowBuilderClipItem ci = (ShowBuilderClipItem)pnlScrollView.Controls[i];
						// Debug.WriteLine is compiled only in debug builds, so this trace of the
						// new order costs nothing in release.
						System.Diagnostics.Debug.WriteLine(ci.FileName);
						Clips.Add(ci);
					}
				}
				if (MoveUpClicked != null)
				{
					ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs();
					// The rack itself is the sender, and the args are empty, because the new order
					// is already in Clips.
					MoveUpClicked(this, ea);
				}
				
			}
		}

		/// <summary>
		/// The mirror of MoveUp. The selected clip's child index is lowered by one, which moves it
		/// down one row on screen.
		/// </summary>
		private void MoveDown()
		{
			ShowBuilderClipItem clip = SelectedClip;
			int position = pnlScrollView.Controls.IndexOf(clip);
			// Child index 0 is the bottom of the list, so a clip there can't move down.
			if (position > 0)
			{
				// Example: with three clips, the top clip at child index 2 moves to 1 and becomes
				// the middle row. The clip at 0 fails the guard.
				position--;
				pnlScrollView.Controls.SetChildIndex(clip, position);
				//Update Array of clips.	
				Clips.Clear();
				// This uses the same rebuild as MoveUp. The highest child index comes first and
				// the empty-rack panel is skipped, so _clips keeps the on-screen order.
				for (int i = pnlScrollView.Controls.Count - 1; i >= 0; i--)
				{
					if (pnlScrollView.Controls[i].GetType() == typeof(ShowBuilderClipItem))
					{
						ShowBuilderClipItem ci = (ShowBuilderClipItem)pnlScrollView.Controls[i];
						System.Diagnostics.Debug.WriteLine(ci.FileName);
						Clips.Add(ci);
					}
				}
				if (MoveDownClicked != null)
				{
					ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs();
					// As in MoveUp, the event carries no data, and the host reads Clips for the
					// new order.
					MoveDownClicked(this, ea);
				}
				
			}
		}

		/// <summary>
		/// A count above 1 means at least one clip is present besides the info panel.
		/// </summary>
		private void clip_ClipMoveUp(object sender, ShowBuilderClipItemEventArgs e)
		{
			if (pnlScrollView.Controls.Count > 1)
			{
				MoveUp();
				// The clip is marked selected again after the move, and it takes focus and is
				// scrolled into view, so repeated moves continue from it.
				e.ClipItem.Selected = true;
				ActiveControl = e.ClipItem;
				pnlScrollView.ScrollControlIntoView(e.ClipItem);
				// The clip may have reached the top or bottom, so the move buttons are checked
				// again.
				SetMoveButtonState();
			}
		}
		private void clip_ClipMoveDown(object sender, ShowBuilderClipItemEventArgs e)
		{
			if (pnlScrollView.Controls.Count > 1)
			{
				MoveDown();
				e.ClipItem.Selected = true;
				ActiveControl = e.ClipItem;
				pnlScrollView.ScrollControlIntoView(e.ClipItem);
				SetMoveButtonState();
			}
		}
		private void clip_ClipKeyUp(object sender, ShowBuilderClipItemEventArgs e)
		{
			if (pnlScrollView.Controls.Count > 1)
			{
				// The position in `_clips` is used, so index 0 is the top clip and has nothing
				// above it.
				int index = FindClipIndex(sender);
				// This moves the selection to the clip above, if any, and reports it. The clip
				// itself does not move.
				if (index > 0)
				{
					index--;
					// The old clip is cleared before the new one is set, so only one clip stays
					// selected.
					e.ClipItem.Selected = false;
					_clips[index].Selected = true;
					if (ClipSelected != null)
					{
						// The event carries the new index, not the index of the clip that raised
						// it.
						ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs(index, e);
						ea.Selected = true;
						ClipSelected(sender, ea);
					}
					pnlScrollView.ScrollControlIntoView(SelectedClip);
					SetMoveButtonState();
				}
			}
		}

		private void clip_ClipKeyDown(object sender, ShowBuilderClipItemEventArgs e)
		{
			int index = FindClipIndex(sender);
			// This moves the selection to the clip below, if any, and reports it.
			if (index < _clips.Count - 1)
			{
				// Example: at index 1 of three clips, 1 < 2 holds and the selection moves to index
				// 2, the bottom. At index 2 nothing happens.
				index++;
				e.ClipItem.Selected = false;
				_clips[index].Selected = true;
				if (ClipSelected != null)
				{
					ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs(index, e);
					ea.Selected = true;
					ClipSelected(sender, ea);
				}
				pnlScrollView.ScrollControlIntoView(SelectedClip);
				SetMoveButtonState();
			}
		}

		private void btnShowInfo_Click(object sender, EventArgs e)
		{
			if (ShowInfoClicked != null)
				ShowInfoClicked(sender, e);
		}
		/// <summary>
		/// The info panel's add button raises the same empty AddClipClicked event as the bottom Add
		/// button.
		/// </summary>
		private void btnEmptyRackInfo_AddClip_Click(object sender, EventArgs e)
		{
			if (AddClipClicked != null)
			{
				ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs();
				AddClipClicked(sender, ea);
			}
		}
		/// <summary>
		/// The central add path, also reached through the context menu, the Insert key, the '-' key
		/// and InvokeAddClip. The host is expected to pick a file and call AddItem.
		/// </summary>
		private void btnAddClip_Click(object sender, EventArgs e)
		{
			if (AddClipClicked != null)
			{
				ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs();
				AddClipClicked(sender, ea);
			}
		}

		private void btnMoveDown_Click(object sender, EventArgs e)
		{
			if (pnlScrollView.Controls.Count > 1)
			{
				//Keep selected clip selected after the move.
                ShowBuilderClipItem clip = SelectedClip;	
				MoveDown();
				// MoveDown leaves selection flags alone, so the saved clip is reselected and
				// focused explicitly.
				clip.Selected = true;
				ActiveControl = clip;
				// SelectedClip now returns the moved clip, so the scroll follows it.
				pnlScrollView.ScrollControlIntoView(SelectedClip);
				SetMoveButtonState();
			}
		}
		private void btnMoveUp_Click(object sender, EventArgs e)
		{
			if (pnlScrollView.Controls.Count > 1)
			{
				//Keep selected clip selected after the move.
                ShowBuilderClipItem clip = SelectedClip;
				MoveUp();
				// This matches btnMoveDown_Click. The clip captured before the move keeps the
				// selection and focus.
				clip.Selected = true;
				ActiveControl = clip;
				pnlScrollView.ScrollControlIntoView(SelectedClip);
				SetMoveButtonState();
			}
		}

		private void btnOpenClipFolder_Click(object sender, EventArgs e)
		{
			// At least one clip must exist besides the empty-rack panel. The file name comes from
			// SelectedClip.
			if (pnlScrollView.Controls.Count > 1)
			{
				if (OpenClipFolderClicked != null)
				{
					ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs();
					// The host receives only the file path of the selected clip.
					ea.FileName = SelectedClip.FileName;
					OpenClipFolderClicked(sender, ea);
				}
			}
		}

		private void btnExportClip_Click(object sender, EventArgs e)
		{
			if (pnlScrollView.Controls.Count > 1)
			{
				if (ExportClipClicked != null)
				{
					ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs();
					// As with the folder command, only the selected clip's path goes to the host.
					ea.FileName = SelectedClip.FileName;
					ExportClipClicked(sender, ea);
				}
			}
		}

		private void btnDeleteClip_Click(object sender, EventArgs e)
		{
            // The bottom Delete button always passes Prompt, whatever the clip's icon type. The
            // clip's own delete command chooses by type.
            ShowBuilderClipItem clip = SelectedClip;
			if(clip != null)
				DeleteClip(clip, DELETEACTIVITY.Prompt);
			
		}
		/// <summary>
		/// Deletes the clip.
		/// </summary>
		/// <param name="sender">Clip to be deleted</param>
		/// <param name="deleteactivty">Whether to prompt if the file should be deleted along with the clip item, or to delete the clip item only.</param>
		private void DeleteClip(object sender, DELETEACTIVITY deleteactivty)
		{
			// The child count always includes pnlEmptyRackInfo, so greater than 1 means at least
			// one clip exists. The cast on sender requires callers to pass the clip item itself.
			if (pnlScrollView.Controls.Count > 1)
			{
				// Without a DeleteClipClicked subscriber nothing is removed. The rack leaves
				// removal to the host.
				if (DeleteClipClicked != null)
				{
					// The clip is selected first so that SelectedClip below returns this clip and
					// not a previously selected one.
					SelectClip((ShowBuilderClipItem)sender);

					ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs();
					ea.FileName = SelectedClip.FileName;
					ea.ClipId = SelectedClip.ClipId;
					ea.DeleteActivity = deleteactivty;
					
					// The host decides from DeleteActivity what to remove, and it can call the
					// public DeleteClip(Guid) to take the clip off the rack.
					DeleteClipClicked(sender, ea);
				}
                // The count is checked again after the event because a handler may already have
                // removed the clip. If only the empty-rack panel is left, the command buttons are
                // turned off.
                if (pnlScrollView.Controls.Count <= 1)
                {
                    EnableCommandButtons = false;
                }
                // Any delete request returns the rack to the idle label, even when the clip stays.
                Activity = RecorderRackActivity.NO_ACTIVITY;
			}
			// This sits outside the first block, so an already empty rack shows the info panel and
			// a zero length whether or not a delete ran.
			if (pnlScrollView.Controls.Count <= 1)
			{
					pnlEmptyRackInfo.Visible = true;
					lblShowLength.Text = "00:00";
					_showlength = 0;
			}
		}

		/// <summary>
		/// Locks or unlocks the clip list during playback and recording. It controls the Add
		/// button, the command buttons and the visibility of the empty-rack panel.
		/// </summary>
		private bool ShowBuilderClipListEnabled
		{
			get
			{
				return _showbuildercliplistenabled;
			}
			set
			{
				// Hiding the empty-rack panel keeps it out of sight during playback or recording,
				// when the list is locked.
				if (!value) 
					pnlEmptyRackInfo.Visible = false;
				// The field is stored before the buttons are set, but nothing below reads it.
				_showbuildercliplistenabled = value;
				// Example: unlocking with no clip selected leaves Delete, Export, Open Folder and
				// both move buttons off, and unlocking with a selection turns them on.
				EnableCommandButtons = value && SelectedClip != null;
				// Add follows the lock directly, whether or not a clip is selected.
				btnAddClip.Enabled = value;				
				if (value)
				{
					// Enabling the list sets both move buttons on, so their state is narrowed
					// again for the selected clip.
					SetMoveButtonState();
				}
			}
		}
		/// <summary>
		/// This places the logo image in the visualization box's first image slot.
		/// </summary>
		public void VisualizationLogoOn()
		{
			visualizationBox.Image1 = Properties.Resources.studio_recorder_vis_logo;	
		}
		/// <summary>
		/// Enable or disable displaying the Waveform mode or the Visualization mode
		/// Default is Waveform mode
		/// Visualization mode is used for webcast when flashing the QuareLin Virtual Sound Card to reduce flash processor load.
		/// </summary>
		public bool WaveformMode
		{
			get
			{
				return _waveformmode;
			}
			set 
			{			
				// Visibility changes only when the mode actually changes.
				if(value && !_waveformmode)
				{
					// Waveform mode needs the zoom slider and its icon. Visualization mode hides
					// both.
					zoomSlider.Visible = true;
					pictureBoxZoomIcon.Visible = true;
					_waveformmode = value;
				}
				else if(!value && _waveformmode)
				{					
					zoomSlider.Visible = false;
					pictureBoxZoomIcon.Visible = false;
					_waveformmode = value;
				}
			}
		}
		/// <summary>
		/// Read again by the Activity setter, which shows or clears the overlay on each state
		/// change.
		/// </summary>
		private bool _microphoneIsOffStatus = false;
		/// <summary>
		/// Enable and disable microphone off status overlay
		/// </summary>
		public bool MicrophoneOffStatus
		{
			get
			{
				return _microphoneIsOffStatus;
			}
			set 
			{
				// The overlay changes at once. A later change of Activity to a play state clears
				// it even while the flag stays true.
				_microphoneIsOffStatus = value;
				if(value)
				{
					visualizationBox.StatusImage = Properties.Resources.studio_waveform_statusoverlay_micisoff;
				}
				else
				{
					visualizationBox.StatusImage = null;
				}
			}
		}
		/// <summary>
		/// Holds the suspended state. The three fields after it keep the Pause, Stop and Split
		/// enabled states from the moment of suspension.
		/// </summary>
		private bool _suspendrackcontrols = false;
		private bool _previousstatebtnPause = false;
		private bool _previousstatebtnStop = false;
		private bool _previousstatebtnSplitClip = false;

        /// <summary>
        /// Suspend the controls
        /// </summary>
		public bool SuspendRackControls
		{
			get
			{
				return _suspendrackcontrols;				
			}
			set
			{				
				if(value)
				{
					// The enabled state of each button is kept before disabling, so that resuming
					// outside a recording returns to it.
					_previousstatebtnPause = btnPause.Enabled;
					_previousstatebtnStop = btnStop.Enabled;
					_previousstatebtnSplitClip = btnSplitClip.Enabled;
					btnPause.Enabled = false;
					btnStop.Enabled = false;
					btnSplitClip.Enabled = false;
				}
				else
				{
					// Saved states are restored only when the rack was actually suspended, so a
					// resume without a prior suspend applies nothing. While recording (btnRecord
					// checked), all three buttons come back on whatever state was saved.
					if(_suspendrackcontrols)
					{			
						if(btnRecord.Checked)
						{
							btnPause.Enabled = true;
							btnStop.Enabled = true;
							btnSplitClip.Enabled = true;
						}
						else
						{
							btnPause.Enabled = _previousstatebtnPause;
							btnStop.Enabled = _previousstatebtnStop;
							btnSplitClip.Enabled = _previousstatebtnSplitClip;
						}
					}
				}
				// The new value is stored only after the restore branch, so the check above reads
				// whether the rack was suspended before this call.
				_suspendrackcontrols = value;
			}
		}

		/// <summary>
		/// Narrows the two move buttons to the selected clip's place in `_clips`. Both go off with
		/// no selection, up goes off at the top, down goes off at the bottom, and a middle clip
		/// gets both.
		/// </summary>
		private void SetMoveButtonState()
		{
			if (SelectedClip == null)
			{
				btnMoveDown.Enabled = false;
				btnMoveUp.Enabled = false;
			}
			else
			{
				// This is the position in `_clips`, where 0 is the top, not the child index, which
				// runs the other way.
				int index = FindClipIndex(SelectedClip);
				// _clips[0] is the top clip, so it can't move up. A single clip is both first and
				// last, so both buttons end up disabled.
				if (index == 0)
				{
					btnMoveUp.Enabled = false;
					if (_clips.Count > 1)
					{
						// Down is turned on only if it is off. A setter call that changes nothing
						// is skipped.
						if (!btnMoveDown.Enabled)
							btnMoveDown.Enabled = true;
					}
					if (index == _clips.Count - 1)
					{
						btnMoveDown.Enabled = false;
					}

				}
				else
				{
					// Example: with three clips, index 2 is the bottom. Down goes off and Up comes
					// on because the index is above 0.
					if (index == _clips.Count - 1)
					{
						btnMoveDown.Enabled = false;
						if (index > 0)
							if (!btnMoveUp.Enabled)
								btnMoveUp.Enabled = true;
					}
					else
					{
						// Any clip between the two ends satisfies this test, so it gets both move
						// buttons.
						if (index > 1 || index < pnlScrollView.Controls.Count - 2)
						{
							if (!btnMoveUp.Enabled)
								btnMoveUp.Enabled = true;
							if (!btnMoveDown.Enabled)
								btnMoveDown.Enabled = true;
						}
					}
				}
			}
		}
		/// <summary>
		/// Write-only, and compared with the cached field, so a button enabled or disabled
		/// elsewhere is not corrected by writing the same value again.
		/// </summary>
		public bool EnableCommandButtons
		{
			set
			{
				// The setter does nothing when the value is unchanged. _enablecommandbuttons
				// starts as true, so the constructor's assignment of false really disables the
				// five buttons. The move buttons are set here as a group, and SetMoveButtonState
				// narrows them afterwards.
				if (value != _enablecommandbuttons)
				{
					btnDeleteClip.Enabled = value;
					btnOpenClipFolder.Enabled = value;
					btnExportClip.Enabled = value;					
					btnMoveDown.Enabled = value;
					btnMoveUp.Enabled = value;
					_enablecommandbuttons = value;
				}
			}
		}
		/// <summary>
		/// Gets or sets list of loaded clips.
		/// </summary>
		public List<ShowBuilderClipItem> Clips
		{
			get
			{
				return _clips;
			}
			set
			{
				_clips = value;
			}
		}
		/// <summary>
		/// Gets currently selected clip.
		/// </summary>
		public ShowBuilderClipItem SelectedClip
		{
			// Returns the first selected clip in list order, or null when none is selected. Most
			// clip commands and SetMoveButtonState depend on it.
			get
			{
				for (int i = 0; i < _clips.Count; i++)
				{
					if (_clips[i].Selected)
						return _clips[i];
				}
				return null;
			}
		}
		/// <summary>
		/// The clip last bolded through SelectedClipBoldText. Clearing the bold text acts on this
		/// clip, not on the current selection.
		/// </summary>
		private ShowBuilderClipItem _lastSelectedClip;
		/// <summary>
		/// Sets the last selected clip BoldText property.
		/// </summary>
		[Category("Appearance")]
		[Description("Bold Text of the last selected clip.")]
		public bool SelectedClipBoldText
		{
			set
			{
				// The clip bolded here is remembered, so setting false later unbolds that same
				// clip even after the selection has moved.
				if (value == true)
				{
					_lastSelectedClip = SelectedClip;
					if (_lastSelectedClip != null)
						_lastSelectedClip.BoldText = true;
				}
				else
				{
					if (_lastSelectedClip != null)
						_lastSelectedClip.BoldText = false;
				}
			}
		}

		#region Threaded Calls
		public void SuspendLayoutAll()
		{
		}
		public void ResumeLayoutAll()
		{
		}
		public void PerformLayoutAll()
		{
		}
		/// <summary>
		/// Lets SetClipLengthText call itself on the UI thread through Control.Invoke.
		/// </summary>
		private delegate void SetClipLengthTextCallback(string text);
		/// <summary>
		/// Set together with the label by the ClipTitle setter.
		/// </summary>
		private string _cliptitle;
		/// <summary>
		/// Seconds. The host sets it through ClipLength, and StopPlay shows it when playback ends.
		/// </summary>
		private float _cliplength = 0;
		private bool _clipeditbox = false;
		/// <summary>
		/// Written on the calling thread and read by the worker in ThreadProcSafe, so the label
		/// gets whatever text is current when the worker runs.
		/// </summary>
		private string _cliplengthtext;
		/// <summary>
		/// The worker-thread entry point. It reads the shared text field because Thread's
		/// parameterless start takes no argument.
		/// </summary>
		private void ThreadProcSafe()
		{
			SetClipLengthText(_cliplengthtext);
		}
		private void SetClipLengthText(string text)
		{
			// This marshals to the UI thread when called from the worker threads started by
			// ClipLengthRecording and ClipLengthPlaying.
			if (lblClipLength.InvokeRequired)
			{
				SetClipLengthTextCallback d = new SetClipLengthTextCallback(SetClipLengthText);
				// Control.Invoke blocks the worker until the UI thread has set the label.
				this.Invoke(d, new object[] { text });
			}
			else
			{
				lblClipLength.Text = text;
			}
		}

		#endregion

		/// <summary>
		/// Gets or sets the Expanded property
		/// </summary>
		[Category("Appearance")]
		[Description("Gets or sets the Expanded property")]
		public bool TitleExpanded
		{
			// This passes straight through to the title bar, so the rack keeps no copy of its own.
			get
			{
				return titleBar.Expanded;
			}
			set
			{
				titleBar.Expanded = value;
			}
		}
		/// <summary>
		/// Returns On The Air Pause State
		/// </summary>
		[Category("Controls")]
		[Description("Returns On The Air Pause state")]
		public bool OnTheAirPause
		{
			// The title bar's freeze toggle is the source of the On The Air Pause state. Read-only
			// here, it can be changed through InvokeFreeze.
			get
			{
				return titleBar.Freeze;
			}
		}

		/// <summary>
		/// Gets visualization picturebox
		/// </summary>
		[Category("Controls")]
		[Description("Returns Visualization Picture Box")]
		public VisualizationBox VisualizationPictureBox
		{
			// The host draws visualizations into this box directly.
			get
			{
				return visualizationBox;
			}
		}
		/// <summary>
		/// Gets or sets Title for the current clip playing or recording
		/// </summary>
		[Category("Controls")]
		[Description("Gets or sets Clip Title")]
		public string ClipTitle
		{
			get
			{
				return lblRecorderActivity.Text;
			}
			set
			{
				// The chained assignment stores the same string in `_cliptitle` and on the label.
				_cliptitle = lblRecorderActivity.Text = value;
			}
		}

		/// <summary>
		/// Gets or sets length of the current clip playing or recording in seconds.
		/// </summary>
		[Category("Controls")]
		[Description("Gets or sets Clip length")]
		public float ClipLength
		{
			// A plain stored value. The rack uses it only for the label text StopPlay restores.
			get
			{
				return _cliplength;
			}
			set
			{
				_cliplength = value;
			}
		}
		/// <summary>
		/// The selected entry of the visualization menu. Indices are also cast to
		/// RecorderRackVisualizationIcons for the button icon.
		/// </summary>
		private int _displayselectionIndex = 0;
		/// <summary>
		/// The index of the display selection to show.
		/// </summary>
		[Category("Appearance")]
		[Description("Returns index of current display selection")]
		public int DisplaySelectionIndex
		{
			get
			{
				return _displayselectionIndex;
			}
			set
			{
				// Values outside 0 to item count minus 1 are ignored and the old index stays. With
				// an empty menu, every value is out of range.
				if (value < contextMenuStripVisualization.Items.Count && value >= 0)
				{
					_displayselectionIndex = value;
					if (contextMenuStripVisualization.Items.Count > 0)
					{
                        btnSelectVisualization.Text = contextMenuStripVisualization.Items[value].Text;

                        btnSelectVisualization.Image = GetVisualizationIcon((RecorderRackVisualizationIcons)value);

						// Check marks and bold fonts are removed from all items before the chosen
						// item is clicked.
						VisualizationMenuClearSelection();

                        // PerformClick goes through the menu's ItemClicked handler. That updates
                        // the button and raises DisplaySelectionChanged the same way a user click
                        // does.
                        contextMenuStripVisualization.Items[value].PerformClick();
					}
				}
			}
		}
		/// <summary>
		/// Backs PlayButtonsEnabled.
		/// </summary>
		private bool _playbuttonsenabled = false;
		/// <summary>
		/// Gets or sets the enabled state of the play button in the recorder.
		/// </summary>
		[Category("Appearance")]
		[Description("Gets or sets the visibility of the Play slider, rewind and fast forward controls.")]
		public bool PlayControlsVisible
		{
			get
			{
				return progressSlider.Visible;
			}
			set
			{
				// The setter enables or disables Play and the slider. It does not change their
				// Visible state.
				btnPlay.Enabled = value;
				progressSlider.Enabled = value;
				// Hiding the play controls also returns the slider to 0. Its range is 0 to 1000,
				// set in the designer.
				if (!value)
					progressSlider.Value = 0;

			}
		}
		private bool _splitclipenabled = false;
		/// <summary>
		/// Gets or sets the split clip enabled state.
		/// </summary>
		public bool SplitClipControlEnabled
		{
			get
			{
				return _splitclipenabled;
			}
			set
			{
				// The field and the button always take the same value, so reading the property
				// reflects what was last set.
				if (value)
				{
					btnSplitClip.Enabled = true;
					_splitclipenabled = true;
				}
				else
				{
					btnSplitClip.Enabled = false;
					_splitclipenabled = false;
				}
			}
		}

		/// <summary>
		/// Gets or sets VU meter left channel value.
		/// </summary>
		[Category("Appearance")]
		[Description("Gets or sets the left channel VU meter value.")]
		public int MasterVUmeterValueLeft
		{
			get
			{
				return vuMeterLeft.Value;
			}
			set
			{
				// The meters run from 0 to their designer Maximum of 32768, so values come in
				// 16-bit sample-amplitude units.
				vuMeterLeft.Value = value;
			}
		}

		/// <summary>
		/// Gets or sets VU meter right channel value.
		/// </summary>
		[Category("Appearance")]
		[Description("Gets or sets the right channel VU meter value.")]
		public int MasterVUmeterValueRight
		{
			get
			{
				return vuMeterRight.Value;
			}
			set
			{
				vuMeterRight.Value = value;
			}
		}

		/// <summary>
		/// Gets or sets playback slider value.
		/// </summary>
		[Category("Appearance")]
		[Description("Gets or sets the playback slider value.")]
		public int Slider
		{
			get
			{
				return progressSlider.Value;
			}
			set
			{
				// The slider's range is 0 to 1000 from the designer. Values set here while the
				// mouse is up raise no ProgressSliderValueChanged.
				progressSlider.Value = value;
			}
		}
		private RecorderRackActivity _currentrackactivity = RecorderRackActivity.NO_ACTIVITY;
		/// <summary>
		/// Activity that is currently active.
		/// </summary>
		[Category("Control")]
		[Description("Gets or sets the current Recorder activity.")]
		public RecorderRackActivity Activity
		{
			get
			{
				return _currentrackactivity;
			}
			set
			{
				// The state is stored first. The title bar flag, the label and the status overlay
				// below are derived from it.
				_currentrackactivity = value;
				// Only the recording states and the idle state set the label. Play states keep
				// whatever text SetPlayerMode put there.
				if (value == RecorderRackActivity.RECORDING || value == RecorderRackActivity.RECORDING_PAUSED)
				{
					// Example: RECORDING or RECORDING_PAUSED turns on the title bar's recording
					// mode and shows "Recording New Clip". Every other state turns recording mode
					// off.
					titleBar.RecordingMode = true;
					lblRecorderActivity.Text = "Recording New Clip";
				}
				else
					titleBar.RecordingMode = false;
                if (value == RecorderRackActivity.NO_ACTIVITY)
                {
                    lblRecorderActivity.Text = "Record Preview";
                }
				switch (value)
				{
					case RecorderRackActivity.RECORDING:
					case RecorderRackActivity.RECORDING_PAUSED:
					case RecorderRackActivity.NO_ACTIVITY:
					case RecorderRackActivity.PLAYING_STOPPED:
						// Play states always clear the overlay. The idle, recording and stopped
						// states show the microphone-off overlay again if MicrophoneOffStatus is
						// set.
						if (_microphoneIsOffStatus)
						{
							visualizationBox.StatusImage = Properties.Resources.studio_waveform_statusoverlay_micisoff;
						}
						else
						{
							visualizationBox.StatusImage = null;
						}
						break;
					default:
						visualizationBox.StatusImage = null;
						break;
				}
			}
		}
		/// <summary>
		/// A plain flag for the host. Setting it changes no buttons or labels.
		/// </summary>
		private bool _paused = false;
		/// <summary>
		/// The recorder is pause.
		/// </summary>
		[Category("Controls")]
		[Description("Returns true if currently paused")]
		public bool Paused
		{
			get
			{
				return _paused;
			}
			set
			{
				_paused = value;
			}
		}

		/// <summary>
		/// Starts at 0, so the constructor's assignment of 1 runs the setter and sets the tooltips
		/// for normal speed.
		/// </summary>
		private float _playspeed = 0;
		public float PlaySpeed
		{
			get
			{
				return _playspeed;
			}
			set
			{
				_playspeed = value;
				float next = SolveTix.Windows.Forms.Controls.PlaySpeed.NextFFSpeed(_playspeed);
				float prev = SolveTix.Windows.Forms.Controls.PlaySpeed.PrevFFSpeed(_playspeed);

				// At normal or slow speed, Rewind jumps back in time. Above normal speed, it steps
				// the speed down instead, and the status overlay shows the current fast speed.
				if (_playspeed <= 1)
				{
					toolTipRecorderRack.SetToolTip(btnForward, "Play Faster");
					toolTipRecorderRack.SetToolTip(btnRewind, "Rewind (-5 secs)");
					visualizationBox.StatusImage = null;
				}
				else if (_playspeed > 1)
				{
					toolTipRecorderRack.SetToolTip(btnForward, "Play Faster");
					toolTipRecorderRack.SetToolTip(btnRewind, "Play Slower");
					// The fast-speed image comes from the PlaySpeed helper class, and it replaces
					// any microphone-off overlay while the speed is above normal.
					visualizationBox.StatusImage = SolveTix.Windows.Forms.Controls.PlaySpeed.FFSpeedImage(_playspeed);
				}
			}
		}
		/// <summary>
		/// The Zoom factor of the audio waveform.
		/// </summary>
		public int ZoomFactor
		{
			get
			{
				return zoomSlider.Value;
			}
			set
			{
				// Values move the zoom slider only. The host learns of user drags through
				// ZoomSliderValueChanged.
				zoomSlider.Value = value;
			}
		}
		/// <summary>
		/// The enabled state of the play buttons.  Setting it to true enables the buttons associated with play.  Setting it to false enables the play button only.
		/// </summary>
		public bool PlayButtonsEnabled
		{
			get
			{
				return _playbuttonsenabled;
			}
			set
			{
				_playbuttonsenabled = value;
				// True gives the playing layout, like Play, but raises no PlayClicked and leaves
				// the clip list unlocked.
				if (value)
				{
					btnPlay.Enabled = false;
					
					btnRecord.Enabled = false;

					btnPause.Enabled = true;

					btnStop.Enabled = true;

					btnForward.Enabled = true;
					btnRewind.Enabled = true;

					// _playing is set here too, so StopPlay and btnPlay_Click see the same state
					// as after a click on Play.
					_playing = true;
				}
				else
				{
					// False gives the stopped layout, with Play and Record usable and the rest
					// off.
					btnPlay.Enabled = true;

					btnRecord.Enabled = true;

					btnPause.Enabled = false;

					btnStop.Enabled = false;

					btnForward.Enabled = false;
					btnRewind.Enabled = false;

					_playing = false;
				}
			}
		}

		/// <summary>
		/// The title bar's add button is passed through unchanged, sender included, as
		/// TitleAddItemClicked.
		/// </summary>
		private void titleBar_AddItemClicked(object sender, EventArgs e)
		{
			if (TitleAddItemClicked != null)
			{
				TitleAddItemClicked(sender, e);
			}
		}

		/// <summary>
		/// The title bar's expand button calls ExpandCollapseRack, then raises TitleExpandClicked
		/// with the title bar's sender.
		/// </summary>
		private void titleBar_ExpandClicked(object sender, EventArgs e)
		{
			ExpandCollapseRack();
			if (TitleExpandClicked != null)
			{
				TitleExpandClicked(sender, e);
			}
		}

		/// <summary>
		/// The title bar's options button is passed through unchanged as TitleOptionsClicked.
		/// </summary>
		private void titleBar_OptionsClicked(object sender, EventArgs e)
		{
			if (TitleOptionsClicked != null)
			{
				TitleOptionsClicked(sender, e);
			}
		}

		private void ExpandCollapseRack()
		{
		}
		/// <summary>
		/// Reacts to the title bar's freeze toggle. Play is gated after a stopped playback, Pause,
		/// Stop and Split are suspended or restored, and the host is told.
		/// </summary>
		private void titleBar_FreezeClicked(object sender, EventArgs e)
		{
			if (Activity == RecorderRackActivity.PLAYING_STOPPED)
			{
				// After playback has stopped, Play stays disabled while frozen.
				if (titleBar.Freeze)
					btnPlay.Enabled = false;
				else
					btnPlay.Enabled = true;
			}
			// Example: freeze on saves and disables Pause, Stop and Split. Freeze off restores
			// them, or enables all three if Record is checked.
			SuspendRackControls = titleBar.Freeze;
			if (OnTheAirPauseClicked != null)
			{
				OnTheAirPauseClicked(sender, e);
			}
		}
		/// <summary>
		/// Invoke Record button on the rack control.
		/// </summary>
		public void InvokeRecord()
		{
			// Every Invoke method checks the button's Enabled state first, so host or keyboard
			// triggers follow the same rules as the buttons.
			if (btnRecord.Enabled)
			{
				// The checked look is set before the shared Record routine, because btnPause_Click
				// later reads btnRecord.Checked.
				btnRecord.Checked = true;
				// Record is called directly, so btnRecord_Click's checked test does not apply.
				Record(this, new EventArgs());
			}
		}

		/// <summary>
		/// Invoke Play button on the rack control.
		/// </summary>
		public void InvokePlay()
		{
			if (btnPlay.Enabled)
			{
				// Play is called directly, so btnPlay_Click's `_playing` test does not apply. The
				// Enabled check is the guard, and Play turns Play off once started.
				btnPlay.Checked = true;
				Play(this, new EventArgs());
			}
		}
		/// <summary>
		/// Invoke Pause button on the rack control.
		/// </summary>
		public void InvokePause()
		{
			if (btnPause.Enabled)
			{
				// The Checked state is toggled first, as a real click would do, because
				// btnPause_Click reads it.
				btnPause.Checked = !btnPause.Checked;
				btnPause_Click(this, new EventArgs());
			}
		}
		/// <summary>
		/// Invoke Stop button on the rack control.
		/// </summary>
		public void InvokeStop()
		{
			if (btnStop.Enabled)
			{
				// The handler raises RecordStopClicked first and then resets the rack for
				// whichever of playback or recording is active.
				btnStop_Click(this, new EventArgs());
			}
		}
		/// <summary>
		/// Invoke Split Clip button on the rack control.
		/// </summary>
		public void InvokeSplitClip()
		{
			if (btnSplitClip.Enabled)
			{
				btnSplitClip_Click(this, new EventArgs());
			}
		}
		/// <summary>
		/// Invoke MicPreview button on the rack control.
		/// </summary>
		public void InvokeMicPreview()
		{
			if (btnMicPreview.Enabled)
			{
				btnMicPreview_Click(this, new EventArgs());
			}
		}
		/// <summary>
		/// Invoke Fast Forward button on the rack control.
		/// </summary>
		public void InvokeFastForward()
		{
			if (btnForward.Enabled)
			{
				btnForward_Click(this, new EventArgs());
			}
		}
		/// <summary>
		/// Invoke Rewind button on the rack control.
		/// </summary>
		public void InvokeRewind()
		{
			if (btnRewind.Enabled)
			{
				btnRewind_Click(this, new EventArgs());
			}
		}
		/// <summary>
		/// Invoke Freeze button on the rack control.
		/// </summary>
		public void InvokeFreeze()
		{
			// The freeze state is toggled first, because titleBar_FreezeClicked reads it.
			titleBar.Freeze = !titleBar.Freeze;
			titleBar_FreezeClicked(this, new EventArgs());
		}
		/// <summary>
		/// Invoke Add Clip button on the rack control.
		/// </summary>
		public void InvokeAddClip()
		{
			if (btnAddClip.Enabled)
			{
				btnAddClip_Click(this, new EventArgs());
			}
		}
		/// <summary>
		/// Record is a checked button. A click that unchecks it starts nothing.
		/// </summary>
		private void btnRecord_Click(object sender, EventArgs e)
		{
			// Record is a checked button. Recording starts only when the click leaves it checked.
			if (btnRecord.Checked)
				if (btnRecord.Enabled)
				{
					Record(sender, e);
				}
		}
		/// <summary>
		/// The shared start-recording routine for the button and InvokeRecord. Record is disabled,
		/// Pause, Stop and Play are set up, the title switches to its recording form and the host
		/// is told.
		/// </summary>
		private void Record(object sender, EventArgs e)
		{
			//start recording
			btnRecord.Enabled = false;
			// While frozen, the freeze handler runs again instead of enabling Pause and Stop.
			// SuspendRackControls then stays true, and the host is told again through
			// OnTheAirPauseClicked.
			if (titleBar.Freeze)
			{
				titleBar_FreezeClicked(sender, e);
			}
			else
			{
				btnPause.Enabled = true;
				btnStop.Enabled = true;
				btnPlay.Enabled = false;
				// This locks the clip list, hides the empty-rack panel and turns off Add and the
				// command buttons until Stop.
				ShowBuilderClipListEnabled = false;
			}
			// The title bar shows its recording title until btnStop_Click sets it back.
			titleBar.BarTitle = BarTitleTextType.SHOWBUILDER_RECORDING;
			// btnStop_Click reads this flag to choose its recording reset branch.
			_recording = true;
			if (RecordStartClicked != null)
			{
				RecordStartClicked(sender, e);
			}
		}
		private void btnPlay_Click(object sender, EventArgs e)
		{
			// Play is a checked button. It starts only when the click leaves it checked and
			// nothing is already playing.
			if (!_playing)
			{
				if (btnPlay.Checked)
					if (btnPlay.Enabled)
					{
						Play(sender, e);
					}
			}			
		}
		/// <summary>
		/// The shared start-playback routine. Buttons switch to the playing layout, the clip list
		/// is locked and PlayClicked is raised.
		/// </summary>
		private void Play(object sender, EventArgs e)
		{
			btnPlay.Enabled = false;
			
			btnRecord.Enabled = false;

			btnPause.Enabled = true;

			btnStop.Enabled = true;

			btnRewind.Enabled = true;
			btnForward.Enabled = true;

			// The list is locked before `_playing` is set and before the host hears of it.
			ShowBuilderClipListEnabled = false;
			_playing = true;
			// Play has just been disabled, so focus goes to Pause, the next usable transport
			// control.
			btnPause.Focus();
			if (PlayClicked != null)
			{
				PlayClicked(sender, e);
			}
		}
		private void btnPause_Click(object sender, EventArgs e)
		{
			// In a paused state this does not touch Activity. PauseClicked is raised either way,
			// so the host handles both pausing and resuming.
			if (_currentrackactivity != RecorderRackActivity.PLAYING_PAUSED
				&& _currentrackactivity != RecorderRackActivity.RECORDING_PAUSED)
			{
				if (btnRecord.Checked)
				{
					if (btnPause.Checked)
					{
						Activity = RecorderRackActivity.RECORDING;
					}
				}

				if (btnPlay.Checked)
				{
					btnPause.Enabled = true;
					Activity = RecorderRackActivity.PLAYING;
				}
			}
			if (PauseClicked != null)
			{
				PauseClicked(sender, e);
			}
		}
		private void btnStop_Click(object sender, EventArgs e)
		{
			// The host is told first, for both playback and recording. The local button state is
			// reset only after its handler returns.
			if (RecordStopClicked != null)
			{
				RecordStopClicked(sender, e);
			}
			if (_playing)
			{
				// StopPlay resets the buttons first. Activity then moves to PLAYING_STOPPED, which
				// titleBar_FreezeClicked checks.
				StopPlay();
				Activity = RecorderRackActivity.PLAYING_STOPPED;
			}
			else if (_recording)
			{
				// Unlocking the list brings Add and the command buttons back for the recording
				// branch, as StopPlay does for playback.
				ShowBuilderClipListEnabled = true;
				titleBar.BarTitle = BarTitleTextType.SHOWBUILDER;
				_recording = false;
				// Dropping the in-progress length makes the show total fall back to the sum of the
				// listed clips.
				_recordinglength = 0;
				UpdateShowLengthTime();
				btnPause.Enabled = false;
				btnPause.Checked = false;

				btnRecord.Checked = false;
				btnRecord.Enabled = true;

				btnPlay.Checked = false;
				btnPlay.Enabled = true;

				btnStop.Enabled = false;
			}
		}

		/// <summary>
		/// The mouse event on the visualization box goes to the host unchanged, with the box as
		/// sender.
		/// </summary>
		private void visualizationBox_MouseDown(object sender, MouseEventArgs e)
		{
			if (PictureBoxSpectrumMouseDown != null)
			{
				PictureBoxSpectrumMouseDown(sender, e);
			}
		}

		/// <summary>
		/// Rewind changes the rack's speed and then tells the host. Example: at speed 1, PlaySpeed
		/// becomes 0.5 and the tooltip reads "Rewind (-5 secs)".
		/// </summary>
		private void btnRewind_Click(object sender, EventArgs e)
		{
			if(RewindClicked != null)
			{
				// The speed changes only when a RewindClicked handler exists. At or below normal
				// speed it becomes 0.5. Above normal it steps down one fast-forward level.
				if (PlaySpeed <= 1)
					PlaySpeed = 0.5f;
				else
					PlaySpeed = SolveTix.Windows.Forms.Controls.PlaySpeed.PrevFFSpeed(PlaySpeed);
					
				RewindClicked(sender, e);
			}
		}

		/// <summary>
		/// The next fast-forward speed comes from the PlaySpeed helper, which also sets the
		/// tooltips and the speed overlay.
		/// </summary>
		private void btnForward_Click(object sender, EventArgs e)
		{
			if (FastForwardClicked != null)
			{
				// As with rewind, the speed steps up only when a handler is attached.
				PlaySpeed = SolveTix.Windows.Forms.Controls.PlaySpeed.NextFFSpeed(PlaySpeed);
				FastForwardClicked(sender, e);
			}
		}

		/// <summary>
		/// Splitting is left to the host. The rack only passes the click on.
		/// </summary>
		private void btnSplitClip_Click(object sender, EventArgs e)
		{
			if (SplitClipClicked != null)
			{
				SplitClipClicked(sender, e);
			}
		}

		private void progressSlider_ValueChanged(object sender, EventArgs e)
		{
			// The accessibility value is updated on every change, including values set from code.
			ControlLibUtil.SetSliderAccessiblityValue(progressSlider, "Progress Slider");
			
			if (ProgressSliderValueChanged != null)
			{
				// The event is raised only while the user holds the mouse on the slider. Values
				// set from code through Slider during playback then do not come back to the host
				// as seek requests.
				if (_progressslidermousedown)
				{
					RecorderRackEventArgs ea = new RecorderRackEventArgs();
					// The position is the raw slider value, from 0 to 1000. The host scales it to
					// a time in the clip.
					ea.ProgressSliderPosition = progressSlider.Value;
					ProgressSliderValueChanged(sender, ea);
				}
			}
		}

		private void progressSlider_MouseDown(object sender, MouseEventArgs e)
		{
			_progressslidermousedown = true;
		}

		private void progressSlider_MouseUp(object sender, MouseEventArgs e)
		{
			_progressslidermousedown = false;
		}

		private void comboBoxDisplay_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (DisplaySelectionChanged != null)
			{
				RecorderRackEventArgs ea = new RecorderRackEventArgs();
				DisplaySelectionChanged(sender, ea);
			}
		}

		private void zoomSlider_ValueChanged(object sender, EventArgs e)
		{
			// As with the progress slider, only a user drag raises ZoomSliderValueChanged. The
			// zoom value travels in the ZoomSliderPosition field of the event args.
			if (_zoomslidermousedown)
			{
				if (ZoomSliderValueChanged != null)
				{
					RecorderRackEventArgs ea = new RecorderRackEventArgs();
					ea.ZoomSliderPosition = zoomSlider.Value;
					ZoomSliderValueChanged(sender, ea);
				}
			}
		}

		private void zoomSlider_MouseDown(object sender, MouseEventArgs e)
		{
			_zoomslidermousedown = true;
		}

		private void zoomSlider_MouseUp(object sender, MouseEventArgs e)
		{
			_zoomslidermousedown = false;
		}

		/// <summary>
		/// A drop on a clip uses the rack's own drop handler.
		/// </summary>
		private void clip_ClipDragDrop(object sender, DragEventArgs e)
		{
			RecorderPlayerRack_DragDrop(sender, e);
		}

		private void RecorderPlayerRack_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				// All dropped paths are passed in one event, and an empty list is ignored. Drops
				// on a clip come through here as well, so the rack is always the sender.
				string[] list = (string[])e.Data.GetData(DataFormats.FileDrop);
				if (list.Length > 0)
				{
					if (ClipDragDropFile != null)
					{
						// The args carry the full array of paths, and the host decides which files
						// to accept.
						ShowBuilderRackEventArgs ea = new ShowBuilderRackEventArgs(list);
						ClipDragDropFile(this, ea);
					}
				}
			}
		}

		/// <summary>
		/// Only file drops are accepted. Any other data leaves the drop refused.
		/// </summary>
		private void RecorderPlayerRack_DragEnter(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				// Data other than a file drop leaves Effect at None, so Windows refuses the drop.
				e.Effect = DragDropEffects.All;
			}
		}

		/// <summary>
		/// The cursor goes back to the default when a drag leaves the rack.
		/// </summary>
		private void RecorderPlayerRack_DragLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void RecorderPlayerRack_DragOver(object sender, DragEventArgs e)
		{

		}

		private void titleBar_DragEnter(object sender, DragEventArgs e)
		{

		}

		private void titleBar_DragDrop(object sender, DragEventArgs e)
		{

		}

		private void titleBar_DragLeave(object sender, EventArgs e)
		{

		}

		private void titleBar_DragOver(object sender, DragEventArgs e)
		{

		}

		/// <summary>
		/// Runs both for user clicks and for the PerformClick in DisplaySelectionIndex. The new
		/// index, button caption and icon are stored before the host is told.
		/// </summary>
		private void contextMenuStripVisualization_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			_displayselectionIndex = contextMenuStripVisualization.Items.IndexOf(e.ClickedItem);
			btnSelectVisualization.Text = contextMenuStripVisualization.Items[_displayselectionIndex].Text;
			// The menu index is cast straight to RecorderRackVisualizationIcons. The items passed
			// to AddDisplaySelectionItems must therefore be in the same order as that enum, or the
			// button shows the wrong icon.
			btnSelectVisualization.Image = GetVisualizationIcon((RecorderRackVisualizationIcons)_displayselectionIndex);
			// The args carry no index. Handlers read DisplaySelectionIndex.
			if (DisplaySelectionChanged != null)
			{
				RecorderRackEventArgs ea = new RecorderRackEventArgs();
				DisplaySelectionChanged(sender, ea);
			}
		}

		private void btnSelectVisualization_Click(object sender, EventArgs e)
		{
			// A click while the menu is already open does not reopen it.
			if (!contextMenuStripVisualization.Visible)
			{
				// The offset of 20 places the menu right under the button, which is 20 pixels
				// high.
				contextMenuStripVisualization.Show(btnSelectVisualization, 0, 20);
				// The current selection is highlighted when the menu opens, so keyboard navigation
				// starts there.
				ToolStripMenuItem menuItem = (ToolStripMenuItem)contextMenuStripVisualization.Items[_displayselectionIndex];
				// The cast relies on the menu holding only ToolStripMenuItem entries, as
				// AddDisplaySelectionItems creates them.
				menuItem.Select();
			}

			
		}

		private void btnSelectVisualization_KeyDownEvent(object sender, EventArgs e)
		{			
			// Keyboard stepping stops at the ends and does not wrap.
			int newindex = _displayselectionIndex + 1;
			if (newindex >= contextMenuStripVisualization.Items.Count)
				return;
			btnSelectVisualization.Text = contextMenuStripVisualization.Items[newindex].Text;
			btnSelectVisualization.Image = GetVisualizationIcon((RecorderRackVisualizationIcons)newindex);			
			_displayselectionIndex = newindex;
			if (DisplaySelectionChanged != null)
			{
				RecorderRackEventArgs ea = new RecorderRackEventArgs();
				DisplaySelectionChanged(sender, ea);
			}
		}

		private void btnSelectVisualization_KeyUpEvent(object sender, EventArgs e)
		{
			// Example: at index 0, newindex becomes -1 and nothing changes, while at index 3 the
			// selection becomes 2 and DisplaySelectionChanged fires.
			int newindex = _displayselectionIndex - 1;
			if (newindex < 0)
				return;
			btnSelectVisualization.Text = contextMenuStripVisualization.Items[newindex].Text;
			btnSelectVisualization.Image = GetVisualizationIcon((RecorderRackVisualizationIcons)newindex);			
			_displayselectionIndex = newindex;
			if (DisplaySelectionChanged != null)
			{
				RecorderRackEventArgs ea = new RecorderRackEventArgs();
				DisplaySelectionChanged(sender, ea);
			}
		}

		/// <summary>
		/// Removes the check mark and any bold font from every visualization menu item.
		/// </summary>
		private void VisualizationMenuClearSelection()
		{
			foreach (ToolStripMenuItem menuitem in contextMenuStripVisualization.Items)
			{
				menuitem.Checked = false;
				// A bold font is replaced by a new regular font built from the same one.
				if (menuitem.Font.Bold)
					menuitem.Font = new Font(menuitem.Font, FontStyle.Regular);
			}
		}

        /// <summary>
        /// Starts a recording from the empty-rack panel. Unlike Record, this path does not check
        /// Freeze, does not set btnRecord.Checked and does not call ShowBuilderClipListEnabled. It
        /// hides the info panel after the host is told.
        /// </summary>
        private void btnEmptyRackInfo_Record_Click(object sender, EventArgs e)
        {
            //start recording
            btnRecord.Enabled = false;

            btnPause.Enabled = true;
            btnStop.Enabled = true;
            btnPlay.Enabled = false;
            titleBar.BarTitle = BarTitleTextType.SHOWBUILDER_RECORDING;
            _recording = true;
            if (RecordStartClicked != null)
            {
                RecordStartClicked(sender, e);
            }
            pnlEmptyRackInfo.Visible = false;

        }

        private void RecorderPlayerRack_Resize(object sender, EventArgs e)
        {
        }
		private void RecorderPlayerRack_Load(object sender, EventArgs e)
		{
			// Focus starts on Record once the control loads.
			ActiveControl = btnRecord;
			// Only the direct children get the handler. Typing '-' in any of them adds a clip.
			foreach (Control ctl in Controls)
			{
				ctl.KeyPress += new KeyPressEventHandler(rack_KeyPress);                
			}
		}
		/// <summary>
		/// The only paint work is the optional outline.
		/// </summary>
		private void RecorderPlayerRack_Paint(object sender, PaintEventArgs e)
		{
			paint_Border(e);
		}

		/// <summary>
		/// Control the visibility of the border
		/// </summary>
		[Category("Appearance")]
		[Description("Enable the border of the control")]
		[Browsable(true)]
		public bool BorderEnabled
		{
			get
			{
				return _borderenabled;
			}
			set
			{
				// Setting this does not invalidate the control, so the change shows at the next
				// repaint.
				_borderenabled = value;
			}
		}

		/// <summary>
		/// Sets the color of the border
		/// </summary>
		[Browsable(true), Category("Appearance")]
		[Description("Color of the border around the button")]
		[RefreshProperties(RefreshProperties.Repaint)]
		public Color BorderColor
		{
			get
			{
				return _BorderColor;
			}
			set
			{
				// As with BorderEnabled, nothing repaints here. The new color is used at the next
				// Paint.
				_BorderColor = value;
			}
		}
		/// <summary>
		/// Paint the border color on top of the panel
		/// </summary>
		private void paint_Border(PaintEventArgs e)
		{
			// Draws a one-pixel outline around the whole control when BorderEnabled is set. It
			// returns early if the border is off or no Graphics object is supplied.
			if (!_borderenabled)
				return;
			if (e == null)
				return;
			if (e.Graphics == null)
				return;

			// The pen is created for each paint and disposed after drawing.
			Pen p = new Pen(BorderColor, 1);
			// The points trace the outline and come back to the origin. The far edges use Width -
			// 1 and Height - 1 because those are the last pixel columns and rows.
			Point[] ps = { 
							 new Point(0, 0), 
							 new Point(this.Width - 1, 0), 
							 new Point(this.Width - 1, this.Height - 1),
							 new Point(0, this.Height - 1), 
							 new Point(0, 0)
						 };
			e.Graphics.DrawLines(p, ps);
			p.Dispose();
        }

        /// <summary>
        /// The list's context menu item adds a clip through the same path as the Add button.
        /// </summary>
        private void addCartFromAudioFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.btnAddClip_Click(sender, e);
        }

        private void pnlScrollView_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The Insert key in the clip list adds a clip.
            if(e.KeyCode == Keys.Insert)
                this.btnAddClip_Click(sender, e);
        }

        /// <summary>
        /// Bound in RecorderPlayerRack_Load to the direct children of the rack. A '-' keypress in
        /// any of them adds a clip.
        /// </summary>
        private void rack_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
                this.btnAddClip_Click(sender, e);
        }

	}
}
#pragma warning restore 1591
