/*
 * Exception text for logs and reports, reachable from every AnyTester.Core namespace without a
 * using: it hands on to the framework's ExceptionExtensions (Ixrora.Practices.Common.Light).
 */
using System;

namespace AnyTester.Core
{
    /// <summary>
    /// Extension methods of <see cref="Exception"/>.
    /// </summary>
    public static class ExceptionExtensions
    {
        /// <summary>
        /// The messages of exception and of its inner exceptions, one a line, followed by the stack
        /// trace.
        /// </summary>
        public static string GetAllMessagesAndStackTrace(this Exception exception)
        {
            if (exception == null)
                throw new ArgumentNullException("exception");

            return Ixrora.Practices.Common.Light.ExceptionExtensions.GetAllMessagesAndStackTrace(exception);
        }
    }
}
