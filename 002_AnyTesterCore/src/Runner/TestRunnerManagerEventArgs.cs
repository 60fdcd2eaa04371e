/*
 * Event arguments that pair a test run with its new state; both values are set once, in the
 * constructor.
 */
using System;

namespace AnyTester.Core.Runner
{
    public class TestRunnerManagerEventArgs : EventArgs
    {
        public TestRunnerManagerEventArgs(TestRun testRun, TestRunState newState)
        {
            this.TestRun = testRun;
            this.NewState = newState;
        }
        public TestRunState NewState
        {
            get;
            private set;
        }
        public TestRun TestRun
        {
            get;
            private set;
        }
    }
}
