/*
 * What the fixtures that start servers (page servers, the Selenium RC server) share: the wait until
 * a started server listens on its port.
 */
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;

namespace AnyTester.Tests
{
    /// <summary>
    /// Helpers of the fixtures that start servers.
    /// </summary>
    internal static class TestProcesses
    {
        /// <summary>
        /// Tries up to tries times, delay milliseconds apart, to connect to port on 127.0.0.1 (while
        /// process, when given, runs); false when nothing answered.
        /// </summary>
        public static bool WaitForPort(int port, int tries, int delay, Process process = null)
        {
            for (int i = 0; i < tries && (process == null || !process.HasExited); i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) return true; }
                catch (SocketException) { Thread.Sleep(delay); }
            }
            return false;
        }
    }
}
