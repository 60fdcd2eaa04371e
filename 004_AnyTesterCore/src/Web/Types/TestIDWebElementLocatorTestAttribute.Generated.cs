#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.TestIDWebElementLocatorTestAttributeGenerated, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class TestIDWebElementLocatorTestAttributeGenerated : AnyTester.Core.TestAttribute<Types.TestIDWebElementLocator> {
    }
}

#pragma warning restore 1591
