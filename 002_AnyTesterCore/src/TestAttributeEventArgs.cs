/*
 * Base event data of the events a test attribute raises: the attribute that raised it.
 */
using System;

namespace AnyTester.Core
{
    /// <summary>
    /// Event data naming the test attribute that raised the event.
    /// </summary>
    public class TestAttributeEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the attribute that raised the event.
        /// </summary>
        public TestAttribute Attribute { get; set; }
    }
}
