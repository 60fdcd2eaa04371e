/*
 * Exception raised when a test cannot be run, for example when its definition is invalid.
 */
using System;

namespace AnyTester.Core
{
    /// <summary>
    /// An error of a test.
    /// </summary>
    public class TestException : Exception
    {
        /// <summary>
        /// Initializes the exception with a message.
        /// </summary>
        public TestException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes the exception with a message and the exception that caused it.
        /// </summary>
        public TestException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
