/*
 * Runs one WAV-to-MP3 export in a modal dialog. The export starts once the form is on screen, and
 * a 200 ms timer then polls the Publish object's progress into the bar. The dialog closes with OK
 * when PublishFinished turns true, or with Abort when starting fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolveTix.QuareLinStudio
{
    /// <summary>
    /// Exports a clip to MP3, showing the progress, and closes when the export has finished.
    /// </summary>
    public class frmExportProgress : Form
    {
        private readonly string _source;
        private readonly string _target;
        private SolveTix.Audio.Publish _publish;
        private ProgressBar progressBar;
        private Label labelFile;
        private Timer timerProgress;

        public frmExportProgress(string sourceWav, string targetMp3)
        {
            _source = sourceWav;
            _target = targetMp3;
            Text = "Exporting Clip";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            // Without a control box, the dialog cannot be closed from the title bar during the
            // export.
            ControlBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 80);
            labelFile = new Label { Location = new Point(12, 12), Size = new Size(336, 20), Text = "Exporting " + System.IO.Path.GetFileName(targetMp3) };
            progressBar = new ProgressBar { Location = new Point(12, 40), Size = new Size(336, 20) };
            Controls.Add(labelFile);
            Controls.Add(progressBar);
            timerProgress = new Timer { Interval = 200 };
            timerProgress.Tick += timerProgress_Tick;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _publish = new SolveTix.Audio.Publish();
            // A false return from ToFile counts as failure, and setting DialogResult closes the
            // modal dialog before the timer ever starts.
            if (!_publish.ToFile(_target, _source))
            {
                MessageBox.Show("The clip could not be exported to " + _target, "QuareLin Studio", MessageBoxButtons.OK);
                DialogResult = DialogResult.Abort;
                return;
            }
            timerProgress.Start();
        }

        private void timerProgress_Tick(object sender, EventArgs e)
        {
            // The value is clamped because ProgressBar throws outside its 0 to 100 range: a status
            // of 130 shows as 100, and -1 shows as 0.
            progressBar.Value = Math.Max(0, Math.Min(100, _publish.GetCurrentTaskStatus()));
            if (_publish.PublishFinished)
            {
                timerProgress.Stop();
                progressBar.Value = 100;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
