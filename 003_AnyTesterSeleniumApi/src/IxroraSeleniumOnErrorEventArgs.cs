/*
 * Carries a run error together with a settable Stop, Continue or Pause action.
 */
using System;

namespace AnyTester.SeleniumApi
{
    public class IxroraSeleniumOnErrorEventArgs : EventArgs
    {
        public Exception Error { get; set; }
        public IxroraSeleniumOnErrorAction ErrorAction { get; set; }
    }
}
