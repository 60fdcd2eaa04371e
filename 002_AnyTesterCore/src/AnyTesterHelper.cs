/*
 * Base for per-application helpers that describe the windows and screens of the application under
 * test. Each instance starts with two known windows, the main window and a pop-up support window,
 * keyed by name, and subclasses supply the screen information. The active helper, the current
 * application name and the Helpers dictionary are plain statics shared by all threads, since the
 * runner contextualizes and executes a test on different threads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Ixrora.Practices.Common.Light;
using Selenium;
using System.Linq;

namespace AnyTester.Core
{
    /// <summary>
    /// A any concrete helper should extends this base class in order
    /// to access an specific application window and elements
    /// like ScreenStore from PELROTRA or more generic acess(using Selenium Client) by providing the window names informations concretely
    /// so the helper will know which window it may get inside a Selenium client testing session. 
    /// Otherwise the default way to get it will be througth Selenium Popped up window title.
    /// </summary>
    public abstract class AnyTesterHelper
    {
        #region Fields And Constants

        public const string MAIN_WINDOW_NAME = "selenium_myiframe";

        /// <summary>
        /// The active helper, null until an application is chosen.
        /// </summary>
        private static AnyTesterHelper _helper;

        private static string _currentApplication;

        #endregion

        #region Public Methods

        public abstract IList<SUTScreenInfo> GetScreenInfos();

        public abstract SUTScreenInfo GetScreenInfo(string screenName);

        /// <summary>
        /// The window information, which is the representation of the window component in the SUT.
        /// For instance, the "selenium_myiframe" window, is the application main window.
        /// </summary>
        private Dictionary<string, SUTWindowInfo> _windows = new Dictionary<string, SUTWindowInfo>();

        #endregion

        #region Constructors

        public AnyTesterHelper()
        {
            InitializeWindows();
        }

        private void InitializeWindows()
        {
            SUTWindowInfo mainWindow = new SUTWindowInfo(){Name=MAIN_WINDOW_NAME,Label="Main Window",Description="Application main window."};
            SUTWindowInfo swip = new SUTWindowInfo() { Name = "swip", Label = "Support View", Description = "Support views window.", IsPopUp = true };
            // Dictionary.Add throws on a duplicate key, so the window names must differ.
            _windows.Add(mainWindow.Name, mainWindow);
            _windows.Add(swip.Name, swip);
        }

        #endregion
        #region Properties

        public static AnyTesterHelper Helper
        {
            get { return _helper; }
            set { _helper = value; }
        }

        public static string CurrentApplication
        {
            get { return _currentApplication; }
            set { _currentApplication = value; }
        }



        public SUTWindowInfo GetWindowInfo(string windowName)
        {
            // An unknown window name returns null rather than throwing.
            return _windows.ContainsKey(windowName) ? _windows[windowName] : null;
        }

        public virtual IList<SUTWindowInfo> GetWindowsInfo()
        {
            // Returns a new list, so changing it leaves the helper's windows untouched.
            return _windows.Values.ToList();
        }

        /// <summary>
        /// The helpers loaded so far, by application name.
        /// </summary>
        static public Dictionary<string, AnyTesterHelper> Helpers { get; set; } = new Dictionary<string, AnyTesterHelper>();

        #endregion
    }
}
