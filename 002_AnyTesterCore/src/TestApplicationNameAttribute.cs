/*
 * Tags a class with the name of the test application it belongs to. The name is set once in the
 * constructor and read back through ApplicationName.
 */
using System;

namespace AnyTester.Core
{
    /// <summary>
    /// Attribute that is attached to classes that represent a <see cref="TestApplication"/>
    /// so it's possible to find them through reflection
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TestApplicationNameAttribute : Attribute
    {
        /// <summary>
        /// The name is stored as given, with no check for null or empty.
        /// </summary>
        public TestApplicationNameAttribute(string appName)
        {
            ApplicationName = appName;
        }

        /// <summary>
        /// Name of the <see cref="TestApplication"/> that the class relates to,
        /// since the class namespace will not be useful anymore
        /// </summary>
        public string ApplicationName { get; private set; }
    }
}
