/*
 * The user's per-application settings (application name and environment name), written by
 * XmlSerializer as the TestApplicationUserSettingsList array of UserSettings.
 */
using System;
using System.Collections.Generic;

namespace AnyTester.Core.Runner
{
    /// <summary>
    /// A list of <see cref="TestApplicationUserSettings"/>.
    /// </summary>
    [Serializable]
    public class TestApplicationUserSettingsCollection : List<TestApplicationUserSettings>
    {
        /// <summary>
        /// Returns a new collection holding the same entries (not copies of them), so an entry found
        /// in the clone can be removed from this collection.
        /// </summary>
        public TestApplicationUserSettingsCollection Clone()
        {
            TestApplicationUserSettingsCollection clone = new TestApplicationUserSettingsCollection();
            clone.AddRange(this);
            return clone;
        }
    }
}
