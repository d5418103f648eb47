using System;
using System.Drawing;
using System.Windows.Forms;
using NineRays.Win.Widgets;
using SolveTix.Audio;
using SolveTix.Library;
using SolveTix.Windows.Forms.Controls.Properties;

namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// One background track in the cart rack: its title, album and duration, play, pause, stop,
    /// fade in and out, forward and rewind buttons, a volume slider and a progress slider. Its
    /// buttons and sliders are reported to the rack, which raises them as its own events.
    /// </summary>
    public class CartItem : UserControl
    {
        internal enum CartAction
        {
            Play, Pause, Stop, FadeIn, FadeOut, Forward, Rewind, Volume, Progress, Select, Expand, Delete, MoveUp, MoveDown, OpenFolder
        }

        private const int CollapsedHeight = 48;
        private const int ExpandedHeight = 96;

        private Cart _cart;
        private float _playSpeed = 1f;
        private bool _expanded;
        private bool _playing;
        private bool _paused;
        private bool _settingProgress;

        private Label labelTitle;
        private Label labelAlbum;
        private Label labelDuration;
        private BitmapButtonEx btnPlayPause;
        private BitmapButtonEx btnStop;
        private BitmapButtonEx btnFadeIn;
        private BitmapButtonEx btnFadeOut;
        private BitmapButtonEx btnRewind;
        private BitmapButtonEx btnForward;
        private BitmapButtonEx btnExpand;
        private AdvancedSlider sliderVolume;
        private AdvancedSlider sliderProgress;
        private ContextMenuStrip menu;
        private ToolTip toolTip;

        internal event Action<CartItem, CartAction> ItemAction;

        public CartItem(Cart cart)
        {
            _cart = cart;
            InitializeComponent();
            labelTitle.Text = String.IsNullOrEmpty(cart.Title) ? System.IO.Path.GetFileNameWithoutExtension(cart.FileName) : cart.Title;
            labelAlbum.Text = Resources.Cart_AlbumLabelText + ": " + (String.IsNullOrEmpty(cart.Album) ? Resources.Cart_ValueUnavailable : cart.Album);
            labelDuration.Text = String.IsNullOrEmpty(cart.DurationTimeString) ? Resources.Cart_DefaultDuration : cart.DurationTimeString;
            sliderVolume.Value = cart.Volume;
            Expanded = cart.Expanded;
        }

        private void InitializeComponent()
        {
            toolTip = new ToolTip();
            labelTitle = new Label { AutoSize = false, Location = new Point(4, 2), Size = new Size(160, 16), Font = new Font("Tahoma", 8F, FontStyle.Bold), BackColor = Color.Transparent };
            labelDuration = new Label { AutoSize = false, Location = new Point(166, 2), Size = new Size(90, 16), TextAlign = ContentAlignment.TopRight, BackColor = Color.Transparent, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            labelAlbum = new Label { AutoSize = false, Location = new Point(4, 50), Size = new Size(250, 16), BackColor = Color.Transparent };
            btnPlayPause = Button("btnPlayPause", "Play", 4, Resources.studio_cartrack_cart_playbutton_notplaying_enabled, Resources.studio_cartrack_cart_playbutton_notplaying_hover, Resources.studio_cartrack_cart_playbutton_notplaying_pressed, Resources.studio_cartrack_cart_playbutton_notplaying_disabled);
            btnStop = Button("btnStop", "Stop", 38, Resources.studio_cartrack_cart_stopbutton_enabled, Resources.studio_cartrack_cart_stopbutton_hover, Resources.studio_cartrack_cart_stopbutton_pressed, Resources.studio_cartrack_cart_stopbutton_disabled);
            btnFadeIn = Button("btnFadeIn", "In", 72, Resources.studio_cartrack_cart_fadeinbutton_notfading_enabled, Resources.studio_cartrack_cart_fadeinbutton_notfading_hover, Resources.studio_cartrack_cart_fadeinbutton_notfading_pressed, Resources.studio_cartrack_cart_fadeinbutton_notfading_disabled);
            btnFadeOut = Button("btnFadeOut", "Out", 106, Resources.studio_cartrack_cart_fadeoutbutton_notfading_enabled, Resources.studio_cartrack_cart_fadeoutbutton_notfading_hover, Resources.studio_cartrack_cart_fadeoutbutton_notfading_pressed, Resources.studio_cartrack_cart_fadeoutbutton_notfading_disabled);
            btnRewind = Button("btnRewind", "<<", 140, Resources.studio_cartrack_cart_playcontrol_rw_enabled, Resources.studio_cartrack_cart_playcontrol_rw_hover, Resources.studio_cartrack_cart_playcontrol_rw_pressed, Resources.studio_cartrack_cart_playcontrol_rw_disabled);
            btnForward = Button("btnForward", ">>", 174, Resources.studio_cartrack_cart_playcontrol_ff_enabled, Resources.studio_cartrack_cart_playcontrol_ff_hover, Resources.studio_cartrack_cart_playcontrol_ff_pressed, Resources.studio_cartrack_cart_playcontrol_ff_disabled);
            btnExpand = Button("btnExpand", "+", 208, Resources.studio_cartrack_expandbutton_collapsed_enabled, Resources.studio_cartrack_expandbutton_collapsed_hover, Resources.studio_cartrack_expandbutton_collapsed_pressed, Resources.studio_cartrack_expandbutton_collapsed_disabled);
            sliderVolume = new AdvancedSlider { Name = "sliderVolume", Minimum = 0, Maximum = 100, Increment = 5, Location = new Point(4, 70), Size = new Size(120, 20), SliderSize = new Size(10, 16), AccessibleName = Resources.Cart_VolumeSliderText };
            sliderProgress = new AdvancedSlider { Name = "sliderProgress", Minimum = 0, Maximum = 100, Location = new Point(130, 70), Size = new Size(126, 20), SliderSize = new Size(10, 16), SliderImage = Resources.studio_cartrack_cart_playcontrol_sliderbutton_enabled, SliderHotImage = Resources.studio_cartrack_cart_playcontrol_sliderbutton_pressed, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            toolTip.SetToolTip(sliderVolume, Resources.Cart_VolumeLabelText);

            btnPlayPause.Click += (s, e) => Raise(_playing && !_paused ? CartAction.Pause : CartAction.Play);
            btnStop.Click += (s, e) => { SetAsStopped(); Raise(CartAction.Stop); };
            btnFadeIn.Click += (s, e) => Raise(CartAction.FadeIn);
            btnFadeOut.Click += (s, e) => Raise(CartAction.FadeOut);
            btnForward.Click += (s, e) => { PlaySpeed = SolveTix.Windows.Forms.Controls.PlaySpeed.NextFFSpeed(_playSpeed); Raise(CartAction.Forward); };
            btnRewind.Click += (s, e) => { PlaySpeed = _playSpeed <= 1 ? 0.5f : SolveTix.Windows.Forms.Controls.PlaySpeed.PrevFFSpeed(_playSpeed); Raise(CartAction.Rewind); };
            btnExpand.Click += (s, e) => { Expanded = !Expanded; Raise(CartAction.Expand); };
            sliderVolume.ValueChanged += (s, e) => { _cart.Volume = sliderVolume.Value; Raise(CartAction.Volume); };
            sliderProgress.ValueChanged += (s, e) => { if (!_settingProgress) Raise(CartAction.Progress); };

            menu = new ContextMenuStrip();
            menu.Items.Add("Move Up", null, (s, e) => Raise(CartAction.MoveUp));
            menu.Items.Add("Move Down", null, (s, e) => Raise(CartAction.MoveDown));
            menu.Items.Add("Open Containing Folder", null, (s, e) => Raise(CartAction.OpenFolder));
            menu.Items.Add("Remove", null, (s, e) => Raise(CartAction.Delete));
            ContextMenuStrip = menu;

            SuspendLayout();
            Controls.AddRange(new Control[] { labelTitle, labelDuration, labelAlbum, btnPlayPause, btnStop, btnFadeIn, btnFadeOut, btnRewind, btnForward, btnExpand, sliderVolume, sliderProgress });
            foreach (Control c in Controls)
                c.MouseDown += (s, e) => Raise(CartAction.Select);
            MouseDown += (s, e) => Raise(CartAction.Select);
            BackColor = Color.White;
            Size = new Size(260, CollapsedHeight);
            ResumeLayout(false);
        }

        private BitmapButtonEx Button(string name, string text, int x, Image normal, Image hover, Image pressed, Image inactive)
        {
            BitmapButtonEx button = new BitmapButtonEx();
            button.Name = name;
            button.Text = text;
            button.AccessibleName = text;
            button.Location = new Point(x, 20);
            button.Size = new Size(32, 24);
            button.BackColor = Color.White;
            button.ImageNormal = normal;
            button.ImageMouseOver = hover;
            button.ImagePressed = pressed;
            button.ImageInactive = inactive;
            button.StretchImage = true;
            button.TabStop = false;
            return button;
        }

        private void Raise(CartAction action)
        {
            if (ItemAction != null)
                ItemAction(this, action);
        }

        public Guid CartId
        {
            get { return _cart.CartId; }
        }

        public Cart CartData
        {
            get { return _cart; }
        }

        public string FilepathName
        {
            get { return _cart.FileName; }
        }

        public string TrackTitle
        {
            get { return labelTitle.Text; }
        }

        /// <summary>
        /// The play speed: 1 is normal, above 1 fast forward, below 1 a rewind request.
        /// </summary>
        public float PlaySpeed
        {
            get { return _playSpeed; }
            set
            {
                _playSpeed = value;
                toolTip.SetToolTip(btnRewind, _playSpeed > 1 ? "Play Slower" : "Rewind (-5 secs)");
            }
        }

        public int Volume
        {
            get { return sliderVolume.Value; }
            set { sliderVolume.Value = value; }
        }

        /// <summary>
        /// The progress slider's position, in percent of the track.
        /// </summary>
        public int ProgressSliderValue
        {
            get { return sliderProgress.Value; }
            set { SetProgress(value); }
        }

        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                _expanded = value;
                _cart.Expanded = value;
                btnExpand.Text = value ? "-" : "+";
                btnExpand.ImageNormal = value ? Resources.studio_cartrack_expandbutton_expanded_enabled : Resources.studio_cartrack_expandbutton_collapsed_enabled;
                Height = value ? ExpandedHeight : CollapsedHeight;
                UpdateBackground();
            }
        }

        public bool Selected
        {
            get { return _cart.Selected; }
            set { _cart.Selected = value; UpdateBackground(); }
        }

        public void SetAsPlaying(int stream)
        {
            _playing = true;
            _paused = false;
            btnPlayPause.Text = "Pause";
            btnPlayPause.ImageNormal = Resources.studio_cartrack_cart_pausebutton_notpaused_enabled;
        }

        public void SetAsPaused()
        {
            _paused = true;
            btnPlayPause.Text = "Play";
            btnPlayPause.ImageNormal = Resources.studio_cartrack_cart_pausebutton_paused_enabled;
        }

        private void SetAsStopped()
        {
            _playing = false;
            _paused = false;
            btnPlayPause.Text = "Play";
            btnPlayPause.ImageNormal = Resources.studio_cartrack_cart_playbutton_notplaying_enabled;
            SetProgress(0);
        }

        /// <summary>
        /// Acts as if the play/pause button were clicked.
        /// </summary>
        public void PlayPauseCart()
        {
            btnPlayPause.PerformClick();
        }

        public void PlayWaveForm(int stream)
        {
            UpdateBackground();
        }

        public void PauseWaveForm()
        {
            UpdateBackground();
        }

        public void StopWaveForm()
        {
            SetAsStopped();
            UpdateBackground();
        }

        /// <summary>
        /// The playback callback: it comes from a timer thread and is marshalled to the UI thread.
        /// </summary>
        public void ProgressStatus(object sender, PlayFileEventArgs e)
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<PlayFileEventArgs>(ProgressStatus), sender, e);
                return;
            }
            if (e.Completed)
            {
                _cart.Playing = false;
                _cart.Paused = false;
                SetAsStopped();
                return;
            }
            SetProgress((int)e.PercentComplete);
            labelDuration.Text = TimeUtil.GetTimeString(e.ElapsedTime) + " / " + TimeUtil.GetTimeString(e.TotalTime);
        }

        private void SetProgress(int value)
        {
            _settingProgress = true;
            sliderProgress.Value = value;
            _settingProgress = false;
        }

        private void UpdateBackground()
        {
            if (Width <= 0 || Height <= 0)
                return;
            if (_cart.Selected)
                BackgroundImage = _expanded ? BackgroundImages.GetGradientCartItemExpandedActiveSelectedBackgroundImage(Width, Height) : BackgroundImages.GetGradientCartItemActiveSelectedBackgroundImage(Width, Height);
            else
                BackgroundImage = _expanded ? BackgroundImages.GetGradientCartItemExpandedBackgroundImage(Width, Height) : BackgroundImages.GetGradientCartItemCollapsedBackgroundImage(Width, Height);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateBackground();
        }
    }
}
