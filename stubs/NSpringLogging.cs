// Stand-in for NSpring.Logging (not served by any registry): only the Level values the code logs with.
namespace NSpring.Logging
{
    public enum Level
    {
        Debug,
        Info,
        Warning
    }
}
