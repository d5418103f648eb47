namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// The title a rack's TitleBar shows.
    /// </summary>
    public enum BarTitleTextType
    {
        SHOWBUILDER,
        SHOWBUILDER_RECORDING,
        MIXER,
        BACKGROUNDTRACKS,
        SOUNDFX
    }

    /// <summary>
    /// Whether a custom-drawn button is drawn up or held down.
    /// </summary>
    public enum CustomButtonState
    {
        Normal,
        Pushed
    }

    /// <summary>
    /// How a BitmapButtonEx behaves: a push button, or a button that toggles Checked.
    /// </summary>
    public enum BtnExType
    {
        Push,
        Checked
    }
}
