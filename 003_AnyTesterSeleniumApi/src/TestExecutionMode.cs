/*
 * Selenium records script table rows in the builder; CSharp runs commands live.
 */
namespace AnyTester.SeleniumApi
{
    public enum TestExecutionMode
    {
        Selenium,
        CSharp
    }
}
