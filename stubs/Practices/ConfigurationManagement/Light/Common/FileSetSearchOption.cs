/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): how deep a file set
 * looks for its files.
 */
namespace Ixrora.Practices.ConfigurationManagement.Light.Common
{
    /// <summary>
    /// Whether a file set takes the files of its folder only or of every folder below it too.
    /// </summary>
    public enum FileSetSearchOption
    {
        /// <summary>Only the files of the folder itself.</summary>
        TopDirectoryOnly = 0,
        /// <summary>The files of the folder and of every folder below it.</summary>
        AllDirectories = 1
    }
}
