/*
 * Builds a three-button delete confirmation in code. Both action buttons close the dialog with
 * DialogResult.OK, so a caller tells them apart through DeleteAll. Each button's Click handler
 * sets that flag before the modal dialog returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolveTix.QuareLinStudio
{
    /// <summary>
    /// Asks whether a clip is only removed from the show or its file is deleted too. Cancel keeps
    /// both.
    /// </summary>
    public class frmConfirmDeleteClip : Form
    {
        /// <summary>
        /// Starts false, and Cancel leaves it unchanged, so its value means something only when the
        /// result is OK.
        /// </summary>
        private bool _deleteAll;
        private Button btnRemove;
        private Button btnDeleteAll;
        private Button btnCancel;

        public frmConfirmDeleteClip()
        {
            Text = "Delete Clip";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 110);

            Label question = new Label { Location = new Point(12, 12), Size = new Size(376, 40), Text = "Remove this clip from the show only, or delete its audio file too?" };
            btnRemove = new Button { Name = "btnRemove", Text = "&Remove from Show", Location = new Point(12, 70), Size = new Size(125, 26), DialogResult = DialogResult.OK };
            btnDeleteAll = new Button { Name = "btnDeleteAll", Text = "&Delete File Too", Location = new Point(143, 70), Size = new Size(125, 26), DialogResult = DialogResult.OK };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(274, 70), Size = new Size(114, 26), DialogResult = DialogResult.Cancel };
            // Both handlers set the flag, so a dialog shown again never keeps a choice made
            // earlier.
            btnRemove.Click += (s, e) => _deleteAll = false;
            btnDeleteAll.Click += (s, e) => _deleteAll = true;
            Controls.AddRange(new Control[] { question, btnRemove, btnDeleteAll, btnCancel });
            // Enter presses Remove from Show, the choice that keeps the file, and Escape presses
            // Cancel.
            AcceptButton = btnRemove;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// True when the file is to be deleted as well.
        /// </summary>
        public bool DeleteAll
        {
            get { return _deleteAll; }
        }
    }
}
