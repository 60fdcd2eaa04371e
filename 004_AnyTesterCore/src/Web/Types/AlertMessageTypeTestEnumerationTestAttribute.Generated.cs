#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.AlertMessageTypeTestEnumerationTestAttributeGenerated, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class AlertMessageTypeTestEnumerationTestAttributeGenerated : AnyTester.Core.TestAttribute<Types.AlertMessageTypeTestEnumeration?> {
    }
}

#pragma warning restore 1591
