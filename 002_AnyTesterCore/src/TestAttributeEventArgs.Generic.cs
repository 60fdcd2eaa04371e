/*
 * Base event data of the typed events a TestAttribute<T> raises: the attribute that raised it,
 * typed, so handlers can set its value.
 */
using System;

namespace AnyTester.Core
{
    /// <summary>
    /// Event data naming the typed test attribute that raised the event.
    /// </summary>
    public class TestAttributeEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Gets or sets the attribute that raised the event.
        /// </summary>
        public TestAttribute<T> Attribute { get; set; }
    }
}
