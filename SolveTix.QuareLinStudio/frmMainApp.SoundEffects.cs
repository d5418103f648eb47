/*
 * Handles the sound-effect rack's clear, properties and loop events for the main form, and
 * releases the form's resources on dispose. Each handler looks up the SoundEffect by an id carried
 * in the event args and updates it. Clear and properties then push the values back to the rack and
 * rebuild the sound-effect menu through LoadSfxMenuItems.
 */
using SolveTix.Audio;
using SolveTix.Library;
using NSpring.Logging;
using System;
using System.Windows.Forms;
using QuareLin.Library;

namespace SolveTix.QuareLinStudio
{
  using Xheo.Licensing;

  public partial class frmMainApp : Form

  {
    #region EventHandler
    //Sound Effect Rack Controls

    void soundEffectsRack_SoundEffectClearButtonSelect(object sender,
      SolveTix.Windows.Forms.Controls.SoundEffectsRackEventArgs e)
    {
      SoundEffect sfx = FindSoundEffectByGuid(e.SoundEffectId);
      if (sfx != null)
      {
        // The rack button is blanked and its loop turned off first; the button's own loop flag and
        // the model fields are then reset to match.
        soundEffectsRack.ChangeSoundEffect(sfx.SfxId, String.Empty, String.Empty, String.Empty, false);
        e.SfxButton.SfxLoop = false;
        sfx.SfxIconFilePath = String.Empty;
        sfx.SfxFilePath = String.Empty;
        sfx.SfxTitle = String.Empty;
        sfx.SfxLoop = false;
        LoadSfxMenuItems();
      }
    }

    void soundEffectsRack_SoundEffectPropertiesSelect(object sender,
      SolveTix.Windows.Forms.Controls.SoundEffectsRackEventArgs e)
    {
      SoundEffect sfx = FindSoundEffectByGuid(e.SoundEffectId);
      if (sfx == null)
        return;
      // Any active playback is stopped and its button reset before the dialog opens.
      StopPlayingButton(sfx, e.SfxButton);
      SetSoundEffectProperties(sfx);
      // This runs even if the dialog was cancelled, in which case it re-sends the unchanged
      // values.
      soundEffectsRack.ChangeSoundEffect(sfx.SfxId, sfx.SfxTitle, 
        sfx.SfxFilePath, sfx.SfxIconFilePath, sfx.SfxLoop);
      LoadSfxMenuItems();
    }

    void SetSoundEffectProperties(SoundEffect sfx)
    {
      frmButtonProperties frmButtonProperties = new frmButtonProperties();
      frmButtonProperties.Title = sfx.SfxTitle;
      frmButtonProperties.SoundFilePath = sfx.SfxFilePath;
      frmButtonProperties.IconFilePath = sfx.SfxIconFilePath;
      frmButtonProperties.Loop = sfx.SfxLoop;
      frmButtonProperties.Volume = sfx.SfxVolume;
      // Values are copied back only on OK, so cancel leaves sfx untouched.
      if (frmButtonProperties.ShowDialog() == DialogResult.OK)
      {
        sfx.SfxTitle = frmButtonProperties.Title;
        sfx.SfxFilePath = frmButtonProperties.SoundFilePath;
        sfx.SfxIconFilePath = frmButtonProperties.IconFilePath;
        sfx.SfxLoop = frmButtonProperties.Loop;
        sfx.SfxVolume = frmButtonProperties.Volume;
        // Volume is set on the loaded sound file as well as on the model.
        sfx.SfxSoundFile.Volume = frmButtonProperties.Volume;
      }
    }

    static void StopPlayingButton(SoundEffect sfx, 
      SolveTix.Windows.Forms.Controls.SoundEffectsButton sfxbutton)
    {
      if (sfx.SfxSoundFile.Active) {  //stop playing
        sfx.SfxSoundFile.PlayStop();
        sfxbutton.Reset();
      }
    }

    void soundEffectsRack_SoundEffectLoop(object sender, 
      SolveTix.Windows.Forms.Controls.SoundEffectsRackEventArgs e)
    {
      SoundEffect sfx = FindSoundEffectByGuid(e.SoundEffectsArgs.SoundsEffectButtonId);
      if (sfx != null)
      {
        sfx.SfxLoop = !sfx.SfxLoop;
        // Keeps the sound file's loop setting in step with the toggled model flag.
        sfx.SfxSoundFile.Loop = sfx.SfxLoop;
      }
    }

    #endregion
    #region Dispose

    /// <summary>
    /// User-defined method to clean up resources
    /// </summary>
    /// <param name="disposing">Indicates whether this
    /// method was called by System.IDisposable</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
        if (_license != null)
        {
          _license.Dispose();
          // Nulling the field makes a second Dispose call skip the license.
          _license = null;
        }        
        Util.Log(Level.Info, "QuareLin Studio Dispose **************************");
        Util.LoggerFlush();
      }
      // The base call runs whether or not disposing is true.
      base.Dispose(disposing);
    }

    #endregion
  }
}
