/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): one file of a file
 * set, known by its path.
 */
namespace Ixrora.Practices.ConfigurationManagement.Light.Common
{
    /// <summary>
    /// A file that belongs to a file set.
    /// </summary>
    public class FileSetFile
    {
        /// <summary>The full path of the file.</summary>
        public string Path { get; set; }

        /// <summary>The path of the file.</summary>
        public override string ToString()
        {
            return Path ?? string.Empty;
        }
    }
}
