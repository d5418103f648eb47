/*
 * Wraps three stacked picture boxes, a back box filling the padded control, a fore box filling the
 * back box, and a small status box pinned to the fore box's top-right corner, as one visualization
 * surface. Mouse click, double-click and down events from the child boxes are re-raised through
 * private delegate fields as this control's own events. Image1 and Image2 pass straight through to
 * the back and fore boxes, while StatusImage takes ownership of its images and disposes the ones
 * it replaces.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolveTix.Windows.Forms.Controls
{
	public partial class VisualizationBox : System.Windows.Forms.UserControl
	{
        private Image _image1;
		
		#region Component Designer generated code

		public VisualizationBox()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
        }

        /// <summary>
        /// Hides the inherited event so subscribers attach to the private delegate instead.
        /// Handlers receive the child picture box as sender, and the event's coordinates are
        /// relative to that child rather than to this control. The Synchronized attribute makes add
        /// and remove lock on the instance.
        /// </summary>
        [Category("Action")]
        [Description("Occurs when this control is clicked.")]
        public new event EventHandler<MouseEventArgs> MouseClick
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { _mouseClick += value; }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { _mouseClick -= value; }
        }
        private EventHandler<MouseEventArgs> _mouseClick;

        [Category("Action")]
        [Description("Occurs when this control is clicked.")]
        public new event EventHandler<MouseEventArgs> MouseDoubleClick
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { _mouseDoubleClick += value; }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { _mouseDoubleClick -= value; }
        }
        private EventHandler<MouseEventArgs> _mouseDoubleClick;

        [Category("Action")]
        [Description("Occurs when this control is clicked.")]
        public new event EventHandler<EventArgs> Click
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { _click += value; }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { _click -= value; }
        }
        private EventHandler<EventArgs> _click;

        [Category("Action")]
        [Description("Occurs when the mouse is down.")]
        public new event EventHandler<MouseEventArgs> MouseDown
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { _mouseDown += value; }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { _mouseDown -= value; }
        }

        private EventHandler<MouseEventArgs> _mouseDown;

        /// <summary>
        /// Suspends layout on the three children and on this control so that a batch of changes
        /// triggers no intermediate layout passes; pair every call with ResumeLayoutAll, since
        /// suspend calls nest.
        /// </summary>
        public void SuspendLayoutAll() 
        {
            pictureBoxFFSpeed.SuspendLayout();
            pictureBoxBack.SuspendLayout();
            pictureBoxFore.SuspendLayout();
            this.SuspendLayout();
        }

        /// <summary>
        /// Passing false resumes without forcing an immediate layout pass, so the pending changes
        /// are laid out on the next natural layout.
        /// </summary>
        public void ResumeLayoutAll() 
        {
            pictureBoxFFSpeed.ResumeLayout(false);
            pictureBoxBack.ResumeLayout(false);
            pictureBoxFore.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The back box stretches its image to its own size, so any image fills the visualization
        /// area regardless of its pixel dimensions.
        /// </summary>
        public Image Image1
        {
            get 
            {
                return pictureBoxBack.Image;
            }
            set 
            {
                pictureBoxBack.Image = value;
            }
        }

        /// <summary>
        /// The fore box sits inside the back box, and its image is drawn over the back image.
        /// </summary>
        public Image Image2
        {
            get 
            {
                return pictureBoxFore.Image;
            }
            set 
            {
                pictureBoxFore.Image = value;
            }
        }

        /// <summary>
        /// Every set that replaces an image disposes the image shown before, so the control owns what it is given. Callers
        /// must not use an image again after replacing it. Null hides the status box.
        /// </summary>
        public Image StatusImage
        {
            get
            {
                return pictureBoxFFSpeed.Image;
            }
            set
            {
                // Null takes the status box out of view, disposes the image it held and clears the
                // reference, so a later get returns null.
                if (value == null)
                {
                    pictureBoxFFSpeed.Visible = false;                    
                    if (pictureBoxFFSpeed.Image != null) pictureBoxFFSpeed.Image.Dispose();
                    pictureBoxFFSpeed.Image = null;
                }
                else
                {
                    pictureBoxFFSpeed.Visible = true;
                    // The reference check keeps a re-assignment of the image already shown from
                    // disposing the very image about to be displayed.
                    if (pictureBoxFFSpeed.Image != null && pictureBoxFFSpeed.Image != value) pictureBoxFFSpeed.Image.Dispose();
                    pictureBoxFFSpeed.Image = value;
                }
            }
        }

        /// <summary>
        /// The back box is docked to fill inside the four-pixel padding, so at the default 388 by
        /// 113 control size this returns 380 and the height returns 105.
        /// </summary>
        public int VisualizationWidth
        {
            get 
            {
                return pictureBoxBack.Width;
            }
        }

        public int VisualizationHeight
        {
            get
            {
                return pictureBoxBack.Height;
            }
        }

        /// <summary>
        /// Clicks on the status box and on the fore box both reach the same MouseClick subscribers;
        /// the sender tells them apart.
        /// </summary>
        private void pictureBoxFFSpeed_MouseClick(object sender, MouseEventArgs e)
        {
            // trigger this.MouseClick
            if (_mouseClick != null)
            {
                _mouseClick(sender, e);
            }
        }

        private void pictureBoxFore_MouseClick(object sender, MouseEventArgs e)
        {
            // trigger this.MouseClick
            if (_mouseClick != null)
            {
                _mouseClick(sender, e);
            }
        }

        private void pictureBoxBack_MouseClick(object sender, MouseEventArgs e)
        {
            // trigger this.MouseClick
            if (_mouseClick != null)
            {
                _mouseClick(sender, e);
            }
        }

        /// <summary>
        /// Double-clicks raise only the double-click subscribers here, although WinForms raises a
        /// MouseClick for the first click of the pair before the MouseDoubleClick arrives.
        /// </summary>
        private void pictureBoxFFSpeed_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // trigger this.MouseDoubleClick
            if (_mouseDoubleClick != null)
            {
                _mouseDoubleClick(sender, e);
            }
        }

        private void pictureBoxFore_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // trigger this.MouseDoubleClick
            if (_mouseDoubleClick != null)
            {
                _mouseDoubleClick(sender, e);
            }
        }

        private void pictureBoxBack_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // trigger this.MouseDoubleClick
            if (_mouseDoubleClick != null)
            {
                _mouseDoubleClick(sender, e);
            }
        }

        /// <summary>
        /// MouseDown is forwarded from the status box and the fore box; the event arguments are
        /// passed unchanged.
        /// </summary>
        private void pictureBoxFFSpeed_MouseDown(object sender, MouseEventArgs e)
        {
            if (_mouseDown != null)
            {
                _mouseDown(sender, e);
            }
        }

        private void pictureBoxFore_MouseDown(object sender, MouseEventArgs e)
        {
            if (_mouseDown != null)
            {
                _mouseDown(sender, e);
            }
        }

        #endregion
    }
}
