/*
 * Start of the stand-in for the SOAP services that the service steps call, which can't be had:
 * "mono ServiceStandIn.exe [port]" serves them on http://127.0.0.1:port/ (default 8731) until
 * the process is stopped. Point each step's ServiceAddress at any path below that address.
 */
namespace ServiceStandIn
{
    using System;
    using System.Threading;

    /// <summary>
    /// Console start of the stand-in services.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Serves on the port given as first argument until the process is stopped.
        /// </summary>
        /// <param name="args">The port (optional).</param>
        public static void Main(string[] args)
        {
            SoapServer server = new SoapServer(args.Length > 0 ? int.Parse(args[0]) : 8731);
            server.Start();
            Console.WriteLine("Serving the stand-in services on " + server.BaseUrl);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
