/*
 * The xunit collection of the tests that read the example batch run by the start: they share one WebRunFixture.
 */
using Xunit;

namespace AnyTester.Tests.Web
{
    /// <summary>
    /// Gives the tests of the collection "Web" their shared WebRunFixture.
    /// </summary>
    [CollectionDefinition("Web")]
    public class WebCollection : ICollectionFixture<WebRunFixture>
    {
    }
}
