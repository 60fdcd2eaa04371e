/*
 * Lists run-control states: execute, pause, step, stop and completed.
 */
namespace AnyTester.SeleniumApi
{
    public enum CommandProcessorExecutionControl
    {
        Execute,
        Pause,
        Step,
        Stop,
        Completed
    }
}
