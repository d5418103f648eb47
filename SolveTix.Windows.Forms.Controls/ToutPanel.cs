using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SolveTix.Library;

namespace SolveTix.Windows.Forms.Controls
{
	/// <summary>
	/// control to display advertisements
	/// </summary>
    public partial class ToutPanel : UserControl
    {
	    #region Member Variables
	    /// <summary>
	    /// Filled once in Load; index 0 is Tout_1, the same image the designer sets as the starting
	    /// background.
	    /// </summary>
	    private List<Bitmap> _bitmaps = new List<Bitmap>();
	    /// <summary>
	    /// Starts at 0 to match that starting background, so the first change never shows it again.
	    /// </summary>
	    private int _currentindex = 0;
	    private Timer timerTout;
        #endregion
	
	    #region Constructors
	    /// <summary>
	    /// creates a new advertisement panel
	    /// </summary>
        public ToutPanel()
        {
            InitializeComponent();
        }
        #endregion

        private void ToutPanel_Load(object sender, EventArgs e)
        {
	        this._bitmaps.Add(Properties.Resources.Tout_1);
	        this._bitmaps.Add(Properties.Resources.Tout_2);
	        this._bitmaps.Add(Properties.Resources.Tout_3);
	        this._bitmaps.Add(Properties.Resources.Tout_4);
	        this._bitmaps.Add(Properties.Resources.Tout_5);
	        this._bitmaps.Add(Properties.Resources.Tout_6);
	        this._bitmaps.Add(Properties.Resources.Tout_7);
	        this._bitmaps.Add(Properties.Resources.Tout_8);
	        this._bitmaps.Add(Properties.Resources.Tout_9);
	        this._bitmaps.Add(Properties.Resources.Tout_10);
	        this._bitmaps.Add(Properties.Resources.Tout_11);
	        this._bitmaps.Add(Properties.Resources.Tout_12);
	        this._bitmaps.Add(Properties.Resources.Tout_13);
	        this._bitmaps.Add(Properties.Resources.Tout_14);
	        this._bitmaps.Add(Properties.Resources.Tout_15);
	        this._bitmaps.Add(Properties.Resources.Tout_16);
	        this._bitmaps.Add(Properties.Resources.Tout_17);
	        this._bitmaps.Add(Properties.Resources.Tout_18);
	        this._bitmaps.Add(Properties.Resources.Tout_19);
	        this._bitmaps.Add(Properties.Resources.Tout_20);
	        this._bitmaps.Add(Properties.Resources.Tout_21);
	        this._bitmaps.Add(Properties.Resources.Tout_22);
	        this._bitmaps.Add(Properties.Resources.Tout_23);
            // Started only after the list is filled, since ShowNextImage needs at least two
            // entries to pick from.
            this.timerTout.Start();
        }
        
        /// <summary>
        /// change the image with the next one
        /// </summary>
        private void timerTout_Tick(object sender, EventArgs e)
        {
	        ShowNextImage();            
        }
        
        /// <summary>
        /// show the next ad bitmap
        /// </summary>
        private void ShowNextImage()
        {
	        Random rnd = new Random();

	        int oldindex, newindex;
	        // Redraws until the index differs from the current one, so the loop only ends if the
	        // list holds at least two bitmaps.
	        do
                {
		        oldindex = _currentindex;
		        // The upper bound is exclusive: with 23 bitmaps this yields 0 to 22.
		        newindex = rnd.Next(0, _bitmaps.Count);
	        } while (oldindex == newindex);         // avoid showing the same ad again
	
	        _currentindex = newindex;
	        this.BackgroundImage = this._bitmaps[newindex];
            
        }

        /// <summary>
        /// resets the timer and either shows the next ad if the right button was clicked or goes to the website
        /// </summary>
        private void ToutPanel_MouseClick(object sender, MouseEventArgs e)
        {
	        // Stopping and starting restarts the 30-second interval, so an ad changed by a click
	        // stays up a full interval before the next tick.
	        this.timerTout.Stop();
	        this.timerTout.Start();

	        // Right-click moves to another ad; any other button opens the website.
	        if (e.Button == MouseButtons.Right)
                ShowNextImage();
	        else
		        Util.VisitLink("http://www.studio-ads.example");
        }

        /// <summary>
        /// changes the cursor to a hand if the mouse is over the control
        /// </summary>
        private void ToutPanel_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// changes the cursor back to the default if the mouse is no longer over the control
        /// </summary>
        private void ToutPanel_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        
    }
}
