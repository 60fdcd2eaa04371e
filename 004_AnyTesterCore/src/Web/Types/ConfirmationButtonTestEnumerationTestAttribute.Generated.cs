#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.ConfirmationButtonTestEnumerationTestAttributeGenerated, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class ConfirmationButtonTestEnumerationTestAttributeGenerated : AnyTester.Core.TestAttribute<Types.ConfirmationButtonTestEnumeration?> {
    }
}

#pragma warning restore 1591
