/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): the files that a
 * folder, a search pattern and a search option name.
 */
using System.Collections.Generic;
using System.IO;

namespace Ixrora.Practices.ConfigurationManagement.Light.Common
{
    /// <summary>
    /// A set of files found in a folder.
    /// </summary>
    public class FileSet
    {
        /// <summary>
        /// Initializes a set of the files in folder that match searchPattern.
        /// </summary>
        public FileSet(string folder, string searchPattern, FileSetSearchOption searchOption)
        {
            Folder = folder;
            SearchPattern = searchPattern;
            SearchOption = searchOption;
        }

        /// <summary>The folder searched.</summary>
        public string Folder { get; private set; }

        /// <summary>The pattern of file names, such as *.xml.</summary>
        public string SearchPattern { get; private set; }

        /// <summary>Whether the folders below Folder are searched too.</summary>
        public FileSetSearchOption SearchOption { get; private set; }

        /// <summary>
        /// The files of the set, in path order; none when the folder does not exist.
        /// </summary>
        public List<FileSetFile> GetFiles()
        {
            var files = new List<FileSetFile>();
            if (!Directory.Exists(Folder))
                return files;
            string[] paths = Directory.GetFiles(Folder, string.IsNullOrEmpty(SearchPattern) ? "*" : SearchPattern,
                SearchOption == FileSetSearchOption.AllDirectories ? System.IO.SearchOption.AllDirectories : System.IO.SearchOption.TopDirectoryOnly);
            System.Array.Sort(paths, System.StringComparer.Ordinal);
            foreach (string path in paths)
                files.Add(new FileSetFile { Path = System.IO.Path.GetFullPath(path) });
            return files;
        }
    }
}
