/*
 * Supplies setters with the test's Selenium client, logger, execution mode, script builder and
 * optional field-assert flag.
 */
using Ixrora.Practices.Common.Light.Logging;
using System.Text;

namespace AnyTester.SeleniumApi
{
    public interface IWebTest
    {
        bool? AddAssertToFields { get; set; }
        ThreadLogger Logger { get; }
        TestExecutionMode ExecutionMode { get; set; }
        IxroraSelenium Selenium { get; }
        StringBuilder TestBuilder { get; set; }
        
    }
}
