using System;

namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// Carries the id of the sound effect button that raised an event, and the file dropped on it.
    /// </summary>
    public class SoundEffectsButtonEventArgs : EventArgs
    {
        private Guid _soundEffectButtonId;
        private string _dragDropFilename = string.Empty;

        public SoundEffectsButtonEventArgs(SoundEffectsButton button)
        {
            _soundEffectButtonId = button.SfxId;
        }

        public Guid SoundsEffectButtonId
        {
            get { return _soundEffectButtonId; }
        }

        public string DragDropFilename
        {
            get { return _dragDropFilename; }
            set { _dragDropFilename = value; }
        }
    }
}
