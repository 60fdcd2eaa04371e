#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.EventNameTypeTestEnumerationTestAttributeGenerated, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class EventNameTypeTestEnumerationTestAttributeGenerated : AnyTester.Core.TestAttribute<Types.EventNameTypeTestEnumeration?> {
    }
}

#pragma warning restore 1591
