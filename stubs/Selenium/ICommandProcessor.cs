/*
 * Stand-in for the Selenium RC .NET client (no registry serves it): the interface of a processor that
 * sends RC commands to a Selenium server and turns its replies into values.
 */
namespace Selenium
{
    /// <summary>
    /// Sends Selenium RC commands and reads their replies.
    /// </summary>
    public interface ICommandProcessor
    {
        /// <summary>Sends a command and returns the raw reply ("OK" or "OK,value").</summary>
        string DoCommand(string command, string[] args);

        /// <summary>JavaScript handed to the server when the browser session starts.</summary>
        void SetExtensionJs(string extensionJs);

        /// <summary>Opens a browser session.</summary>
        void Start();

        /// <summary>Closes the browser session.</summary>
        void Stop();

        /// <summary>Sends an accessor command and returns its value.</summary>
        string GetString(string command, string[] args);

        /// <summary>Sends an accessor command and returns its comma-separated values.</summary>
        string[] GetStringArray(string command, string[] args);

        /// <summary>Sends an accessor command and returns its value as a number.</summary>
        decimal GetNumber(string command, string[] args);

        /// <summary>Sends an accessor command and returns its values as numbers.</summary>
        decimal[] GetNumberArray(string command, string[] args);

        /// <summary>Sends an accessor command and returns its value as a boolean.</summary>
        bool GetBoolean(string command, string[] args);

        /// <summary>Sends an accessor command and returns its values as booleans.</summary>
        bool[] GetBooleanArray(string command, string[] args);
    }
}
