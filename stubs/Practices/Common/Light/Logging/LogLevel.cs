/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): how much a
 * ThreadLogger writes.
 */
namespace Ixrora.Practices.Common.Light.Logging
{
    /// <summary>
    /// The least important entry a logger writes; Verbose writes everything.
    /// </summary>
    public enum LogLevel
    {
        Verbose = 0,
        Debug = 1,
        Info = 2,
        Warning = 3,
        Error = 4
    }
}
