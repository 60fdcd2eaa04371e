#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.IDWebElementLocatorTestAttributeGenerated, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class IDWebElementLocatorTestAttributeGenerated : AnyTester.Core.TestAttribute<Types.IDWebElementLocator> {
    }
}

#pragma warning restore 1591
