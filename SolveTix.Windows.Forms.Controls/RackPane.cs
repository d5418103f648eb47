/*
 * The constructor builds the 26-pixel title bar and the body panel that fills the rest; subclasses
 * put their content into paneBody. Clicking expand on the title bar saves and restores the rack
 * height before the rack's own event is raised. The border colour and on/off state are shared with
 * the title bar. The body background is rebuilt at each resize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// A rack as MixerRack lays it out: a TitleBar on top and a body below it, a border, and a
    /// title bar that collapses the rack to its own height.
    /// </summary>
    public class RackPane : UserControl
    {
        protected TitleBar titleBar;
        protected Panel paneBody;
        /// <summary>
        /// 0 means no height saved yet; a restore happens only once a height has been stored.
        /// </summary>
        private int _storedheight = 0;
        private Color _borderColor = Color.FromArgb(202, 224, 251);
        private bool _borderEnabled = true;

        public RackPane(BarTitleTextType title)
        {
            titleBar = new TitleBar();
            paneBody = new Panel();
            // Layout is suspended so docking is worked out once, after both controls are added.
            SuspendLayout();
            titleBar.BarTitle = title;
            titleBar.Dock = DockStyle.Top;
            titleBar.Height = 26;
            titleBar.HideFreezeButton = true;
            titleBar.HideRightEndCap = true;
            titleBar.Expanded = true;
            titleBar.ExpandClicked += new EventHandler<EventArgs>(titleBar_ExpandClicked);
            titleBar.OptionsClicked += new EventHandler<EventArgs>(titleBar_OptionsClicked);
            paneBody.Dock = DockStyle.Fill;
            paneBody.BackColor = Color.White;
            paneBody.Padding = new Padding(1);
            // titleBar is added last, so WinForms docks it first at the top and the Fill body
            // takes what is left.
            Controls.Add(paneBody);
            Controls.Add(titleBar);
            BackColor = Color.White;
            ResumeLayout(false);
        }

        [Description("Fires when the Expand button is clicked.")]
        [Category("Action")]
        public event EventHandler<EventArgs> TitleExpandClicked;

        [Description("Fires when the Options button is clicked.")]
        [Category("Action")]
        public event EventHandler<EventArgs> TitleOptionsClicked;

        [Description("Gets or sets the Expanded property")]
        [Category("Appearance")]
        public bool TitleExpanded
        {
            get { return titleBar.Expanded; }
            set { titleBar.Expanded = value; }
        }

        [Category("Appearance")]
        [Description("Enable the border of the control")]
        public bool BorderEnabled
        {
            get { return _borderEnabled; }
            // The title bar gets the same setting, so the whole rack's border agrees.
            set { _borderEnabled = value; titleBar.BorderEnabled = value; Invalidate(); }
        }

        [Category("Appearance")]
        [Description("Color of the border around the rack")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; titleBar.BorderColor = value; Invalidate(); }
        }

        private void titleBar_ExpandClicked(object sender, EventArgs e)
        {
            // As in MixerRack, the rack is resized before TitleExpandClicked is raised.
            if (titleBar.Expanded)
            {
                _storedheight = Height;
                Height = titleBar.Height;
            }
            else if (_storedheight > 0)
            {
                Height = _storedheight;
            }
            if (TitleExpandClicked != null)
                TitleExpandClicked(sender, e);
        }

        private void titleBar_OptionsClicked(object sender, EventArgs e)
        {
            if (TitleOptionsClicked != null)
                TitleOptionsClicked(sender, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Width - 1 and Height - 1 keep the right and bottom edges of the outline inside the
            // control.
            if (_borderEnabled)
                using (Pen pen = new Pen(_borderColor))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // A new background for paneBody is requested at each resize so it fits the new size.
            paneBody.BackgroundImage = BackgroundImages.GetGradientRackBackgroundImage(paneBody);
            Invalidate();
        }

        /// <summary>
        /// Suspends this control and its direct children only, not deeper descendants; pair it with
        /// ResumeLayoutAll.
        /// </summary>
        public void SuspendLayoutAll()
        {
            SuspendLayout();
            foreach (Control control in Controls)
                control.SuspendLayout();
        }

        public void ResumeLayoutAll()
        {
            // ResumeLayout(false) does not force an immediate layout pass.
            ResumeLayout(false);
            foreach (Control control in Controls)
                control.ResumeLayout(false);
        }
    }
}
