#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.AnyTesterTypesTestEnumerationTestAttributeGenerated, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class AnyTesterTypesTestEnumerationTestAttributeGenerated : AnyTester.Core.TestAttribute<Types.AnyTesterTypesTestEnumeration?> {
    }
}

#pragma warning restore 1591
