/*
 * Shows a dialog that edits one sound-effect button's title, sound file, icon file, loop flag and
 * volume. Each value lives in a private field and is mirrored into its control. Callers set the
 * properties before showing the form and read them back afterwards. Text box edits reach the
 * fields only on Leave or through Browse, and Escape puts the field's value back into the box. One
 * SoundFile player is shared by the preview toggle, the volume slider and the OK and Cancel
 * handlers, which stop it if it is still playing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SolveTix.Audio;
using SolveTix.Library;
using SolveTix.Windows.Forms.Controls;
using static QuareLin.Library.WvsConfiguration;

namespace SolveTix.QuareLinStudio
{
    public partial class frmButtonProperties : Form
    {
        /// <summary>
        /// These fields hold the committed values the properties return; typing in a text box
        /// changes them only when that box loses focus.
        /// </summary>
        private string _title;
        private string _soundfile;

        private string _iconfile;
        private bool _loop;
        private int _volume;

        /// <summary>
        /// One player is created with the form and reused, and each preview reopens it with the
        /// current sound path.
        /// </summary>
        SoundFile soundfile = new SoundFile();

        public frmButtonProperties()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; textBoxTitle.Text = value; }
        }

        public string SoundFilePath
        {
            get { return _soundfile; }
            set { _soundfile = value; textBoxSoundFileName.Text = value; }
        }

        public string IconFilePath
        {
            get { return _iconfile; }
            // Setting the icon path also refreshes the small preview; a path that cannot be loaded
            // leaves the previous preview in place.
            set { _iconfile = value; textBoxIconFileName.Text = value; PreviewIcon(value); }
        }

        public bool Loop
        {
            get { return _loop; }
            set { _loop = value; checkBoxLoop.Checked = _loop; }
        }

        public int Volume
        {
            get
            {
                return _volume;
            }
            set
            {
                _volume = value;
                sliderVolume.Value = _volume;
                if (soundfile != null) soundfile.Volume = _volume;
            }
        }

        private void textBoxTitle_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape discards edits made since the last commit by restoring the field's value.
            if (e.KeyChar == (char)(Keys.Escape)) 
            {
                textBoxTitle.Text = _title;
            }
        }

        private void textBoxTitle_Leave(object sender, EventArgs e)
        {
            _title = textBoxTitle.Text;
        }

        private void textBoxSoundFileName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Escape)) 
            {
                textBoxSoundFileName.Text = _soundfile;
            }
        }

        private void textBoxSoundFileName_Leave(object sender, EventArgs e)
        {
            _soundfile = textBoxSoundFileName.Text;
        }

        private void textBoxIconFileName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)(Keys.Escape)) 
            {
                textBoxIconFileName.Text = _iconfile;
            }
        }

        private void textBoxIconFileName_Leave(object sender, EventArgs e)
        {
            // The comparison skips reloading the image when the text did not change.
            if (_iconfile != textBoxIconFileName.Text) 
            {
                _iconfile = textBoxIconFileName.Text;
                PreviewIcon(_iconfile);
            }
        }

        private void btnBrowseSound_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.FileName = string.Empty;
            dlg.InitialDirectory = QuareLinApplication.LastSoundEffectsPath;
            dlg.Multiselect = false;
            dlg.Filter = "Audio Files (*.WAV; *.MP3; *.MP2; *.MP1; *.OGG; *.AIFF)|*.WAV; *.MP3; *.MP2; *.MP1; *.OGG; *.AIFF|All Files (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK) 
            {
                if (dlg.FileName.Length > 0) 
                {
                    textBoxSoundFileName.Text = _soundfile = dlg.FileName;
                    // The title is always replaced, so picking a file such as door slam.wav sets
                    // the title to "door slam" and drops any typed title.
                    textBoxTitle.Text = _title = Path.GetFileNameWithoutExtension(_soundfile);
                }
            }
        }

        private void btnBrowseIcon_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.FileName = string.Empty;
            dlg.InitialDirectory = QuareLinApplication.LastSoundEffectsIconPath;
            dlg.Multiselect = false;
            dlg.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.ICO;*.PNG)|*.BMP;*.JPG;*.GIF;*.ICO;*.PNG|All files (*.*)|*.*";
            if (dlg.ShowDialog() == DialogResult.OK) 
            {
                if (dlg.FileName.Length > 0) 
                {
                    textBoxIconFileName.Text = _iconfile = dlg.FileName;
                    PreviewIcon(_iconfile);

                    // The chosen folder is remembered, so the next icon browse opens there.
                    QuareLinApplication.LastSoundEffectsIconPath = Path.GetDirectoryName(dlg.FileName);
                }
            }
        }

        private void PreviewIcon(string iconfile)
        {
            try 
            {
                // Images up to 16x16 are shown as they are, while a larger one, such as 32x24, is
                // cropped to 16x16 anchored at the bottom. Any failure, such as a missing file, a
                // null path or an unreadable format, is swallowed and the old preview stays.
                Image image = Image.FromFile(iconfile);
                if ((image.Height <= 16) && (image.Width <= 16))
                    iconPreview.Image = image;
                else
                    iconPreview.Image = ImageUtil.CropImage(image, 16, 16, ImageUtil.AnchorPosition.Bottom);
            }
            catch (System.Exception) 
            {
            }
        }

        #region Preview the Sfx(Sound Effects)


        /// <summary>
        /// This is the callback passed to PlayStart; once playback reports completion, it unchecks
        /// the toggle so the next click starts a new preview.
        /// </summary>
        public void SfxButtonPropertyPlayStatus(object src, SolveTix.Audio.PlayFileEventArgs status)
        {
            if (status.Completed)
            {
                // reset the preview button
                btnSoundPreview.Checked = false;
            }
        }
        #endregion

        #region Event Handler when the Sfx Button Property Loop checkbox was checked changed

        private void checkBoxLoop_CheckedChanged(object sender, EventArgs e)
        {
            // The handler also runs when the Loop setter changes Checked, so _loop and the loop
            // background image stay in step either way.
            if (checkBoxLoop.Checked)
            {
                this._loop = true;
                iconPreview.BackgroundImage = BackgroundImages.GetSfxButtonLoopImage();
            }
            else
            {
                this._loop = false;
                iconPreview.BackgroundImage = null;                
            }
        }

        #endregion

        private void frmButtonProperties_Load(object sender, EventArgs e)
        {
            pictureBoxButtonBackground.BackgroundImage = BackgroundImages.GetSfxButtonNotPlayingHoverImage(pictureBoxButtonBackground.Width,
                22);
                        
           
            // This overrides the designer's value of 100 with _volume, which is 0 unless Volume
            // was set before the form loaded.
            sliderVolume.Value = _volume;
            // The default icon appears only when IconFilePath was set to an empty string; if it
            // was never set, _iconfile is null and this test is false.
            if (_iconfile == string.Empty)
                iconPreview.Image = BackgroundImages.GetSfxButtonDefaultIconImage();
        }

        #region Event Handler when the Sfx Button Property Volume Slider Value was changed

        private void sliderVolume_ValueChanged(object sender, EventArgs e)
        {
            //change control accessible name when the Slider value changed
            ControlLibUtil.SetSliderAccessiblityValue(sliderVolume, "Adjust Volume");

            // Writing the volume straight to the player changes the loudness of a preview that is
            // already playing.
            this._volume = sliderVolume.Value;
            if (soundfile != null) soundfile.Volume = _volume;
        }

        #endregion

        private void btnSoundPreview_Click(object sender, EventArgs e)
        {
            // A checked toggle opens the committed sound path and starts playing at the current
            // volume; an unchecked one stops playback.
            if (btnSoundPreview.Checked)
            {
                soundfile.Open(_soundfile);
                soundfile.Volume = _volume;
                soundfile.PlayStart(SfxButtonPropertyPlayStatus); 
                                           
            }
            else
            {
                soundfile.PlayStop();               
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Playback is stopped before the button's DialogResult closes the form, so the sound
            // does not keep playing afterwards.
            if (soundfile.Active) soundfile.PlayStop();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (soundfile.Active) soundfile.PlayStop();
        }
    }
}
