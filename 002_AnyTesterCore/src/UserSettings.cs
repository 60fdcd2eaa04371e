/*
 * Holds the user's tool settings as an XML-serialized object: environment, application URL,
 * connection string, tool paths, limits and the recently opened files. GetDefaultSettings builds a
 * fresh instance from constants, plus one entry for each test application known to
 * RunnerConfiguration. SaveToXml writes an instance to a file and then pushes JavaHome into
 * RunnerConfiguration. Setting NumberOfFilesToKeep trims the recent files list for each file type,
 * and UpdateRunnerUIConfiguration copies Debug into the shared RunnerConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using Ixrora.Practices.Common.Light;
using System.Linq;
using Ixrora.Practices.Common.Light.Collections;
using AnyTester.Core.Runner;

namespace AnyTester.Core
{

    [Serializable()]
    [XmlRoot()]
    public class UserSettings
    {
        #region [ Constants ]

        private const string DEFAULT_APPLICATION_URL = @"http://localhost/PELROTRA/";
        private const string DEFAULT_CONNECTION_STRING = @"Database=PELROTRA;Server=.;Integrated Security=true;Min Pool Size=5;Max Pool Size=100;MultipleActiveResultSets=true;Connection Timeout=3600000";
        private const String DEFAULT_ENVIRONMENT_NAME = "Local";
        /// <summary>
        /// The limit applies to each file type separately, not to the list as a whole.
        /// </summary>
        private const int DEFAULT_NUMBER_OF_FILES_TO_KEEP = 20;
        private const int DEFAULT_PARALLEL_THREADS_LIMIT = 4;

        #endregion [ Constants ]

        #region [ Fields ]

        /// <summary>
        /// Backing field, kept so the setter can trim the list whenever the limit changes.
        /// </summary>
        private int _numberOfFilesToKeep;

        #endregion [ Fields ]

        #region [ Properties ]

        [XmlAttribute()]
        public String ApplicationUrl { get; set; }

        [XmlAttribute()]
        public string ConnectionString { get; set; }

        [XmlAttribute()]
        public bool Debug { get; set; }

        [XmlAttribute()]
        public string EnvironmentName { get; set; }

        [XmlAttribute()]
        public string JavaHome { get; set; }

        [XmlAttribute]
        public string FirefoxPath { get; set; }

        [XmlAttribute()]
        public int NumberOfFilesToKeep
        {
            get
            {
                return _numberOfFilesToKeep;
            }

            set
            {
                // Trimming runs on every set. If RecentlyOpenedFiles is still null at that moment,
                // Trim does nothing, and nothing here trims the list later.
                _numberOfFilesToKeep = value ;
                Trim(AnyTesterFileType.TEST);
                Trim(AnyTesterFileType.TEST_SUITE);
            }
        }

        [XmlAttribute()]
        public int ParallelTestsLimit { get; set; }

        [XmlElement()]
        public CustomList<RecentlyOpenedFileEntry> RecentlyOpenedFiles { get; set; }

        [XmlArray("TestApplicationUserSettingsList")]
        public TestApplicationUserSettingsCollection TestApplicationUserSettings { get; set; }

        #endregion [ Properties ]

        #region [ Public Methods ]




        static public UserSettings GetDefaultSettings()
        {

            UserSettings defaultSettings = new UserSettings();
            defaultSettings.EnvironmentName = DEFAULT_ENVIRONMENT_NAME;
            defaultSettings.ConnectionString = DEFAULT_CONNECTION_STRING;
            defaultSettings.ApplicationUrl = DEFAULT_APPLICATION_URL;
            // This runs before RecentlyOpenedFiles is created, so both Trim calls find no list and
            // change nothing.
            defaultSettings.NumberOfFilesToKeep = DEFAULT_NUMBER_OF_FILES_TO_KEEP;
            defaultSettings.ParallelTestsLimit = DEFAULT_PARALLEL_THREADS_LIMIT;
            defaultSettings.RecentlyOpenedFiles = new CustomList<RecentlyOpenedFileEntry>();
            defaultSettings.Debug = false;
            defaultSettings.TestApplicationUserSettings = new TestApplicationUserSettingsCollection();
            // Each configured application starts out on the first environment listed for it.
            TestApplicationCollection testApplications = RunnerConfiguration.Instance.TestApplications;
            foreach (var item in testApplications)
            {
                defaultSettings.TestApplicationUserSettings.Add(new TestApplicationUserSettings(item.Name, item.Environments[0].Name));
            }
            
            return defaultSettings;
        }

        static public void SaveToXml(UserSettings settings, string path)
        {
            // FileMode.Create replaces any existing file, and FileShare.Read lets other readers
            // open it while it is being written.
            using (FileStream settingsFileStream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.Read))
            {
                XmlSerializer serializer = new XmlSerializer(typeof(UserSettings));
                serializer.Serialize(settingsFileStream, settings);
            }

            // JavaHome is pushed only when it is non-empty and only after the file has been
            // written; an empty value leaves RunnerConfiguration's current JavaHome as it is.
            if (settings.JavaHome != null && settings.JavaHome != "")
            {
                RunnerConfiguration.Instance.JavaHome = settings.JavaHome;
            }
        }

        #endregion [ Public Methods ]

        #region [ Private Methods ]

        private void Trim(AnyTesterFileType fileType) {

            
            if (RecentlyOpenedFiles != null && RecentlyOpenedFiles.Count > 0)
            {
                var recentFiles = from f in RecentlyOpenedFiles
                                  where f.FileType == fileType
                                  select f;
                // Entries are ordered by LastAccessTime ascending, so the oldest go first. For
                // example, 22 TEST entries with a limit of 20 lose their two least recently
                // accessed entries, and TEST_SUITE entries stay as they are.
                if (recentFiles.Count() > NumberOfFilesToKeep)
                {
                    // ToList materializes the lazy query, so the loop does not enumerate
                    // RecentlyOpenedFiles while removing from it.
                    var filesOrdered = recentFiles.OrderBy(f => f.LastAccessTime).ToList<RecentlyOpenedFileEntry>();
                    while (filesOrdered.Count > NumberOfFilesToKeep)
                    {
                        // Removes each entry from the settings and from the local copy, whose
                        // count drives the loop.
                        RecentlyOpenedFiles.Remove(filesOrdered[0]);
                        filesOrdered.RemoveAt(0);
                    }
                }
            }
        }
        #endregion [ Private Methods ]

        /// <summary>
        /// Debug reaches the runner only through this call; setting the property alone does not
        /// pass it on.
        /// </summary>
        public void UpdateRunnerUIConfiguration() 
        {
            RunnerConfiguration.Instance.Debug = Debug;
        }
    }
}
