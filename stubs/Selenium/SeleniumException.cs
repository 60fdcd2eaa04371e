/*
 * Stand-in for the Selenium RC .NET client (no registry serves it): the error raised when the server
 * answers a command with anything but "OK".
 */
using System;

namespace Selenium
{
    /// <summary>
    /// A command that the Selenium server refused or failed.
    /// </summary>
    public class SeleniumException : Exception
    {
        /// <summary>Creates the exception with the server's reply as its message.</summary>
        public SeleniumException(string message) : base(message)
        { }
    }
}
