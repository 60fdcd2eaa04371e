/*
 * Describes one Selenium RC server: its Java process, port, client, busy flag and a dictionary of
 * named user attributes that is created on first write.
 */
using System;
using System.Collections.Generic;
using AnyTester.SeleniumApi;
using System.Diagnostics;

namespace AnyTester.Core.Runner
{
    /// <summary>
    /// Represents an instance of the Selenium Remote Controller.
    /// </summary>
    public class SeleniumRC
    {
        #region Private Fields
        /// <summary>
        /// Null until SetAttribute first runs or the Attibutes setter assigns a dictionary.
        /// </summary>
        private Dictionary<string, object> _attributes;
        #endregion
        #region Public Properties
        /// <summary>
        /// Gets/sets a value that indicates if this SeleniumRC instance is avaliable to be used.
        /// </summary>
        public Boolean Avaliable { get; set; }
        /// <summary>
        /// Gets/Sets the IxroraSelenium.
        /// </summary>
        public IxroraSelenium IxroraSelenium { get; set; }
        /// <summary>
        /// Gets/sets the Java process.
        /// </summary>
        public Process JavaProcess { get; set; }
        /// <summary>
        /// Gets/Sets the Port.
        /// </summary>
        public Int32 Port { get; set; }
        /// <summary>
        /// Gets/sets the Attributes of this Selenium RC process. It can be used for store user data.
        /// </summary>
        public Dictionary<string, object> Attibutes
        {
            get
            {
                return _attributes;
            }
            set
            {
                _attributes = value;
            }
        }
        #endregion
        /// <summary>
        /// Adds a new name or overwrites an existing one, so a name never appears twice; a null
        /// name makes the dictionary throw.
        /// </summary>
        public void SetAttribute(String name, Object value)
        {
            if (_attributes == null)
                _attributes = new Dictionary<string, object>();
            if (_attributes.ContainsKey(name))
                _attributes[name] = value;
            else
                _attributes.Add(name, value);
        }
        /// <summary>
        /// With throwsException false, a missing list and a missing name both return null, so a
        /// stored null value and an absent one look the same; with it true, each case throws its
        /// own exception.
        /// </summary>
        public Object GetAttribute(String name, bool throwsException)
        {
            if (_attributes == null)
            {
                if (throwsException)
                    throw new Exception("Selenium attributes list is null");
                return null;
            }
            if (_attributes.ContainsKey(name))
                return _attributes[name];
            else
            {
                if (throwsException)
                    throw new Exception("Selenium attributes list does not contain the attribute " + name);
                return null;
            }
        }
    }
}
