#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.TableWebElementLocatorTestAttributeGenerated, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class TableWebElementLocatorTestAttributeGenerated : AnyTester.Core.TestAttribute<Types.TableWebElementLocator> {
    }
}

#pragma warning restore 1591
