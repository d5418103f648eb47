/*
 * Wraps one CheckBox drawn as a flat button and docked to fill the control, with its mouse enter
 * and leave events wired to handlers.
 */
using System;
using System.Windows.Forms;

namespace SolveTix.Windows.Forms.Controls
{
    public partial class CheckBoxButton : UserControl
    {
        public CheckBoxButton()
        {
            this.InitializeComponent();
        }       

        private void checkBox_MouseEnter(object sender, EventArgs e)
        {
        }

        private void checkBox_MouseLeave(object sender, EventArgs e)
        {
        }
    }
}
