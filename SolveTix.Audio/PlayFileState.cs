namespace SolveTix.Audio
{
    /// <summary>
    /// The states that PlayFileEventArgs.Status carries (the channel's activity), and Error.
    /// </summary>
    public static class PlayFileState
    {
        public const int Stopped = 0;
        public const int Playing = 1;
        public const int Stalled = 2;
        public const int Paused = 3;
        public const int Error = -1;
    }
}
