/*
 * Translates the recorder rack's current activity into the enabled state and captions of the
 * form's transport menu items and save/publish toolbar controls. Callers assign a state to the
 * write-only property, and the setter re-applies the matching control settings each time. Some
 * states leave certain controls untouched, so what the user sees can depend on the previous state
 * as well as the current one.
 */
using System.Windows.Forms;
using System.Timers;
using System.Diagnostics;
using QuareLin.Library;
using SolveTix.Windows.Forms.Controls;
using SolveTix.Audio;
using Xheo.Licensing;

namespace SolveTix.QuareLinStudio
{
    public partial class frmMainApp : System.Windows.Forms.Form
    {
        /// <summary>
        /// Registry subkey path, static and shared by every form instance; the backslashes are
        /// doubled because regular C# string literals treat a single backslash as an escape.
        /// </summary>
        private static string mruRegKey = "SOFTWARE\\SolveTix\\QuareLin Studio";

        public enum ShowSaveAction { SAVE, SAVEAS, TEMPSAVE };

        //stopwatches
        private static Stopwatch _stopwatch = new Stopwatch();

        /// <summary>
        /// Set-only, so the current activity cannot be read back through it; each assignment
        /// rewrites the controls even when the value has not changed.
        /// </summary>
        public RecorderRackActivity ShowBuilderRackActivity
        {
            set
            {
                // There is no default branch, so a value outside these six cases leaves every
                // control as it was.
                switch (value)
                {
                    // Idle: recording and playback can start and every save/publish control is
                    // enabled. The "&" in the caption marks the mnemonic letter that follows it.
                    case RecorderRackActivity.None:
                        this.recordToolStripMenuItem.Enabled = true;
                        this.playToolStripMenuItem.Enabled = true;
                        this.pauseToolStripMenuItem.Enabled = false;
                        this.pauseToolStripMenuItem.Text = "P&ause";
                        this.stopToolStripMenuItem.Enabled = false;
                        this.splitClipToolStripMenuItem.Enabled = false;
                        this.fastForwardToolStripMenuItem.Enabled = false;
                        this.rewindToolStripMenuItem.Enabled = false;
                        this.savepublishToolStripButton.Enabled = true;
                        this.publishexistingfileToolStripButton.Enabled = true;
                        this.publishToMP3FileToolStripMenuItem.Enabled = true;
                        this.publishToWebToolStripMenuItem.Enabled = true;
                        break;
                    // The pause caption is not assigned here, so it keeps whatever text the
                    // previous state set.
                    case RecorderRackActivity.Playing:
                        this.recordToolStripMenuItem.Enabled = false;
                        this.playToolStripMenuItem.Enabled = false;
                        this.pauseToolStripMenuItem.Enabled = true;
                        this.stopToolStripMenuItem.Enabled = true;
                        this.splitClipToolStripMenuItem.Enabled = true;
                        this.fastForwardToolStripMenuItem.Enabled = true;
                        this.rewindToolStripMenuItem.Enabled = true;
                        this.savepublishToolStripButton.Enabled = false;
                        this.publishexistingfileToolStripButton.Enabled = false;
                        this.publishToMP3FileToolStripMenuItem.Enabled = false;
                        this.publishToWebToolStripMenuItem.Enabled = false;
                        break;
                    // The four save/publish controls are not assigned in this case, so they keep
                    // their prior values; after Playing they stay disabled.
                    case RecorderRackActivity.Paused:
                        this.recordToolStripMenuItem.Enabled = false;
                        this.playToolStripMenuItem.Enabled = false;
                        this.pauseToolStripMenuItem.Enabled = true;
                        this.stopToolStripMenuItem.Enabled = true;
                        this.splitClipToolStripMenuItem.Enabled = false;
                        this.fastForwardToolStripMenuItem.Enabled = false;
                        this.rewindToolStripMenuItem.Enabled = false;
                        break;
                    // Resetting the caption restores "P&ause" when resuming from RecordingPaused,
                    // which had changed it.
                    case RecorderRackActivity.Recording:
                        this.recordToolStripMenuItem.Enabled = false;
                        this.playToolStripMenuItem.Enabled = false;
                        this.pauseToolStripMenuItem.Enabled = true;
                        this.pauseToolStripMenuItem.Text = "P&ause";
                        this.stopToolStripMenuItem.Enabled = true;
                        // Splitting and seeking act on a playing clip, as the rack's own buttons do,
                        // so they are off while recording or recording is paused.
                        this.splitClipToolStripMenuItem.Enabled = false;
                        this.fastForwardToolStripMenuItem.Enabled = false;
                        this.rewindToolStripMenuItem.Enabled = false;
                        this.savepublishToolStripButton.Enabled = false;
                        this.publishexistingfileToolStripButton.Enabled = false;
                        this.publishToMP3FileToolStripMenuItem.Enabled = false;
                        this.publishToWebToolStripMenuItem.Enabled = false;
                        break;
                    // The pause item acts as resume, so its caption changes to match. As in
                    // Paused, the save/publish controls are not assigned here and stay disabled
                    // when this state follows Recording.
                    case RecorderRackActivity.RecordingPaused:
                        this.recordToolStripMenuItem.Enabled = false;
                        this.playToolStripMenuItem.Enabled = false;
                        this.pauseToolStripMenuItem.Enabled = true;
                        this.pauseToolStripMenuItem.Text = "Un-P&ause";
                        this.stopToolStripMenuItem.Enabled = true;
                        this.splitClipToolStripMenuItem.Enabled = false;
                        this.fastForwardToolStripMenuItem.Enabled = false;
                        this.rewindToolStripMenuItem.Enabled = false;
                        break;
                    // Sets exactly the same values as None, including re-enabling all four
                    // save/publish controls, so either state returns the form to idle.
                    case RecorderRackActivity.Playback:
                        this.recordToolStripMenuItem.Enabled = true;
                        this.playToolStripMenuItem.Enabled = true;
                        this.pauseToolStripMenuItem.Enabled = false;
                        this.pauseToolStripMenuItem.Text = "P&ause";
                        this.stopToolStripMenuItem.Enabled = false;
                        this.splitClipToolStripMenuItem.Enabled = false;
                        this.fastForwardToolStripMenuItem.Enabled = false;
                        this.rewindToolStripMenuItem.Enabled = false;
                        this.savepublishToolStripButton.Enabled = true;
                        this.publishexistingfileToolStripButton.Enabled = true;
                        this.publishToMP3FileToolStripMenuItem.Enabled = true;
                        this.publishToWebToolStripMenuItem.Enabled = true;
                        break;
                }

            }
        }
        
    }
}
