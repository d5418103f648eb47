/*
 * Shows the outcome of one update check in a small dialog built in code. The constructors differ
 * only in the status they store. With no status, OnLoad runs the check itself through the
 * StudioInfo. With NewVersionAvailable, OnLoad shows the newer-version text from the values the
 * given StudioInfo already holds. The result goes into one label, and for a newer version the
 * download link also goes into a link label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuareLin.Library;
using SolveTix.WvfUpdate.Client.Library;

namespace SolveTix.WvfUpdate.Client.Forms
{
    /// <summary>
    /// Shows the result of an update check: a newer version with its download link, up to date,
    /// or that the check failed. Without a finished check it runs one when it opens.
    /// </summary>
    public class frmCheckForUpdates : Form
    {
        private StudioInfo _info;
        /// <summary>
        /// Null means no check has run yet; OnLoad fills it in before choosing the text.
        /// </summary>
        private CheckForNewerVersionStatus? _status;
        private Label labelResult;
        private LinkLabel linkDownload;

        public frmCheckForUpdates()
            : this(new StudioInfo(), null)
        {
        }

        /// <summary>
        /// The status is taken as NewVersionAvailable without any checking, so the info passed in
        /// has to hold NewestVersion and DownloadLink from a finished check.
        /// </summary>
        public frmCheckForUpdates(StudioInfo info)
            : this(info, CheckForNewerVersionStatus.NewVersionAvailable)
        {
        }

        private frmCheckForUpdates(StudioInfo info, CheckForNewerVersionStatus? status)
        {
            _info = info;
            _status = status;
            Text = "Check for Updates";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 120);
            labelResult = new Label { Name = "labelResult", Location = new Point(12, 12), Size = new Size(336, 40) };
            linkDownload = new LinkLabel { Name = "linkDownload", Location = new Point(12, 56), Size = new Size(336, 20), Visible = false };
            // A click opens whatever DownloadLink holds at that moment through VisitLink, which
            // logs a failure instead of throwing.
            linkDownload.LinkClicked += (s, e) => SolveTix.Library.Util.VisitLink(_info.DownloadLink);
            Button ok = new Button { Text = "OK", Location = new Point(273, 86), DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { labelResult, linkDownload, ok });
            AcceptButton = ok;
            CancelButton = ok;
        }

        public string ResultText
        {
            get { return labelResult.Text; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The check runs on the UI thread while the form loads, so the dialog is filled in
            // only once the request has answered or failed.
            if (_status == null)
                _status = _info.CheckForNewerVersion(WvsConfiguration.QuareLinApplication.AppConfiguration.ApplicationGuid);
            switch (_status.Value)
            {
                case CheckForNewerVersionStatus.NewVersionAvailable:
                    labelResult.Text = "A newer version of QuareLin Studio is available: " + _info.NewestVersion + " (you have " + _info.CurrentVersion + ").";
                    linkDownload.Text = _info.DownloadLink;
                    // The link stays hidden when the server sent no link line.
                    linkDownload.Visible = !String.IsNullOrEmpty(_info.DownloadLink);
                    break;
                case CheckForNewerVersionStatus.UpToDate:
                    labelResult.Text = "QuareLin Studio is up to date (version " + _info.CurrentVersion + ").";
                    break;
                // Covers CheckFailed and shows the message that the StudioInfo caught.
                default:
                    labelResult.Text = "Could not check for updates: " + _info.ErrorMessage;
                    break;
            }
        }
    }
}
