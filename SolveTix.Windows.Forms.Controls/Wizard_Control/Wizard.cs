/*
 * Hosts a list of WizardPage panels and shows one at a time, moving between them from its own
 * Back, Next and Cancel buttons. The current page is the only state the moves change; PageIndex is
 * worked out from it each time it is read. Next and Back offer the leaving page its neighbour in
 * Pages through a PageEventArgs that its handler may redirect. Nothing is shown until OnLoad or
 * NextTo picks a page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolveTix.Windows.Forms.Controls.Wizard_Control
{
    /// <summary>
    /// A wizard: one page shown at a time, with Back, Next and Cancel buttons. Next asks the
    /// current page (CloseFromNext) which page comes next, then shows it (ShowFromNext); Back does
    /// the same backwards. Next on the last page, or on a finish page, closes the parent form
    /// with OK; Cancel closes it with Cancel unless a CloseFromCancel handler cancels.
    /// </summary>
    public class Wizard : UserControl
    {
        public Button btnBack;
        public Button btnNext;
        public Button btnCancel;
        private Panel panelButtons;
        /// <summary>
        /// List order sets the default neighbour for Next and Back. Activate only toggles Visible
        /// and z-order, so each page must also be placed among the controls by the caller.
        /// </summary>
        private List<WizardPage> _pages = new List<WizardPage>();
        /// <summary>
        /// Null until OnLoad or NextTo; may also be a page that is not in Pages.
        /// </summary>
        private WizardPage _current;

        public Wizard()
        {
            btnBack = new Button { Text = "< &Back", Size = new Size(75, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnNext = new Button { Text = "&Next >", Size = new Size(75, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnCancel = new Button { Text = "Cancel", Size = new Size(75, 23), Anchor = AnchorStyles.Top | AnchorStyles.Right };
            panelButtons = new Panel { Dock = DockStyle.Bottom, Height = 40, Width = 400 };
            btnBack.Click += (s, e) => Back();
            btnNext.Click += (s, e) => Next();
            btnCancel.Click += (s, e) => Cancel();
            // Placed against the right edge once; the anchors keep them there.
            btnCancel.Location = new Point(panelButtons.Width - btnCancel.Width - 10, 8);
            // With the panel 400 wide: Cancel at 400-75-10=315, Next at 315-75-10=230, Back at
            // 230-75-4=151.
            btnNext.Location = new Point(btnCancel.Left - btnNext.Width - 10, 8);
            btnBack.Location = new Point(btnNext.Left - btnBack.Width - 4, 8);
            panelButtons.Controls.AddRange(new Control[] { btnBack, btnNext, btnCancel });
            Controls.Add(panelButtons);
        }

        [Category("Wizard")]
        [Description("Fires when Cancel is clicked; the form closes unless a handler cancels.")]
        public event CancelEventHandler CloseFromCancel;

        [Category("Wizard")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<WizardPage> Pages
        {
            get { return _pages; }
        }

        public int PageIndex
        {
            // -1 while nothing is shown or when the current page is not in Pages.
            get { return _pages.IndexOf(_current); }
        }

        public bool NextEnabled
        {
            get { return btnNext.Enabled; }
            set { btnNext.Enabled = value; }
        }

        public bool BackEnabled
        {
            get { return btnBack.Enabled; }
            set { btnBack.Enabled = value; }
        }

        /// <summary>
        /// Jumps to a page without asking the current page or the pages between.
        /// </summary>
        public void NextTo(WizardPage page)
        {
            // For a page outside Pages, PageIndex becomes -1, so Back then does nothing and Next
            // offers the first page.
            Activate(page);
            page.OnShowFromNext(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            // A page already chosen through NextTo is kept; with no pages nothing is shown.
            if (_current == null && _pages.Count > 0)
                Activate(_pages[0]);
            base.OnLoad(e);
        }

        private void Activate(WizardPage page)
        {
            _current = page;
            foreach (WizardPage p in _pages)
                p.Visible = p == page;
            page.BringToFront();
        }

        private void Next()
        {
            if (_current == null)
                return;
            int index = PageIndex;
            // Checked before CloseFromNext, so a finish or last page never raises it and cannot
            // veto closing.
            if (_current.IsFinishPage || index == _pages.Count - 1)
            {
                Close(DialogResult.OK);
                return;
            }
            PageEventArgs e = new PageEventArgs(_pages[index + 1]);
            _current.OnCloseFromNext(this, e);
            // Null or the same page means stay; the new page's ShowFromNext is then not raised.
            if (e.Page == null || e.Page == _current)
                return;
            Activate(e.Page);
            e.Page.OnShowFromNext(this);
        }

        private void Back()
        {
            int index = PageIndex;
            // Also returns on -1, which covers no page shown yet.
            if (index <= 0)
                return;
            PageEventArgs e = new PageEventArgs(_pages[index - 1]);
            _current.OnCloseFromBack(this, e);
            if (e.Page == null || e.Page == _current)
                return;
            Activate(e.Page);
            e.Page.OnShowFromBack(this);
        }

        private void Cancel()
        {
            // Starts uncancelled; any handler that sets Cancel keeps the form open.
            CancelEventArgs e = new CancelEventArgs(false);
            if (CloseFromCancel != null)
                CloseFromCancel(this, e);
            if (!e.Cancel)
                Close(DialogResult.Cancel);
        }

        private void Close(DialogResult result)
        {
            // Only sets DialogResult: a form shown with ShowDialog closes on that, and without a
            // parent form nothing happens.
            Form form = FindForm();
            if (form != null)
                form.DialogResult = result;
        }
    }
}
