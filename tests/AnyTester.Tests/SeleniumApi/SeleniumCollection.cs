/*
 * The xunit collection of the Selenium API tests: they share one SeleniumFixture (one RC server and
 * one browser session) and run one after another.
 */
using Xunit;

namespace AnyTester.Tests.SeleniumApi
{
    /// <summary>
    /// Gives the tests of the collection "Selenium" their shared SeleniumFixture.
    /// </summary>
    [CollectionDefinition("Selenium")]
    public class SeleniumCollection : ICollectionFixture<SeleniumFixture>
    {
    }
}
