/*
 * Stand-in for the maker's framework (Ixrora.Practices, no registry serves it): extension methods of
 * exceptions.
 */
using System;
using System.Text;

namespace Ixrora.Practices.Common.Light
{
    /// <summary>
    /// Extension methods of exceptions.
    /// </summary>
    public static class ExceptionExtensions
    {
        /// <summary>
        /// The messages of the exception and of its inner exceptions, one a line, followed by the stack trace.
        /// </summary>
        public static string GetAllMessagesAndStackTrace(this Exception exception)
        {
            var text = new StringBuilder();
            for (var current = exception; current != null; current = current.InnerException)
                text.AppendLine(current.Message);
            text.Append(exception.StackTrace);
            return text.ToString();
        }
    }
}
