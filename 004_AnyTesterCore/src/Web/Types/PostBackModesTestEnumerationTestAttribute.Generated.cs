#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.PostBackModesTestEnumerationTestAttributeGenerated, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class PostBackModesTestEnumerationTestAttributeGenerated : AnyTester.Core.TestAttribute<Types.PostBackModesTestEnumeration?> {
    }
}

#pragma warning restore 1591
