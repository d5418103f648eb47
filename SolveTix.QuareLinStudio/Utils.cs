using System;
using System.IO;
using System.Windows.Forms;
using QuareLin.Library;

namespace SolveTix.QuareLinStudio
{
    /// <summary>
    /// Helpers of the main window.
    /// </summary>
    public static class Utils
    {
        public enum OpenFileDialogType
        {
            SHOWITEM_FILE,
            CARTITEM_FILE
        }

        /// <summary>
        /// Shows an open dialog for audio files, starting in the folder last used for that kind of
        /// file, and remembers the folder chosen. FileNames is empty when it is cancelled.
        /// </summary>
        public static OpenFileDialog StudioOpenFileDialog(OpenFileDialogType type, bool multiSelect)
        {
            WvsApplication settings = WvsConfiguration.QuareLinApplication;
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.FileName = String.Empty;
            dlg.Multiselect = multiSelect;
            dlg.Filter = "Audio Files (*.WAV; *.MP3)|*.WAV; *.MP3|All Files (*.*)|*.*";
            dlg.InitialDirectory = type == OpenFileDialogType.SHOWITEM_FILE ? settings.LastImportShowItemPath : settings.LastCartRackPath;

            if (dlg.ShowDialog() == DialogResult.OK && dlg.FileName.Length > 0)
            {
                string folder = Path.GetDirectoryName(dlg.FileName);
                if (type == OpenFileDialogType.SHOWITEM_FILE)
                    settings.LastImportShowItemPath = folder;
                else
                    settings.LastCartRackPath = folder;
            }
            return dlg;
        }
    }
}
