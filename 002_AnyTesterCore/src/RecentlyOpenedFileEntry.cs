/*
 * One entry of a recently opened files list, serialized as three XML attributes: file name,
 * AnyTesterFileType and last access time. The parameterless constructor lets XmlSerializer create
 * instances. Touch stamps the entry with the current time.
 */
using System;
using System.Xml.Serialization;

namespace AnyTester.Core
{
    public class RecentlyOpenedFileEntry
    {
        private string _fileName;
        private AnyTesterFileType _fileType;
        private DateTime _lastAccessTime;

        /// <summary>
        /// Initializes a new instance of the <see cref="RecentlyOpenedFileEntry"/> class.
        /// </summary>
        public RecentlyOpenedFileEntry() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RecentlyOpenedFileEntry"/> class.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="fileType">Type of the file.</param>
        /// <param name="lastAccessTime">The last access time.</param>
        public RecentlyOpenedFileEntry(string fileName, AnyTesterFileType fileType, DateTime lastAccessTime)
        {
            // Values go through the property setters, which store them unchanged.
            FileName = fileName;
            FileType = fileType;
            LastAccessTime = lastAccessTime;
        }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>The name of the file.</value>
        [XmlAttribute]
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// Gets or sets the type of the file.
        /// </summary>
        /// <value>The type of the file.</value>
        [XmlAttribute]
        public AnyTesterFileType FileType
        {
            get { return _fileType; }
            set { _fileType = value; }
        }

        /// <summary>
        /// Gets or sets the last access time.
        /// </summary>
        /// <value>The last access time.</value>
        [XmlAttribute]
        public DateTime LastAccessTime
        {
            get { return _lastAccessTime; }
            set { _lastAccessTime = value; }
        }
        
        /// <summary>
        /// Touches this instance. Updates the <see cref="LastAccessTime"/> to current time.
        /// </summary>
        public void Touch()
        {
            // Uses DateTime.Now, which is local time, not UTC.
            LastAccessTime = DateTime.Now;
        }
    }
}
