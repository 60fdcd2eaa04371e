/*
 * Builds one shared settings object, created lazily through Instance, whose protected constructor
 * copies every run option from the application's appSettings section, turns relative folder and
 * file settings into absolute paths against the current working directory and makes sure the
 * temporary folder exists. Integer settings read without a guard become 0 when their key is
 * missing, while guarded boolean, port and retry settings keep their defaults. Four static
 * loaders read XML through XmlSerializer: test applications from TestApplicationsFilePath,
 * exclusive execution lists whose test entries are then rooted under TestsFolder, the tests
 * information (the history) from TestsInformationFilePath, and user settings, which are
 * repaired or defaulted and reconciled against the loaded applications. The loaders rely on
 * Instance being built first, and LoadFromXml also needs TestApplications assigned beforehand and
 * writes JavaHome and Debug back into the shared instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace AnyTester.Core.Runner
{

    /// <summary>
    /// Holds the test run options.
    /// </summary>
    /// 
    public class RunnerConfiguration
    {

        /// <summary>
        /// Backing field for Instance; it stays null until the first read of Instance builds the
        /// object, and because it is protected a subclass may assign it instead.
        /// </summary>
        protected static RunnerConfiguration _instance;
        /// <summary>
        /// Holds the test's application's base URL; one value for every thread, since the runs
        /// read it on the pool threads that execute them.
        /// </summary>
        public static string _testsAppBaseUrl;

        /// <summary>
        /// Folder and file fields below are filled by the constructor, and each one whose setting
        /// is non-empty holds an absolute path after Path.GetFullPath.
        /// </summary>
        private string _baseDir;
        private bool _copyXsltsToResultsFolder;
        private bool _debug;
        private string _emailRecipients;
        private string _emailSenderAddress;
        private bool _multiWindow;
        private bool _trustAllSSLCertificatesUniversally;
        private bool _useTLS;
        /// <summary>
        /// Keeps 0 unless the TLSPort setting is present, because the constructor converts that key
        /// only when it is non-empty.
        /// </summary>
        private int _TLSPort;
        private string _environment;
        private string _environmentsFilePath;
        private string _javaHome;
        private string _testApplicationsPath;
        private string _userSettingsPath;
        private string _browserPath;
        private string _propertiesFilePath;
        private int _seleniumGridPort;
        private string _seleniumGridReadyFilePath;
        private int _seleniumGridReadyTimeout;
        private string _seleniumRCFolder;
        private string _seleniumRCS;
        private string _seleniumRCsFilePath;
        private int _seleniumRCsPort;
        private int _seleniumRCsReadyTimeout;
        private string _testFilePath;
        private string _ExcluiveExecutionListsFilePath;
        private string _initialApplicationName;
        /// <summary>
        /// The constructor does not fill this; LoadFromXml reads it through Instance and iterates
        /// it, so it must be assigned, for example with the result of LoadTestApplications, before
        /// user settings are loaded.
        /// </summary>
        private TestApplicationCollection _testApplications;
        private UserSettings _currentUserSettings;
        /// <summary>
        /// The constructor leaves this null; in this class it is assigned only through
        /// AssemblyFiles.
        /// </summary>
        private string[] _assemblyFiles;
        /// <summary>
        /// When filled from LoadExclusiveExecutionLists, every Tests entry of each list is already
        /// a path combined with TestsFolder.
        /// </summary>
        private ExclusiveExecutionListCollection _excluiveExecutionLists;
        /// <summary>
        /// Both retry fields stay 0 unless their settings are non-empty, since the constructor
        /// guards each conversion.
        /// </summary>
        private int _howManyTimesToRetry;
        private int _howLongToWaitToTryAgain;
        private bool _keepBrowserOpen;
        private bool _legacyMode;
    
        public string BaseDir
        {
            get { return _baseDir; }
            set { _baseDir = value; }
        }

        public bool CopyXsltsToResultsFolder
        {
            get { return _copyXsltsToResultsFolder; }
            set { _copyXsltsToResultsFolder = value; }
        }

        /// <summary>
        /// The constructor always ends by setting this to false, and LoadFromXml then overwrites it
        /// with the Debug flag of the loaded user settings.
        /// </summary>
        public bool Debug
        {
            get { return _debug; }
            set { _debug = value; }
        }

        public string EmailRecipients
        {
            get { return _emailRecipients; }
            set { _emailRecipients = value; }
        }

        public string EmailSenderAddress
        {
            get { return _emailSenderAddress; }
            set { _emailSenderAddress = value; }
        }

        public bool MultiWindow
        {
            get { return _multiWindow; }
            set { _multiWindow = value; }
        }

        public bool TrustAllSSLCertificatesUniversally
        {
            get { return _trustAllSSLCertificatesUniversally; }
            set { _trustAllSSLCertificatesUniversally = value; }
        }

        public bool UseTLS
        {
            get { return _useTLS; }
            set { _useTLS = value; }
        }

        public int TLSPort
        {
            get { return _TLSPort; }
            set { _TLSPort = value; }
        }

        public string Environment
        {
            get { return _environment; }
            set { _environment = value; }
        }

        public string EnvironmentsFilePath
        {
            get { return _environmentsFilePath; }
            set { _environmentsFilePath = value; }
        }

        /// <summary>
        /// Starts from the JavaHome app setting and is replaced by LoadFromXml whenever the user
        /// settings carry a non-empty JavaHome.
        /// </summary>
        public string JavaHome
        {
            get { return _javaHome; }
            set { _javaHome = value; }
        }

        public string TestApplicationsPath
        {
            get { return _testApplicationsPath; }
            set { _testApplicationsPath = value; }
        }

        public string UserSettingsPath
        {
            get { return _userSettingsPath; }
            set { _userSettingsPath = value; }
        }

        public string BrowserPath
        {
            get { return _browserPath; }
            set { _browserPath = value; }
        }

        public string PropertiesFilePath
        {
            get { return _propertiesFilePath; }
            set { _propertiesFilePath = value; }
        }

        public int SeleniumGridPort
        {
            get { return _seleniumGridPort; }
            set { _seleniumGridPort = value; }
        }

        public string SeleniumGridReadyFilePath
        {
            get { return _seleniumGridReadyFilePath; }
            set { _seleniumGridReadyFilePath = value; }
        }

        public int SeleniumGridReadyTimeout
        {
            get { return _seleniumGridReadyTimeout; }
            set { _seleniumGridReadyTimeout = value; }
        }

        public string SeleniumRCFolder
        {
            get { return _seleniumRCFolder; }
            set { _seleniumRCFolder = value; }
        }

        public string SeleniumRCS
        {
            get { return _seleniumRCS; }
            set { _seleniumRCS = value; }
        }

        public string SeleniumRCsFilePath
        {
            get { return _seleniumRCsFilePath; }
            set { _seleniumRCsFilePath = value; }
        }

        public int SeleniumRCsPort
        {
            get { return _seleniumRCsPort; }
            set { _seleniumRCsPort = value; }
        }

        public int SeleniumRCsReadyTimeout
        {
            get { return _seleniumRCsReadyTimeout; }
            set { _seleniumRCsReadyTimeout = value; }
        }

        public string TestFilePath
        {
            get { return _testFilePath; }
            set { _testFilePath = value; }
        }

        public string ExcluiveExecutionListsFilePath
        {
            get { return _ExcluiveExecutionListsFilePath; }
            set { _ExcluiveExecutionListsFilePath = value; }
        }

        public string InitialApplicationName
        {
            get { return _initialApplicationName; }
            set { _initialApplicationName = value; }
        }

        public TestApplicationCollection TestApplications
        {
            get { return _testApplications; }
            set { _testApplications = value; }
        }

        public UserSettings CurrentUserSettings
        {
            get { return _currentUserSettings; }
            set { _currentUserSettings = value; }
        }

        public string[] AssemblyFiles
        {
            get { return _assemblyFiles; }
            set { _assemblyFiles = value; }
        }
        public ExclusiveExecutionListCollection ExcluiveExecutionLists
        {
            get { return _excluiveExecutionLists; }
            set { _excluiveExecutionLists = value; }
        }


        /// <summary>
        /// Defines how many time a test case will be retried when got the result equals "Failed".
        /// </summary>
        public int HowManyTimesToRetry
        {
            // A non-numeric HowManyTimesToRetry setting makes the constructor throw
            // FormatException, so Instance cannot be built.
            get
            {
                return _howManyTimesToRetry;
            }
            set
            {
                _howManyTimesToRetry = value;
            }
        }

        /// <summary>
        /// Defines how many time it must wait before retrying a test case.
        /// </summary>
        public int HowLongToWaitToTryAgain
        {
            // Set from HowLongToWaitToTryAgain only when that key is non-empty; otherwise it
            // remains 0.
            get
            {
                return _howLongToWaitToTryAgain;
            }
            set
            {
                _howLongToWaitToTryAgain = value;
            }
        }


        /// <summary>
        /// Defines by configuration file how if the current running instance of browser needs to be closed after each test or none, just one time.
        /// </summary>
        public bool KeepBrowserOpen
        {
            get
            {
                return _keepBrowserOpen;
            }
            set
            {
                _keepBrowserOpen = value;
            }
        }

        /// <summary>
        /// Defines by configuration file if the test must run under legacy web sites of new ones.
        /// Some web sites get different xpath or references because of how them are created. 
        /// Using this variable, the runner can handle correctly them.
        /// </summary>
        public bool LegacyMode
        {
            get
            {
                return _legacyMode;
            }
            set
            {
                _legacyMode = value;
            }
        }


        /// <summary>
        /// Fixed stylesheet name, joined with TestsXsltFolder by TestRunXsltFilePath.
        /// </summary>
        public string TestRunXsltFileName
        {
            get
            {
                return "TestRunXmlToHtml.xslt";
            }
        }

        public string TestRunXsltFilePath
        {
            get
            {
                // Path.Combine throws ArgumentNullException when TestsXsltFolder was not
                // configured, so this path is usable only once that setting exists.
                return Path.Combine(TestsXsltFolder, TestRunXsltFileName);
            }
        }

        /// <summary>
        /// The backing field is shared by every thread: the last value set, by the constructor, a
        /// run's start or a change of application, is what all threads read.
        /// </summary>
        public string TestsAppBaseUrl
        {
            get { return _testsAppBaseUrl; }
            set { _testsAppBaseUrl = value; }
        }

        private string _testsAppFolder;
        public string TestsAppFolder
        {
            get { return _testsAppFolder; }
            set { _testsAppFolder = value; }
        }

        private string _testsBrowser;
        public string TestsBrowser
        {
            get { return _testsBrowser; }
            set { _testsBrowser = value; }
        }

        private string _testsFolder;
        public string TestsFolder
        {
            get { return _testsFolder; }
            set { _testsFolder = value; }
        }

        private string _testsInformationPath;
        public string TestsInformationPath
        {
            get { return _testsInformationPath; }
            set { _testsInformationPath = value; }
        }

        private string _testsInformation;
        public string TestsInformation
        {
            get { return _testsInformation; }
            set { _testsInformation = value; }
        }

        public string TestsInformationFilePath
        {
            get
            {
                // Joins the absolute TestsInformationPath with the TestsInformation setting, which
                // the constructor leaves unresolved; for example C:\Runner\Info and tests.xml give
                // C:\Runner\Info\tests.xml, and a rooted TestsInformation is returned unchanged by
                // Path.Combine.
                return Path.Combine(TestsInformationPath, TestsInformation);
            }
        }

        private int _testsParallelThreads;
        public int TestsParallelThreads
        {
            get { return _testsParallelThreads; }
            set { _testsParallelThreads = value; }
        }

        private string _testsResultsFolder;
        public string TestsResultsFolder
        {
            get { return _testsResultsFolder; }
            set { _testsResultsFolder = value; }
        }

        private string _testsRunFileName;
        public string TestsRunFileName
        {
            get { return _testsRunFileName; }
            set { _testsRunFileName = value; }
        }

        public string TestsRunXsltFileName
        {
            // Differs from TestRunXsltFileName by one letter, and TestsRunXsltFilePath repeats
            // this literal instead of reading the property, so a rename has to change both.
            get { return "TestsRunXmlToHtml.xslt"; }
        }

        public string TestsRunXsltFilePath
        {
            get { return Path.Combine(TestsXsltFolder, "TestsRunXmlToHtml.xslt"); }
        }

        private string _testsTemporaryFolder;
        public string TestsTemporaryFolder
        {
            get { return _testsTemporaryFolder; }
            set { _testsTemporaryFolder = value; }
        }

        private int _testsTimeOut;
        public int TestsTimeOut
        {
            get { return _testsTimeOut; }
            set { _testsTimeOut = value; }
        }

        private string _testsXsltFolder;
        public string TestsXsltFolder
        {
            get { return _testsXsltFolder; }
            set { _testsXsltFolder = value; }
        }

        private string _testsXsltFolderToUseInResultFiles;
        public string TestsXsltFolderToUseInResultFiles
        {
            get { return _testsXsltFolderToUseInResultFiles; }
            set { _testsXsltFolderToUseInResultFiles = value; }
        }

        private string _tracMilestone;
        public string TracMilestone
        {
            get { return _tracMilestone; }
            set { _tracMilestone = value; }
        }

        private string _tracPassword;
        public string TracPassword
        {
            get { return _tracPassword; }
            set { _tracPassword = value; }
        }

        private string _tracTicketOwner;
        public string TracTicketOwner
        {
            get { return _tracTicketOwner; }
            set { _tracTicketOwner = value; }
        }

        private string _tracUrl;
        public string TracUrl
        {
            get { return _tracUrl; }
            set { _tracUrl = value; }
        }

        private string _tracUser;
        public string TracUser
        {
            get { return _tracUser; }
            set { _tracUser = value; }
        }

        private bool _useTicketSystem;
        public bool UseTicketSystem
        {
            get { return _useTicketSystem; }
            set { _useTicketSystem = value; }
        }


        public string TestApplicationsFilePath
        {
            get
            {
                // The file name is always TestApplications.xml; TestApplicationsPath is kept as
                // configured without Path.GetFullPath, so a relative value resolves against the
                // working directory at the moment the file is opened.
                return Path.Combine(TestApplicationsPath, "TestApplications.xml");
            }
        }

        public string UserSettingsFilePath
        {
            get
            {
                // Same rule as TestApplicationsFilePath: UserSettings.xml under the raw
                // UserSettingsPath, and a missing UserSettingsPath makes Path.Combine throw
                // ArgumentNullException.
                return Path.Combine(UserSettingsPath, "UserSettings.xml");
            }
        }


        /// <summary>
        /// Opens the file at Instance.TestApplicationsFilePath for shared reading and deserializes
        /// it as a TestApplicationCollection; the stream is disposed before the result is returned.
        /// A missing file raises FileNotFoundException and malformed XML raises
        /// InvalidOperationException from XmlSerializer, and neither is caught here.
        /// </summary>
        public static TestApplicationCollection LoadTestApplications(string path)
        {
            TestApplicationCollection list;
            using (System.IO.FileStream fileStream = new System.IO.FileStream(Instance.TestApplicationsFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(TestApplicationCollection));
                list = (TestApplicationCollection)xmlSerializer.Deserialize(fileStream);
            }

            return list;
        }


        /// <summary>
        /// Loads a xml file that contains the exclusive execution lists.
        /// </summary>
        /// <returns></returns>
        public static ExclusiveExecutionListCollection LoadExclusiveExecutionLists()
        {
            ExclusiveExecutionListCollection list;
            // Requires ExcluiveExecutionListsFilePath to be set and the file to exist; file and
            // deserialization errors leave this method uncaught, as in LoadTestApplications.
            using (System.IO.FileStream fileStream = new System.IO.FileStream(Instance.ExcluiveExecutionListsFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(ExclusiveExecutionListCollection));
                list = (ExclusiveExecutionListCollection)xmlSerializer.Deserialize(fileStream);
            }

            // A null result skips the rooting pass and is returned as is, and lists whose Tests is
            // null are left untouched.
            if (list != null)
            {
                foreach (ExclusiveExecutionList listElem in list)
                {
                    if (listElem.Tests != null)
                    {
                        for (int i = 0; i < listElem.Tests.Count; i++)
                        {
                            // Rewrites each entry in place against TestsFolder; with TestsFolder
                            // C:\Runner\Tests, Login\Basic.xml becomes
                            // C:\Runner\Tests\Login\Basic.xml, while an already rooted entry is
                            // kept unchanged by Path.Combine, so loading twice does not double the
                            // prefix of rooted entries.
                            listElem.Tests[i] = Path.Combine(Instance.TestsFolder, listElem.Tests[i]);
                        }
                    }
                }
            }

            return list;
        }




        /// <summary>
        /// Loads the tests information (the execution history that TestsRun.Save writes) from
        /// TestsInformationFilePath, for the next batch to order and filter its tests by it.
        /// </summary>
        public static TestFileInformationCollection LoadTestsInformation()
        {
            using (System.IO.FileStream fileStream = new System.IO.FileStream(Instance.TestsInformationFilePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(TestFileInformationCollection));
                return (TestFileInformationCollection)xmlSerializer.Deserialize(fileStream);
            }
        }

        /// <summary>
        /// Loads an UserSetting from xml file. If something fails, creates a new one.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static UserSettings LoadFromXml(string path)
        {
            UserSettings userSettings = null;

            //deserializes only if file exists.
            if (File.Exists(path))
            {
                // Any failure while opening or deserializing the existing file, not just XML
                // errors, sends control to the reset branch below.
                try
                {
                    using (System.IO.FileStream fileStream = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                    {
                        XmlSerializer xmlSerializer = new XmlSerializer(typeof(UserSettings));
                        userSettings = (UserSettings)xmlSerializer.Deserialize(fileStream);
                    }
                }
                catch (Exception) //if some error, reset and create a default settings.
                {
                    // Keeps the unreadable file beside the original before deleting it, in place
                    // of the backup of an earlier repair.
                    System.IO.File.Copy(path, path + ".backup", true);
                    File.Delete(path);
                    userSettings = UserSettings.GetDefaultSettings();
                    // Only this branch writes defaults to disk, so the next start reads a valid
                    // file instead of resetting again.
                    UserSettings.SaveToXml(userSettings, path);
                }
            }
            else //or creates a default settings.
            {
                // A missing file yields defaults in memory only; nothing is written here.
                userSettings = UserSettings.GetDefaultSettings();
            }

            // An empty or null JavaHome in the user settings keeps the value taken from the app
            // config.
            if (userSettings.JavaHome != null && userSettings.JavaHome != "")
            {
                RunnerConfiguration.Instance.JavaHome = userSettings.JavaHome;
            }

            // Unlike JavaHome, Debug is copied unconditionally, so the user settings always decide
            // it after this call.
            RunnerConfiguration.Instance.Debug = userSettings.Debug;


            //check if there is the correct files.-------------------------------------------------------
            TestApplicationCollection collection = RunnerConfiguration.Instance.TestApplications;
            // With no per-application entries, one is created for every loaded application, using
            // that application's first environment as the default; each application must therefore
            // list at least one environment.
            if (userSettings.TestApplicationUserSettings.Count == 0)
            {
                foreach (TestApplication app in collection)
                {
                    userSettings.TestApplicationUserSettings.Add(new TestApplicationUserSettings(app.Name, app.Environments[0].Name));
                }
            }
            else //check if there is some mismatch, then correct it on run.
            {
                // Iterating a clone lets entries be removed from the original list without
                // changing the collection being enumerated. Example: loaded applications A and B
                // with user entries A and C ends with C removed and B added with B's first
                // environment, leaving A and B.
                TestApplicationUserSettingsCollection userSettingsCopy = userSettings.TestApplicationUserSettings.Clone();

                foreach (TestApplicationUserSettings set in userSettingsCopy)
                {
                    // String Equals is ordinal and case-sensitive, so an entry named differently
                    // only by letter case counts as unknown and is removed.
                    if (!collection.Exists(delegate (TestApplication inApp) { return inApp.Name.Equals(set.ApplicationName); }))
                    { userSettings.TestApplicationUserSettings.Remove(set); }
                }

                foreach (TestApplication app in collection)
                {
                    // Adds an entry for each loaded application that the user settings do not yet
                    // mention, so afterwards every application has exactly the entries left from
                    // the file plus the added ones.
                    if (!userSettings.TestApplicationUserSettings.Exists(delegate (TestApplicationUserSettings inUserSet) { return inUserSet.ApplicationName.Equals(app.Name); }))
                    {
                        userSettings.TestApplicationUserSettings.Add(new TestApplicationUserSettings(app.Name, app.Environments[0].Name));
                    }
                }

            }//-----------------------------------------------------------------------------------------------

            // The returned object is not stored on the instance here; assigning
            // CurrentUserSettings is left to the caller.
            return userSettings;
        }
        

        /// <summary>
        /// Singleton method to access the static instance.
        /// </summary>
        public static RunnerConfiguration Instance
        {
            get
            {
                // The first access runs the constructor, which reads every app setting and may
                // create the temporary folder; any exception thrown there surfaces from this
                // getter and leaves _instance null, so the next access tries again.
                if (_instance == null)
                {
                    _instance = new RunnerConfiguration();
                }

                return _instance;
            }
        }

        /// <summary>
        /// Read from FirefoxProfilePath as is, without Path.GetFullPath.
        /// </summary>
        public string FirefoxProfilePath { get; set; }

        protected RunnerConfiguration()
        {
            //Startup test properties from app.config file
            TestsAppBaseUrl = System.Configuration.ConfigurationManager.AppSettings["TestsAppBaseUrl"];
            // Convert.ToInt32 turns a missing key, which is null, into 0, but throws
            // FormatException on non-numeric text, and that stops construction.
            this.TestsParallelThreads = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["TestsParallelThreads"]);
            this.TestsBrowser = System.Configuration.ConfigurationManager.AppSettings["TestsBrowser"];
            this.TestsTimeOut = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["TestsTimeOut"]);
            this.SeleniumRCsPort = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SeleniumRCsPort"]);
            this.SeleniumGridPort = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SeleniumGridPort"]);
            this.SeleniumGridReadyTimeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SeleniumGridReadyTimeout"]);
            this.SeleniumRCS = System.Configuration.ConfigurationManager.AppSettings["SeleniumRCS"];
            this.SeleniumRCsReadyTimeout = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["SeleniumRCsReadyTimeout"]);
            this.TestsRunFileName = System.Configuration.ConfigurationManager.AppSettings["TestsRunFileName"];
            // String settings read here keep null when their key is absent, since no guard or
            // default is applied.
            this.Environment = System.Configuration.ConfigurationManager.AppSettings["Environment"];
            this.TracUrl = System.Configuration.ConfigurationManager.AppSettings["TracUrl"];
            this.TracUser = System.Configuration.ConfigurationManager.AppSettings["TracUser"];
            this.TracPassword = System.Configuration.ConfigurationManager.AppSettings["TracPassword"];
            this.TracTicketOwner = System.Configuration.ConfigurationManager.AppSettings["TracTicketOwner"];
            this.TracMilestone = System.Configuration.ConfigurationManager.AppSettings["TracMilestone"];
            this.EmailSenderAddress = System.Configuration.ConfigurationManager.AppSettings["EmailSenderAddress"];
            this.EmailRecipients = System.Configuration.ConfigurationManager.AppSettings["EmailRecipients"];
            this.FirefoxProfilePath = System.Configuration.ConfigurationManager.AppSettings["FirefoxProfilePath"];
            this.JavaHome = System.Configuration.ConfigurationManager.AppSettings["JavaHome"];
            this.TestApplicationsPath = System.Configuration.ConfigurationManager.AppSettings["TestApplicationsPath"];
            this.UserSettingsPath = System.Configuration.ConfigurationManager.AppSettings["UserSettingsPath"];
            this.InitialApplicationName = System.Configuration.ConfigurationManager.AppSettings["InitialApplicationName"];

            //Startup test properties from app.config file with absolute path.
            this.TestsFolder = System.Configuration.ConfigurationManager.AppSettings["TestsFolder"];
            // Relative values are resolved against the current working directory at construction
            // time; with working folder C:\Runner, Tests becomes C:\Runner\Tests\, and later
            // changes of the working folder do not move it. The folder ends with a separator, so
            // removing it from a path inside it leaves a relative path.
            if (!string.IsNullOrEmpty(this.TestsFolder))
                this.TestsFolder = Path.GetFullPath(this.TestsFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

            this.TestsResultsFolder = System.Configuration.ConfigurationManager.AppSettings["TestsResultsFolder"];
            if (!string.IsNullOrEmpty(this.TestsResultsFolder))
                this.TestsResultsFolder = Path.GetFullPath(this.TestsResultsFolder);

            this.TestsTemporaryFolder = System.Configuration.ConfigurationManager.AppSettings["TestsTemporaryFolder"];
            if (!string.IsNullOrEmpty(this.TestsTemporaryFolder))
                this.TestsTemporaryFolder = Path.GetFullPath(this.TestsTemporaryFolder);

            // Ensures the resolved temporary folder, when configured, exists on disk once the
            // constructor has finished.
            if (!string.IsNullOrEmpty(this.TestsTemporaryFolder) && !System.IO.Directory.Exists(this.TestsTemporaryFolder))
                System.IO.Directory.CreateDirectory(this.TestsTemporaryFolder);

            this.TestsAppFolder = System.Configuration.ConfigurationManager.AppSettings["TestsAppFolder"];
            if (!string.IsNullOrEmpty(this.TestsAppFolder))
                this.TestsAppFolder = Path.GetFullPath(this.TestsAppFolder);

            this.SeleniumRCFolder = System.Configuration.ConfigurationManager.AppSettings["SeleniumRCFolder"];
            if (!string.IsNullOrEmpty(this.SeleniumRCFolder))
                this.SeleniumRCFolder = Path.GetFullPath(this.SeleniumRCFolder);

            this.EnvironmentsFilePath = System.Configuration.ConfigurationManager.AppSettings["EnvironmentsFilePath"];
            if (!string.IsNullOrEmpty(this.EnvironmentsFilePath))
                this.EnvironmentsFilePath = Path.GetFullPath(this.EnvironmentsFilePath);

            this.BaseDir = System.Configuration.ConfigurationManager.AppSettings["BaseDir"];
            if (!string.IsNullOrEmpty(this.BaseDir))
                this.BaseDir = Path.GetFullPath(this.BaseDir);

            this.SeleniumGridReadyFilePath = System.Configuration.ConfigurationManager.AppSettings["SeleniumGridReadyFilePath"];
            if (!string.IsNullOrEmpty(this.SeleniumGridReadyFilePath))
                this.SeleniumGridReadyFilePath = Path.GetFullPath(this.SeleniumGridReadyFilePath);

            this.SeleniumRCsFilePath = System.Configuration.ConfigurationManager.AppSettings["SeleniumRCsFilePath"];
            if (!string.IsNullOrEmpty(this.SeleniumRCsFilePath))
                this.SeleniumRCsFilePath = Path.GetFullPath(this.SeleniumRCsFilePath);

            this.PropertiesFilePath = System.Configuration.ConfigurationManager.AppSettings["PropertiesFilePath"];
            if (!string.IsNullOrEmpty(this.PropertiesFilePath))
                this.PropertiesFilePath = Path.GetFullPath(this.PropertiesFilePath);

            this.TestFilePath = System.Configuration.ConfigurationManager.AppSettings["TestFilePath"];
            if (!string.IsNullOrEmpty(this.TestFilePath))
                this.TestFilePath = Path.GetFullPath(this.TestFilePath);

            this.TestsInformationPath = System.Configuration.ConfigurationManager.AppSettings["TestsInformationPath"];
            if (!string.IsNullOrEmpty(this.TestsInformationPath))
                this.TestsInformationPath = Path.GetFullPath(this.TestsInformationPath);
            // Kept unresolved because it is a file name that TestsInformationFilePath joins with
            // TestsInformationPath.
            this.TestsInformation = System.Configuration.ConfigurationManager.AppSettings["TestsInformation"];

            this.TestsXsltFolder = System.Configuration.ConfigurationManager.AppSettings["TestsXsltFolder"];
            if (!string.IsNullOrEmpty(this.TestsXsltFolder))
                this.TestsXsltFolder = Path.GetFullPath(this.TestsXsltFolder);

            this.TestsXsltFolderToUseInResultFiles = System.Configuration.ConfigurationManager.AppSettings["TestsXsltFolderToUseInResultFiles"];
            // The fallback runs after TestsXsltFolder was resolved, so it inherits an absolute
            // path, whereas an explicit TestsXsltFolderToUseInResultFiles value is kept exactly as
            // written.
            if (string.IsNullOrEmpty(this.TestsXsltFolderToUseInResultFiles))
            {
                this.TestsXsltFolderToUseInResultFiles = this.TestsXsltFolder;
            }

            // Startup test properties from app.config with boolean values
            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UseTicketSystem"]))
                this.UseTicketSystem = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["UseTicketSystem"]);

            // Convert.ToBoolean accepts true or false in any letter case; any other non-empty text
            // throws FormatException, while an empty or missing key keeps the default false.
            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["KeepBrowserOpen"]))
                this.KeepBrowserOpen = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["KeepBrowserOpen"]);

            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["MultiWindow"]))
                this.MultiWindow = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["MultiWindow"]);

            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["TrustAllSSLCertificatesUniversally"]))
                this.TrustAllSSLCertificatesUniversally = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["TrustAllSSLCertificatesUniversally"]);

            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["LegacyMode"]))
                this.LegacyMode = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["LegacyMode"]);

            // Startup test properties from app.config for TLS configuration

            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["UseTLS"]))
                this.UseTLS = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["UseTLS"]);

            // Guarded like the booleans, so a missing TLSPort leaves 0 rather than failing.
            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["TLSPort"]))
                this.TLSPort = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["TLSPort"]);


            // Startup test properties from app.config for WaitToRetry

            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["HowLongToWaitToTryAgain"]))
                this.HowLongToWaitToTryAgain = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["HowLongToWaitToTryAgain"]);

            // Guarded conversion: only a present, non-empty value overrides the default of 0.
            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["HowManyTimesToRetry"]))
                this.HowManyTimesToRetry = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["HowManyTimesToRetry"]);


            this.ExcluiveExecutionListsFilePath = System.Configuration.ConfigurationManager.AppSettings["ExcluiveExecutionListsFilePath"];
            // Resolved here so that LoadExclusiveExecutionLists opens an absolute path even if the
            // working folder changes later.
            if (!string.IsNullOrEmpty(this.ExcluiveExecutionListsFilePath))
                this.ExcluiveExecutionListsFilePath = Path.GetFullPath(this.ExcluiveExecutionListsFilePath);

            // Set last so that no setting read above can leave Debug on; LoadFromXml may turn it
            // on afterwards.
            this.Debug = false;
        }
    }
}
