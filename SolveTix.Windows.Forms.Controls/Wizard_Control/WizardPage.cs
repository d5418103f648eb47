using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolveTix.Windows.Forms.Controls.Wizard_Control
{
    public delegate void PageEventHandler(object sender, PageEventArgs e);

    /// <summary>
    /// The page a wizard is about to move to. A handler may point it at another page, or at the
    /// page it is leaving to stay there.
    /// </summary>
    public class PageEventArgs : EventArgs
    {
        private WizardPage _page;

        public PageEventArgs(WizardPage page)
        {
            _page = page;
        }

        public WizardPage Page
        {
            get { return _page; }
            set { _page = value; }
        }
    }

    /// <summary>
    /// One page of a Wizard.
    /// </summary>
    public class WizardPage : Panel
    {
        [Category("Wizard")]
        [Description("Next on this page finishes the wizard.")]
        public bool IsFinishPage { get; set; }

        [Category("Wizard")] public event PageEventHandler CloseFromNext;
        [Category("Wizard")] public event PageEventHandler CloseFromBack;
        [Category("Wizard")] public event EventHandler ShowFromNext;
        [Category("Wizard")] public event EventHandler ShowFromBack;

        internal void OnCloseFromNext(Wizard wizard, PageEventArgs e)
        {
            if (CloseFromNext != null)
                CloseFromNext(wizard, e);
        }

        internal void OnCloseFromBack(Wizard wizard, PageEventArgs e)
        {
            if (CloseFromBack != null)
                CloseFromBack(wizard, e);
        }

        internal void OnShowFromNext(Wizard wizard)
        {
            if (ShowFromNext != null)
                ShowFromNext(wizard, EventArgs.Empty);
        }

        internal void OnShowFromBack(Wizard wizard)
        {
            if (ShowFromBack != null)
                ShowFromBack(wizard, EventArgs.Empty);
        }
    }
}
