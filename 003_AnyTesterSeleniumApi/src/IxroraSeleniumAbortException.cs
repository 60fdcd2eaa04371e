/*
 * Signals that a test run was aborted. The command processor throws it once per abort from
 * DoCommand.
 */
using System;

namespace AnyTester.SeleniumApi
{
    public class IxroraSeleniumAbortException : Exception
    {
        public IxroraSeleniumAbortException()
        {
        }
        public IxroraSeleniumAbortException(string message)
            : base(message)
        {
        }
    }
}
