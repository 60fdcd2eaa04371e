/*
 * Stand-in for the Selenium RC .NET client (no registry serves it): sends each command to a Selenium
 * RC server over its HTTP protocol. Every command is a POST to /selenium-server/driver/ with the form
 * fields cmd, 1, 2, ... and sessionId; the server answers "OK" or "OK,value", anything else is an error.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

namespace Selenium
{
    /// <summary>
    /// Speaks the Selenium RC HTTP protocol to a server.
    /// </summary>
    public class HttpCommandProcessor : ICommandProcessor
    {
        private readonly string _url;
        private readonly string _browserStartCommand;
        private readonly string _browserURL;
        private string _extensionJs = string.Empty;
        private string _sessionId;

        /// <summary>
        /// Uses the server at the given address, e.g. http://localhost:4444/selenium-server/driver/.
        /// </summary>
        public HttpCommandProcessor(string serverURL, string browserStartCommand, string browserURL)
        {
            _url = serverURL;
            _browserStartCommand = browserStartCommand;
            _browserURL = browserURL;
        }

        /// <summary>
        /// Uses the server on the given host and port.
        /// </summary>
        public HttpCommandProcessor(string serverHost, int serverPort, string browserStartCommand, string browserURL)
            : this(string.Format("http://{0}:{1}/selenium-server/driver/", serverHost, serverPort), browserStartCommand, browserURL)
        { }

        /// <summary>
        /// Sends a command and returns the raw reply; a reply not starting with "OK" is thrown.
        /// </summary>
        public string DoCommand(string command, string[] args)
        {
            var body = new StringBuilder("cmd=").Append(HttpUtility.UrlEncode(command));
            if (args != null)
                for (int i = 0; i < args.Length; i++)
                    body.Append('&').Append(i + 1).Append('=').Append(HttpUtility.UrlEncode(args[i] ?? string.Empty));
            if (_sessionId != null)
                body.Append("&sessionId=").Append(HttpUtility.UrlEncode(_sessionId));

            var request = (HttpWebRequest)WebRequest.Create(_url);
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded; charset=utf-8";
            request.Timeout = System.Threading.Timeout.Infinite;
            request.ReadWriteTimeout = System.Threading.Timeout.Infinite;
            request.Proxy = null;
            var data = Encoding.UTF8.GetBytes(body.ToString());
            using (var stream = request.GetRequestStream())
                stream.Write(data, 0, data.Length);

            string reply;
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                reply = reader.ReadToEnd();

            if (!reply.StartsWith("OK"))
                throw new SeleniumException(reply);
            return reply;
        }

        /// <summary>
        /// The JavaScript sent as the extensionJs argument of getNewBrowserSession.
        /// </summary>
        public void SetExtensionJs(string extensionJs)
        {
            _extensionJs = extensionJs ?? string.Empty;
        }

        /// <summary>
        /// Opens a browser session and keeps its id for the next commands.
        /// </summary>
        public void Start()
        {
            _sessionId = GetString("getNewBrowserSession", new[] { _browserStartCommand, _browserURL, _extensionJs });
        }

        /// <summary>
        /// Ends the browser session.
        /// </summary>
        public void Stop()
        {
            DoCommand("testComplete", null);
            _sessionId = null;
        }

        /// <summary>
        /// The reply without its leading "OK,".
        /// </summary>
        public string GetString(string command, string[] args)
        {
            string reply = DoCommand(command, args);
            return reply.Length > 3 ? reply.Substring(3) : string.Empty;
        }

        /// <summary>
        /// The reply split at unescaped commas; a backslash escapes a comma or a backslash.
        /// </summary>
        public string[] GetStringArray(string command, string[] args)
        {
            return ParseCsv(GetString(command, args));
        }

        /// <summary>
        /// The reply read as a number.
        /// </summary>
        public decimal GetNumber(string command, string[] args)
        {
            return decimal.Parse(GetString(command, args), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The comma-separated reply read as numbers.
        /// </summary>
        public decimal[] GetNumberArray(string command, string[] args)
        {
            return Array.ConvertAll(GetStringArray(command, args), s => decimal.Parse(s, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The reply read as "true" or "false".
        /// </summary>
        public bool GetBoolean(string command, string[] args)
        {
            return ParseBoolean(GetString(command, args));
        }

        /// <summary>
        /// The comma-separated reply read as booleans.
        /// </summary>
        public bool[] GetBooleanArray(string command, string[] args)
        {
            return Array.ConvertAll(GetStringArray(command, args), ParseBoolean);
        }

        private static bool ParseBoolean(string value)
        {
            if (value == "true")
                return true;
            if (value == "false")
                return false;
            throw new SeleniumException("result was neither 'true' nor 'false': " + value);
        }

        private static string[] ParseCsv(string text)
        {
            var values = new List<string>();
            var current = new StringBuilder();
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '\\' && i + 1 < text.Length)
                    current.Append(text[++i]);
                else if (c == ',')
                {
                    values.Add(current.ToString());
                    current.Length = 0;
                }
                else
                    current.Append(c);
            }
            values.Add(current.ToString());
            return values.ToArray();
        }
    }
}
