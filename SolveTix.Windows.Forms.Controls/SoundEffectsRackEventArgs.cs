using System;

namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// A sound effect button's event as the rack passes it on: the button's args, the button and
    /// the id of its sound effect.
    /// </summary>
    public class SoundEffectsRackEventArgs : EventArgs
    {
        private SoundEffectsButtonEventArgs _soundEffectsArgs;
        private SoundEffectsButton _sfxButton;

        public SoundEffectsRackEventArgs(SoundEffectsButton button, SoundEffectsButtonEventArgs args)
        {
            _sfxButton = button;
            _soundEffectsArgs = args;
        }

        public SoundEffectsButtonEventArgs SoundEffectsArgs
        {
            get { return _soundEffectsArgs; }
        }

        public SoundEffectsButton SfxButton
        {
            get { return _sfxButton; }
        }

        public Guid SoundEffectId
        {
            get { return _soundEffectsArgs.SoundsEffectButtonId; }
        }
    }
}
