#pragma warning disable 1591

namespace AnyTester.Core.Web.Types {
    
    
    /// <summary>
    /// There are no comments for AnyTester.Core.Web.Types.ConfirmationTestAttributeGenerated, AnyTester.Core.Web
    ///             in the schema.
    /// </summary>
    public class ConfirmationTestAttributeGenerated : AnyTester.Core.TestAttribute<Types.Confirmation> {
    }
}

#pragma warning restore 1591
