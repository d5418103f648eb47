/*
 * Builds a fixed About dialog in code, with the product name taken from the assembly's product
 * attribute and the version from the assembly's name, both shown in one label above an OK button.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SolveTix.QuareLinStudio
{
    /// <summary>
    /// The program's name and version, from its assembly.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox(Form owner)
        {
            Owner = owner;
            Assembly assembly = typeof(AboutBox).Assembly;
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
            // Without a product attribute, the fixed name is used for both the window title and
            // the label.
            string name = product != null ? product.Product : "QuareLin Studio";

            Text = "About " + name;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 120);

            Label label = new Label();
            label.Location = new Point(16, 16);
            label.Size = new Size(288, 50);
            label.Text = name + "\nVersion " + assembly.GetName().Version;
            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(229, 80);
            Controls.Add(label);
            Controls.Add(ok);
            // OK is both the accept and the cancel button, so Enter and Escape each close the
            // dialog with DialogResult.OK.
            AcceptButton = ok;
            CancelButton = ok;
        }
    }
}
