/*
 * Hosts a mixer panel of one master strip, two producer strips and one wave strip under a title
 * bar, and exposes their settings and events as members of the rack itself. Most properties pass
 * straight through to one child control, so reads and writes go to that child's own state. Child
 * events are raised again: master and wave events keep the child as sender and pass the original
 * arguments on, while producer events are wrapped in MixerRackChannelEventArgs carrying the
 * strip's position in the channels list, which FindChannelIndex works out. The title bar's expand
 * button switches the rack between its full height and the title bar's height, keeping the full
 * height in a field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolveTix.Windows.Forms.Controls
{
    public partial class MixerRack : UserControl
    {
        /// <summary>
        /// InitializeComponent has to run first, because it creates producer1 and producer2, and
        /// the list built next holds those exact instances.
        /// </summary>
        public MixerRack()
        {
            InitializeComponent();
            // The order of insertion sets the indices that producer events report: producer1 is 0
            // and producer2 is 1.
            channels = new List<MixerControlProducer>();
            channels.Add(producer1);
            channels.Add(producer2);
        }

        #region TitleBar Properties

        [Description("Gets or sets the text label of title bar text")]
        [Category("Appearance")]
        public string TitleBarTitle
        {
            get { return ""; }
            set
            {
            }
        }

        [Description("Gets or sets the Expanded property")]
        [Category("Appearance")]
        public bool TitleExpanded
        {
            get { return this.titleBar.Expanded; }
            set
            {
                this.titleBar.Expanded = value;
            }
        }

        /// <summary>
        /// Full height saved when the rack collapses, so it can be restored on expand; it starts at
        /// 0 until the first collapse.
        /// </summary>
        int _storedheight = 0;

        /// <summary>
        /// Raises the rack's event with the title bar as sender and the original arguments; with no
        /// subscribers nothing happens.
        /// </summary>
        private void titleBar_AddItemClicked(object sender, EventArgs e)
        {
            if (TitleAddItemClicked != null)
                TitleAddItemClicked(sender, e);
        }

        /// <summary>
        /// The rack is resized before outside handlers run, so a subscriber already sees the new
        /// height.
        /// </summary>
        private void titleBar_ExpandClicked(object sender, EventArgs e)
        {
            ExpandCollapseRack();
            if (TitleExpandClicked != null)
                TitleExpandClicked(sender, e);
        }

        private void titleBar_OptionsClicked(object sender, EventArgs e)
        {
            if (TitleOptionsClicked != null)
                TitleOptionsClicked(sender, e);
        }

        [Description("Fires when the AddItem button is clicked.")]
        [Category("Action")]
        public event EventHandler<EventArgs> TitleAddItemClicked;

        [Description("Fires when the Expand button is clicked.")]
        [Category("Action")]
        public event EventHandler<EventArgs> TitleExpandClicked;

        [Description("Fires when the Options button is clicked.")]
        [Category("Action")]
        public event EventHandler<EventArgs> TitleOptionsClicked;

        /// <summary>
        /// Reads titleBar.Expanded as it stands when called. If it is true, the current height is
        /// saved and the rack shrinks to the title bar's height; with the designer sizes that takes
        /// the rack from 198 to 26. If it is false, the saved height is put back. When no collapse
        /// has happened yet, the saved value is still 0, so a first call that finds Expanded false
        /// sets Height to 0.
        /// </summary>
        private void ExpandCollapseRack()
        {
            if (titleBar.Expanded)
            {
                this._storedheight = this.Height;
                this.Height = titleBar.Height;
            }
            else
            {
                this.Height = this._storedheight;
            }
            this.ResumeLayout();
        }
        #endregion

        #region Border and Image
        /// <summary>
        /// The only drawing the rack adds to each Paint is the border; the child controls paint
        /// themselves.
        /// </summary>
        private void MixerRack_Paint(object sender, PaintEventArgs e)
        {
            paint_Border(e);
        }

        /// <summary>
        /// Default border color, the same value the designer gives the title bar's border, so the
        /// two edges match.
        /// </summary>
        private Color _BorderColor = Color.FromArgb(202, 224, 251);

        private bool _borderenabled = true;

        [Browsable(true)]
        [Category("Appearance")]
        [Description("Enable the border of the control")]
        public bool BorderEnabled
        {
            get { return _borderenabled; }
            set { _borderenabled = value; }
        }

        [Category("Appearance")]
        [Description("Color of the border around the button")]
        [Browsable(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; }
        }

        /// <summary>
        /// Draws the border only when BorderEnabled is true and a Graphics object is present.
        /// </summary>
        private void paint_Border(PaintEventArgs e)
        {
            if (!this._borderenabled)
                return;
            if (e == null)
                return;
            if (e.Graphics == null)
                return;

            // The pen is disposed by hand after drawing; an exception thrown in DrawLines would
            // skip that Dispose call.
            Pen _borderpen = new Pen(this.BorderColor, 1.0f);
            // The corners stop at Width-1 and Height-1 so the one-pixel line stays inside the
            // client area; at 490 by 198 the far corner is (489,197). The fifth point repeats the
            // origin so the polyline closes into a rectangle.
            Point[] _borderrect = {
            new Point(0,0),
            new Point(this.Width-1,0),
            new Point(this.Width-1,this.Height-1),
            new Point(0,this.Height-1),
            new Point(0,0)};
            e.Graphics.DrawLines(_borderpen, _borderrect);
            _borderpen.Dispose();
        }

        private void paint_Image(PaintEventArgs e)
        {
            if (e == null)
                return;
            if (e.Graphics == null)
                return;
            Image _background = BackgroundImages.GetGradientRackBackgroundImage(this.Width, this.Height);
            if (_background != null)
            {
                e.Graphics.DrawImage(_background, new Rectangle(0, 0, this.Width, this.Height), 0, 0, _background.Width, _background.Height, GraphicsUnit.Pixel);
            }
        }
        #endregion

        #region Master Channel Events

        /// <summary>
        /// Fires when slider position is changed.
        /// </summary>
        [Category("Master")]
        [Description("Fires when slider position is changed.")]
        public event EventHandler<EventArgs> MasterSliderValueChanged;

        /// <summary>
        /// Fires when checkbox is clicked.
        /// </summary>
        [Description("Fires when checkbox is clicked.")]
        [Category("Master")]
        public event EventHandler<EventArgs> MasterAutoLevelChanged;

        /// <summary>
        /// Fires when Monitor Button is clicked.
        /// </summary>
        [Description("Fires when Monitor Button is clicked.")]
        [Category("Channels")]
        public event EventHandler<MixerRackChannelEventArgs> ChannelMonitorButtonClicked;

        /// <summary>
        /// Fires when checkbox is clicked.
        /// </summary>
        [Description("Fires when checkbox is clicked.")]
        [Category("Channels")]
        public event EventHandler<MixerRackChannelEventArgs> ChannelFxButtonClicked;

        /// <summary>
        /// Fires when the state of the mic enabled checkbox changes
        /// </summary>
        [Description("Fires when the state of the mic enabled checkbox changes")]
        [Category("Channels")]
        public event EventHandler<MixerRackChannelEventArgs> ChannelMicEnabledChanged;

        /// <summary>
        /// Fires when the state of the headphone enabled checkbox changes
        /// </summary>
        [Description("Fires when the state of the headphone enabled checkbox changes")]
        [Category("Channels")]
        public event EventHandler<MixerRackChannelEventArgs> ChannelHeadphoneEnabledChanged;

        /// <summary>
        /// Fires when the input slider is moved
        /// </summary>
        [Category("Channels")]
        [Description("Fires when the input slider is moved")]
        public event EventHandler<MixerRackChannelEventArgs> ChannelInputSliderValueChanged;

        /// <summary>
        /// Fires when the output slider is moved
        /// </summary>
        [Description("Fires when the output slider is moved")]
        [Category("Channels")]
        public event EventHandler<MixerRackChannelEventArgs> ChannelOutputSliderValueChanged;

        /// <summary>
        /// Fires when the checkbox is clicked.
        /// </summary>
        [Category("CartSfx")]
        [Description("Fires when the checkbox is clicked.")]
        public event EventHandler<EventArgs> WaveEnabledChanged;

        /// <summary>
        /// Fires when the slider value has changed.
        /// </summary>
        [Category("CartSfx")]
        [Description("Fires when the slider value has changed.")]
        public event EventHandler<EventArgs> WaveSliderValueChanged;

        /// <summary>
        /// Fires when the button is clicked.
        /// </summary>
        [Category("CartSfx")]
        [Description("Fires when the button is clicked.")]
        public event EventHandler<EventArgs> WaveFxClicked;

        /// <summary>
        /// Gets or sets the clipping indicator color.
        /// </summary>
        [Description("Gets or sets the clipping indicator color.")]
        [Category("Appearance")]
        public bool ClippingIndicator
        {
            // Reads and writes the master strip's ClippingIndicator directly; the rack keeps no
            // copy.
            get { return masterChannel.ClippingIndicator; }
            set { masterChannel.ClippingIndicator = value; }
        }

        /// <summary>
        /// Gets or sets the left channel VU meter value.
        /// </summary>
        [Description("Gets or sets the left channel VU meter value.")]
        [Category("Appearance")]
        public int MasterVUmeterValueLeft
        {
            get
            {
                return masterChannel.VUmeterValueLeft;
            }
            set
            {
                masterChannel.VUmeterValueLeft = value;
            }
        }

        /// <summary>
        /// Gets or sets the right channel VU meter value.
        /// </summary>
        [Description("Gets or sets the right channel VU meter value.")]
        [Category("Appearance")]
        public int MasterVUmeterValueRight
        {
            get
            {
                return masterChannel.VUmeterValueRight;
            }
            set
            {
                masterChannel.VUmeterValueRight = value;
            }
        }

        /// <summary>
        /// Gets or sets the position of the slider
        /// </summary>
        [Description("Gets or sets the position of the slider")]
        [Category("Appearance")]
        public int MasterSliderValue
        {
            get { return masterChannel.SliderValue; }
            set { masterChannel.SliderValue = value; }
        }

        /// <summary>
        /// Gets or sets the state of the auto level check box.
        /// </summary>
        [Description("Gets or sets the state of the auto level check box.")]
        [Category("Appearance")]
        public bool MasterAutoLevel
        {
            get { return masterChannel.AutoLevel; }
            set { masterChannel.AutoLevel = value; }
        }

        /// <summary>
        /// Master events are passed on with the master strip as sender, not the rack.
        /// </summary>
        private void masterChannel_AutoLevelChanged(object sender, EventArgs e)
        {
            if (MasterAutoLevelChanged != null)
                MasterAutoLevelChanged(sender, e);
        }

        private void masterChannel_SliderValueChanged(object sender, EventArgs e)
        {
            if (MasterSliderValueChanged != null)
                MasterSliderValueChanged(sender, e);
        }
        #endregion

        #region Producer Channel Events
        /// <summary>
        /// Each producer handler turns the child's plain event into MixerRackChannelEventArgs
        /// holding the strip index from FindChannelIndex. Both producer1 and producer2 are wired to
        /// these same handlers in the designer, so the index is the only thing that tells
        /// subscribers which strip changed.
        /// </summary>
        private void producer_HeadphoneEnabledChanged(object sender, EventArgs e)
        {
            if (ChannelHeadphoneEnabledChanged != null)
                ChannelHeadphoneEnabledChanged(sender, new MixerRackChannelEventArgs(FindChannelIndex(sender)));
        }

        private void producer_MicEnabledChanged(object sender, EventArgs e)
        {
            if (ChannelMicEnabledChanged != null)
                ChannelMicEnabledChanged(sender, new MixerRackChannelEventArgs(FindChannelIndex(sender)));
        }

        private void producer_InputSliderValueChanged(object sender, EventArgs e)
        {
            if (ChannelInputSliderValueChanged != null)
                ChannelInputSliderValueChanged(sender, new MixerRackChannelEventArgs(FindChannelIndex(sender)));
        }

        private void producer_OutputSliderValueChanged(object sender, EventArgs e)
        {
            if (ChannelOutputSliderValueChanged != null)
                ChannelOutputSliderValueChanged(sender, new MixerRackChannelEventArgs(FindChannelIndex(sender)));
        }

        private void producer_MonitorButtonClicked(object sender, EventArgs e)
        {
            if (ChannelMonitorButtonClicked != null)
                ChannelMonitorButtonClicked(sender, new MixerRackChannelEventArgs(FindChannelIndex(sender)));
        }

        #endregion

        #region Wave Channel Events

        /// <summary>
        /// Wave events are passed on unchanged, with the wave strip as sender.
        /// </summary>
        private void waveChannel_SliderValueChanged(object sender, EventArgs e)
        {
            if (WaveSliderValueChanged != null)
                WaveSliderValueChanged(sender, e);
        }

        private void waveChannel_WaveEnableCheckedChanged(object sender, EventArgs e)
        {
            if (WaveEnabledChanged != null)
                WaveEnabledChanged(sender, e);
        }

        #endregion

        /// <summary>
        /// Returns the live list, not a copy. Adding, removing or reordering entries changes the
        /// indices that later producer events report.
        /// </summary>
        [Category("Appearance")]
        [Description("Collection of MixerControlProducer controls")]
        public List<MixerControlProducer> Channels
        {
            get { return channels; }
        }

        /// <summary>
        /// Holds producer1 then producer2, filled once in the constructor; FindChannelIndex
        /// searches it by reference.
        /// </summary>
        List<MixerControlProducer> channels;

        /// <summary>
        /// Write-only property that shows or hides the divider between the two producer strips; the
        /// designer starts that divider hidden, together with producer2.
        /// </summary>
        public bool ProducerDividerVisible
        {
            set
            {
                panelProducerDivider.Visible = value;
            }
        }

        /// <summary>
        /// Exposes the wave strip itself, so callers can reach members the rack does not pass
        /// through.
        /// </summary>
        public MixerControlWave WaveChannel
        {
            get { return waveChannel; }
        }

        #region Wave VU Meter
        /// <summary>
        /// Gets or sets the VU meter value.
        /// </summary>
        [Description("Gets or sets the VU meter value.")]
        [Category("Appearance")]
        public int WaveVUmeterValue
        {
            get
            {
                return waveChannel.VUmeterValue;
            }
            set
            {
                waveChannel.VUmeterValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the left VU meter value.
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the left VU meter value.")]
        public int WaveVUmeterValueLeft
        {
            get
            {
                return waveChannel.VUmeterValueLeft;
            }
            set
            {
                waveChannel.VUmeterValueLeft = value;
            }
        }

        /// <summary>
        /// Gets or sets the right VU meter value.
        /// </summary>
        [Description("Gets or sets the right VU meter value.")]
        [Category("Appearance")]
        public int WaveVUmeterValueRight
        {
            get
            {
                return waveChannel.VUmeterValueRight;
            }
            set
            {
                waveChannel.VUmeterValueRight = value;
            }
        }
        #endregion

        /// <summary>
        /// Gets or sets the enabling of the control
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the enabling of the control")]
        public bool WaveEnabled
        {
            get { return waveChannel.WaveEnabled; }
            set { waveChannel.WaveEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the value of the slider
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the value of the slider")]
        public int WaveSliderValue
        {
            get { return waveChannel.SliderValue; }
            set { waveChannel.SliderValue = value; }
        }

        /// <summary>
        /// Gets or sets the state of the Enhance checkbox
        /// </summary>
        [Description("Gets or sets the state of the Enhance checkbox")]
        [Category("Appearance")]
        public bool WaveEnhanceEnabled
        {
            get { return waveChannel.EnhanceEnabled; }
            set { waveChannel.EnhanceEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the state of the Enable FX checkbox
        /// </summary>
        [Description("Gets or sets the state of the Enable FX checkbox")]
        [Category("Appearance")]
        public bool WaveEnableFX
        {
            get { return waveChannel.EnableFX; }
            set { waveChannel.EnableFX = value; }
        }

        #region Producer Channel Events

        /// <summary>
        /// Works out which producer strip an event came from. If the sender is a
        /// MixerControlProducer, its index in channels is returned: producer1 gives 0 and producer2
        /// gives 1, and a producer not in the list gives -1 from IndexOf. Otherwise the method
        /// calls itself on the sender's Parent and climbs until it reaches a producer or a control
        /// without a parent, which gives -1.
        /// </summary>
        private int FindChannelIndex(object sender)
        {
            if (sender is MixerControlProducer)
            {
                return channels.IndexOf((MixerControlProducer)sender);
            }
            else
            {
                // The cast assumes the sender is a Control. A null sender throws
                // NullReferenceException here, and a sender that is not a Control throws
                // InvalidCastException.
                if (((Control)sender).Parent != null)
                {
                    return FindChannelIndex(((Control)sender).Parent);
                }
                else
                {
                    return -1;
                }
            }

        }

        #endregion

        /// <summary>
        /// Suspends layout on the rack and on its direct children only, which are the title bar and
        /// paneBody. The strips inside paneBody are not suspended.
        /// </summary>
        public void SuspendLayoutAll()
        {
            this.SuspendLayout();
            foreach (Control _control in this.Controls)
            {
                _control.SuspendLayout();
            }
        }

        /// <summary>
        /// Passing false resumes layout without running any pending layout, so after a batch of
        /// changes a call to PerformLayoutAll is needed to arrange the controls.
        /// </summary>
        public void ResumeLayoutAll()
        {
            this.ResumeLayout(false);
            foreach (Control _control in this.Controls)
            {
                _control.ResumeLayout(false);
            }
        }

        /// <summary>
        /// Forces layout on the rack first and then on each direct child; the nested strips are
        /// laid out only through their own parent.
        /// </summary>
        public void PerformLayoutAll()
        {
            this.PerformLayout();
            foreach (Control _control in this.Controls)
            {
                _control.PerformLayout();
            }
        }
    }
}
