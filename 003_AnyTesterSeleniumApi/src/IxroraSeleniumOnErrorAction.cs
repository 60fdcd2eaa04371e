/*
 * Lists the responses to a run error: stop, continue or pause.
 */
namespace AnyTester.SeleniumApi
{
    public enum IxroraSeleniumOnErrorAction
    {
        Stop,
        Continue,
        Pause
    }
}
