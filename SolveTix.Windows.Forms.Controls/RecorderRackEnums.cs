namespace SolveTix.Windows.Forms.Controls
{
    /// <summary>
    /// What the recorder/player rack is doing. The rack names its states in capitals; the main
    /// window names the same states its own way, so both sets stand here with equal values.
    /// </summary>
    public enum RecorderRackActivity
    {
        NO_ACTIVITY = 0,
        Idle = NO_ACTIVITY,
        None = NO_ACTIVITY,
        NothingPlaying = NO_ACTIVITY,

        RECORDING = 1,
        Recording = RECORDING,
        ReadyToRecord = RECORDING,

        RECORDING_PAUSED = 2,
        Paused = RECORDING_PAUSED,
        OnTheAir_Pause = RECORDING_PAUSED,

        RecordingPaused = 3,

        PLAYING = 4,
        Playing = PLAYING,
        PlayingClip = PLAYING,

        PLAYING_PAUSED = 5,
        Playing_Pause = PLAYING_PAUSED,

        PLAYING_STOPPED = 6,
        ReadyToPlay = PLAYING_STOPPED,
        Playback = PLAYING_STOPPED
    }

    /// <summary>
    /// The icon of a show builder clip, which is also its kind: recorded (native) or imported.
    /// The values match SolveTix.Audio.ClipType, so a clip item's icon casts to the clip's type.
    /// </summary>
    public enum ShowBuilderClipIcon
    {
        CLIP_NATIVE = 0,
        AUDIO = CLIP_NATIVE,
        ClipTypeCart = CLIP_NATIVE,
        PauseInClip = CLIP_NATIVE,

        CLIP_IMPORTED = 1,
        Clip = CLIP_IMPORTED
    }

    /// <summary>
    /// How a clip is deleted: ask first whether its file goes too, delete the file, or remove the
    /// clip from the show and keep its file.
    /// </summary>
    public enum DELETEACTIVITY
    {
        DELETECLIPFILECLIP = 0,
        Prompt = DELETECLIPFILECLIP,

        DELETECLIPFILEONLY = 1,

        KEEPCLIPFILE = 2,
        ClipOnly = KEEPCLIPFILE
    }

    /// <summary>
    /// The visualizations of the recorder rack, in menu order (the menu index is cast to it).
    /// </summary>
    public enum RecorderRackVisualizationIcons
    {
        LOGO = 0, IconNoVisualization = LOGO,
        OLD_SCHOOL_GREEN_BARS = 1, IconOldSchoolGreenBar = OLD_SCHOOL_GREEN_BARS,
        TORCH_BARS = 2, IconTorchBar = TORCH_BARS,
        HELIOTROPE_BARS = 3, IconHeliotropeBar = HELIOTROPE_BARS,
        TWO_COOL_FOUR_COLORS = 4, Icon2Cool4ColorBars = TWO_COOL_FOUR_COLORS,
        TOXIE_BIG_BARS = 5, IconToxieBigBars = TOXIE_BIG_BARS,
        BLURPLE_BIG_BARS = 6, IconBlurpleBigBars = BLURPLE_BIG_BARS,
        ORANGE_U_HAPPY_BIG_BARS = 7, IconOrangeUHappyBigBars = ORANGE_U_HAPPY_BIG_BARS,
        GOTHIQUE_BIG_BARS = 8, IconGothiqueBigBars = GOTHIQUE_BIG_BARS,
        FLEA_CIRCUS = 9, IconFleaCircus = FLEA_CIRCUS,
        MEGAFLEA_CIRCUS = 10, IconMegaFleaCircus = MEGAFLEA_CIRCUS,
        GIGAFLEA_CIRCUS = 11, IconGigaFleaCircus = GIGAFLEA_CIRCUS,
        UBERFLEA_CIRCUS = 12, IconUberFleaCircus = UBERFLEA_CIRCUS,
        FIREFLY_SPECTRUM = 13, IconFireflySpectrum = FIREFLY_SPECTRUM,
        DEEP_PURPLE_SPECTRUM = 14, IconDeepPurpleSpectrum = DEEP_PURPLE_SPECTRUM,
        MOLTEN_PINK_SPECTRUM = 15, IconMoltenPinkSpectrum = MOLTEN_PINK_SPECTRUM,
        HELLHOUND_SPECTRUM = 16, IconHellhoundSpectrum = HELLHOUND_SPECTRUM,
        LEMON_LIME_LOOPS = 17, IconLemonLimeLoops = LEMON_LIME_LOOPS,
        SILVER_LOOPS = 18, IconSilverLoops = SILVER_LOOPS,
        FROOT_LOOPS = 19, IconFrootLoops = FROOT_LOOPS,
        FLAMING_LOOPS = 20, IconFlamingLoops = FLAMING_LOOPS,
        LEMON_LINE = 21, IconLemonLine = LEMON_LINE,
        ICE_LINE = 22, IconIceLine = ICE_LINE,
        WHITE_LINE = 23, IconWhiteLine = WHITE_LINE,
        FLAT_LINE = 24, IconFlatLine = FLAT_LINE
    }
}
